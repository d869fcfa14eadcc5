/*
 * Wraps a failed response as an exception carrying an integer code, an ErrorResponseData detail,
 * or both. Constructors that take the detail use its Message as the exception message, and
 * ToString puts the detail's fields before the standard exception text.
 */
using System;
using Common.Models;

namespace DyspozytorNadwodni.Comms
{
    public class ErrorResponseException : Exception
    {
        /// <summary>
        /// Kept apart from ErrorDetail.ErrorCode, so it stays 0 when only a detail is given.
        /// </summary>
        public int ErrorCode;
        public ErrorResponseData ErrorDetail { get; set; }

        public ErrorResponseException() : base() { }

        public ErrorResponseException(int code)
        {
            ErrorCode = code;
        }

        /// <summary>
        /// The null-conditional lets a null detail through without throwing.
        /// </summary>
        public ErrorResponseException(ErrorResponseData error) : base(error?.Message)
        {
            ErrorDetail = error;
        }

        public ErrorResponseException(int code, ErrorResponseData error) : base(error?.Message)
        {
            ErrorCode = code;
            ErrorDetail = error;
        }

        public ErrorResponseException(string message) : base(message) { }

        public ErrorResponseException(string message, Exception exc) : base(message, exc) { }

        public override string ToString()
        {
            string str = string.Empty;
            if (ErrorDetail != null)
            {
                str = $"Code: {ErrorDetail?.ErrorCode}, Message: {ErrorDetail?.Message}, EndUserMessage: {ErrorDetail?.UserMessage}";
            }
            // Without a detail, the output starts with this newline.
            str += "\n";
            str += base.ToString();
            return str;
        }
    }
}
