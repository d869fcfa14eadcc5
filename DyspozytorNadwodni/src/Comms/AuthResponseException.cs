/*
 * Exception types for the comms layer: an auth error carrying server error data through its base,
 * plus message-only connection and invalid-response errors.
 */
using System;
using Common.Models;

namespace DyspozytorNadwodni.Comms
{
	public class AuthResponseException : ErrorResponseException
	{
		public AuthResponseException() { }
		public AuthResponseException(ErrorResponseData r) : base(r) { }
	}

	public class ConnectionException : Exception
	{
		public ConnectionException(string msg) : base(msg)
		{
		}
	}
	public class InvalidResponseException : Exception
	{
		public InvalidResponseException(string msg) : base(msg)
		{
		}
	}
}
