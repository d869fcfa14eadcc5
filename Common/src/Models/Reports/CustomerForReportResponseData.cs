/*
 * Customer entry offered for report selection. Key is the Code itself, so a null Code gives a null
 * Key.
 */
namespace Common.Models.Reports;

public class CustomerForReportResponseData : ResponseData
{
    public override string Key { get => Code; set { } }
    public long Id { get; set; }
    public string Code { get; set; }
    public string? Nip { get; set; }
    public string Name { get; set; }
}
