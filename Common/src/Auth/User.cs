/*
 * Identity payload that TokenManager embeds in tokens and VerifyToken returns. Numeric fields
 * default to 0, and a PersonType of 0 means no role flag is set.
 */
using System.Collections.Generic;

namespace Common.Auth;

public class User
{
    public string Username { get; set; }
    public int UserId { get; set; } = 0;
    public PersonType PersonType { get; set; } = 0;
    public int CashId { get; set; } = 0;
    public int PersonId { get; set; } = 0;
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public CashDeskType CashType { get; set; }
    public IList<string> Subriptions { get; set; }
    public string CashName { get; set; }
    public int CashNumber { get; set; }

}
