/*
 * Token result with person details. Its Key joins IsSuccess, Token and Message with hyphens, so a
 * null Token leaves an empty slot. Setting Key is ignored.
 */
using Common.Models;

namespace Common.Auth;

public class TokenWyzneResponse : ResponseData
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
    public TokenWyzneResponse() { }
}
