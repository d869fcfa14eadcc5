/*
 * Authorization result carrying a token and person details. Key joins only IsSuccess, Token and
 * Message, for example "Token-True-abc-" when Message is null, and assigning Key is ignored.
 */
using Common.Models;

namespace Common.Auth;

public class TokenNizneResponse : ResponseData
{
    public bool IsSuccess { get; set; }
    public string Message { get; set; }
    public string Token { get; set; }
    public int PersonId { get; set; }
    public string Fullname { get; set; }
    public string Username { get; set; }

    public override string Key
    {
        get => $"Token-{IsSuccess}-{Token}-{Message}"; set { }
    }
    public TokenNizneResponse() { }
}
