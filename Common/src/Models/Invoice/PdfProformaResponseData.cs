/*
 * Same shape as the advance invoice document reply, but for a proforma; the byte field is still
 * named InvoiceData.
 */
namespace Common.Models.Invoice
{
    public class PdfProformaResponseData : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public byte[] InvoiceData { get; set; }
    }
}
