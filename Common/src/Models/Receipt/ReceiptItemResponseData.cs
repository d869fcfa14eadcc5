/*
 * One line of a receipt: product name and code, price, quantity, direction and VAT data, plus
 * flags for raft items and the two online sources. Key is the Id rendered as text, and writes to
 * it are ignored.
 */
namespace Common.Models.Receipt;

public class ReceiptItemResponseData : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }
    public long Id { get; set; }
    public DateTime CreatedAt { get; set; }
    public string Name { get; set; }
    public decimal Price { get; set; }
    public int Quantity { get; set; }
    public string Direction { get; set; }
    public decimal? VatPrecent { get; set; }
    public decimal VatValue { get; set; }
    public string ProductCode { get; set; }

    public bool VatFree { get; set; }
    public bool IsRaft { get; set; }

    public string VatCode { get; set; }

    public bool? ReportAsRaftingProduct { get; set; }

    public bool? IsOnlinePkl { get; set; }
    public bool? IsOnlineBerg { get; set; }
}
