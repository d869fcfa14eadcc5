/*
 * Save reply for an advance invoice: its Id, used as Key, its Number and a nested receipt record.
 */
using Common.Models.Receipt;

namespace Common.Models.Invoice
{
    public class AdvanceInvoiceSaveResponse : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public ReceiptResponseData Receipt { get; set; }
    }
}
