/*
 * Request for the rafter sail count report between From and To.
 */
namespace Common.Models.Reports;

[Serializable]
public class RafterSailCountReportRequest
{
    public DateTime From { get; set; }
    public DateTime To { get; set; }
}
