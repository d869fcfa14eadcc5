/*
 * Response giving the id and number of an invoice; Key is the Id as text.
 */
namespace Common.Models.Receipt;

public class InvoiceToReceiptResponseData : ResponseData
{
    public override string Key { get => Id.ToString(); set { } }
    public long Id { get; set; }
    public string Number { get; set; }
}
