/*
 * Failed responses carrying an error code and, optionally, error details.
 */
using System.Collections.Generic;

namespace Common.Models;

public class ErrorResponse : Response
{
    /// <summary>
    /// Only the code is set; Data stays null.
    /// </summary>
    public ErrorResponse(int code)
    {
        ErrorCode = code;
        IsSuccess = false;
    }

    public ErrorResponse(int code, ErrorResponseData data)
    {
        ErrorCode = code;
        Data = data;
        IsSuccess = false;
    }

    public ErrorResponse(int code, string message)
    {
        ErrorCode = code;
        // The message goes to UserMessage and the code is copied into the data.
        Data = new ErrorResponseData { ErrorCode = ErrorCode, UserMessage = message };
        IsSuccess = false;
    }
}

/// <summary>
/// Error details: two message texts, a dictionary of message lists and the code, all under the
/// fixed key Error.
/// </summary>
public class ErrorResponseData : ResponseData
{
    public string Message { get; set; }
    public string UserMessage { get; set; }
    public Dictionary<string, IList<string>> UserMessages { get; set; }
    public int ErrorCode { get; set; }

    public override string Key
    {
        get { return "Error"; }
        set { }
    }
}
