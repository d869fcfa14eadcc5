/*
 * Authorization result with cash and person details. Key is built from IsSuccess, Token and
 * Message alone, so responses that differ only in PersonId, CashId or names share a Key. Setting
 * Key does nothing.
 */
using System;
using Common.Models;

namespace Common.Auth;

public class TokenResponse : ResponseData, IComparable<TokenResponse>
{
    public bool IsSuccess { get; set; }
    public string Message { get; set; }
    public string Token { get; set; }
    public int PersonId { get; set; }
    public int CashId { get; set; }
    public string Fullname { get; set; }
    public string Username { get; set; }

    public override string Key
    {
        get => $"Token-{IsSuccess}-{Token}-{Message}"; set { }
    }
    /// <summary>
    /// Ordinal comparison of Key, so "Token-False-..." sorts before "Token-True-..." because 'F' is
    /// lower than 'T'. A null other throws NullReferenceException.
    /// </summary>
    public int CompareTo(TokenResponse other)
    {
        return String.Compare(this.Key, other.Key, StringComparison.Ordinal);
    }
    public TokenResponse() { }
}
