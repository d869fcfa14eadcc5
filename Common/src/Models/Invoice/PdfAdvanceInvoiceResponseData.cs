/*
 * Reply that holds an advance invoice document as raw bytes in InvoiceData, with Id as Key and a
 * Number.
 */
namespace Common.Models.Invoice
{ 
    public class PdfAdvanceInvoiceResponseData : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public byte[] InvoiceData { get; set; }
    }
}
