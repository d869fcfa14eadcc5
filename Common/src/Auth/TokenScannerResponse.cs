/*
 * Result with token, person and cash fields. Key leaves out PersonId, CashId and the names, so two
 * results that differ only there compare equal by Key. Writes to Key are discarded.
 */
using Common.Models;

namespace Common.Auth;

public class TokenScannerResponse : ResponseData
{
    public bool IsSuccess { get; set; }
    public string Message { get; set; }
    public string Token { get; set; }
    public int PersonId { get; set; }
    public int CashId { get; set; }
    public string Fullname { get; set; }
    public string Username { get; set; }
    public override string Key { get => $"Token-{IsSuccess}-{Token}-{Message}"; set { }
    }
    public TokenScannerResponse() { }
}
