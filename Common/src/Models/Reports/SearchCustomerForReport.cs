/*
 * Customer search filter for reports, adding NIP, name, code and a required date range to
 * SearchBaseRequest.
 */
using Common.Models.List;

namespace Common.Models.Reports;

[Serializable]
public class SearchCustomerForReport : SearchBaseRequest
{
    public string NIP { get; set; }
    public string Name { get; set; }
    public string Code { get; set; }

    public DateTime DateFrom { get; set; }
    public DateTime DateTo { get; set; }
}
