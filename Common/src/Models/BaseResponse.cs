/*
 * General response for any data: no data means failure, data means success.
 */
namespace Common.Models;

public class BaseResponse : Response
{
    public BaseResponse()
    {
        IsSuccess = false;
    }

    public BaseResponse(ResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
