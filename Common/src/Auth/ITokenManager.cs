/*
 * Contract for issuing a signed token for a User and reading it back.
 */
namespace Common.Auth;

public interface ITokenManager
{
    User VerifyToken(string token);
    string GenerateToken(Common.Auth.User user, int minutes=0);
}
