/*
 * Identity and address data for one rafter in the export, plus a VAT flag. Nip and Regon are
 * strings, so any leading zeros are kept as given.
 */
namespace Common.Models.Salary
{
  public class DataToExportToFakirRafter
  {
    public string? Country { get; set; }
    public string? RafterName { get; set; }
    public string? Nip { get; set; }
    public string? Regon { get; set; }
    public bool IsVat { get; set; }
    public string? Code { get; set; }
    public string? Zip { get; set; }
    public string? City { get; set; }
    public string? Address { get; set; }
  }
}
