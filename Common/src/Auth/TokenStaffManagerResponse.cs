/*
 * Token result with person details. Key reads "Token-{IsSuccess}-{Token}-{Message}", for example
 * "Token-False--denied" when there is no token, and the setter ignores values.
 */
using Common.Models;

namespace Common.Auth;

public class TokenStaffManagerResponse : ResponseData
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
    public TokenStaffManagerResponse() { }
}
