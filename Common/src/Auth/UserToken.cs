/*
 * Payload shape VerifyToken decodes into: the exp claim and the user claim.
 */
namespace Common.Auth;

public class UserToken
{
    public long exp { get; set; }
    public User user { get; set; }
}
