/*
 * Logout response; empty construction fails, given data is stored and succeeds.
 */
namespace Common.Models;

public class LogoutResponse : Response
{
    public LogoutResponse()
    {
        IsSuccess = false;
    }

    public LogoutResponse(LogoutResponseData resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
