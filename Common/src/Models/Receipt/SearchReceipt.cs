/*
 * Search filter for receipts. It adds to SearchBaseRequest an optional date range, number, NIP,
 * payment method and a ShowOnlyMy flag.
 */
using Common.Models.List;

namespace Common.Models.Receipt;

[Serializable]
public class SearchReceipt : SearchBaseRequest
{
    public DateTime? From { get; set; }
    public DateTime? To { get; set; }

    public string? Number { get; set; }
    public bool? ShowOnlyMy { get; set; }

    public string? Nip { get; set; }

    public PaymentMethods? PaymentMethod { get; set; }
}
