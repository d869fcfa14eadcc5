/*
 * Base for all responses: success flag, payload and error code, with payload and code settable
 * only by subclasses.
 */
using Common.Auth;

namespace Common.Models;

public abstract class Response : IResponse
{
    public bool IsSuccess { get; set; }
    public ResponseData Data { get; protected set; }
    public int ErrorCode { get; protected set; }
}
