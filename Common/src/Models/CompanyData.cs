/*
 * Plain company record of identity, address, contact and bank fields; unlike the response types it
 * has no key and no ordering.
 */
namespace Common.Models;

public class CompanyData
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Nip { get; set; }
    public string City { get; set; }
    public string Address { get; set; }
    public string Nrb { get; set; }
    public string Zip { get; set; }
    public string Phone { get; set; }
    public string BankName { get; set; }
    public string Fax { get; set; }
    public string AttentionsVat { get; set; }
    public string Rodo { get; set; }
}
