/*
 * Cancel reply: the correction's Id, which also gives the Key in text form, plus a list of debit
 * document ids.
 */
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    public class CancelInvoiceResponse : ResponseData
    {
        public override string Key { get { return InvoiceCorrectionId.ToString(); }  set { } }

        public long InvoiceCorrectionId { get; set; }

        public IList<long> DebitDocumentIds { get; set; }
    }
}
