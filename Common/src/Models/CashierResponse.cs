/*
 * One cashier's login and name; the key is the id as text, so ordering is textual, not numeric.
 */
namespace Common.Models;

public class CashierResponse : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }

    public int Id { get; set; }
    public string Login { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}
