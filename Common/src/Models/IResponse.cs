/*
 * Exposes success, payload data and error code; only IsSuccess is settable.
 */
namespace Common.Models;

public interface IResponse
{
    bool IsSuccess { get; set; }
    ResponseData Data { get; }
    int ErrorCode { get; }
}
