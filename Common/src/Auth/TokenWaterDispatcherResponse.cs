/*
 * Token result with person fields. Key depends only on IsSuccess, Token and Message, and never on
 * PersonId or the names; assigning Key has no effect.
 */
using Common.Models;

namespace Common.Auth;

public class TokenWaterDispatcherResponse : ResponseData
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
    public TokenWaterDispatcherResponse() { }
}
