/*
 * Plain data holder for one cash report being exported: its number, creation time, description,
 * document and journal symbols, and an optional list of item rows.
 */
namespace Common.Models.Reports
{
  public class CashReportExportToFakir
  {
    public int Id { get; set; }
    public string? Number { get; set; }
    public DateTime CreatedAt { get; set; }
    public string? Desc { get; set; }
    public string? DocumentSymbol { get; set; }
    public string? JournalSymbol { get; set; }
    public IList<CashReportItemExportToFakir>? Items { get; set; }
  }
}
