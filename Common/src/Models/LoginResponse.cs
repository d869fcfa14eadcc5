/*
 * Login response: a token result becomes the data and marks success; no token means failure.
 */
using Common.Auth;

namespace Common.Models;

public class LoginResponse : Response
{
    public LoginResponse()
    {
        IsSuccess = false;
    }

    public LoginResponse(TokenResponse resp)
    {
        Data = resp;
        IsSuccess = true;
    }
}
