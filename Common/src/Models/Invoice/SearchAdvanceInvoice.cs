/*
 * Serializable advance invoice filter built on SearchBaseRequest. Nullable fields can be left
 * unset, while WithReceipt is a plain bool that defaults to false.
 */
using System;
using Common.Models.List;

namespace Common.Models.Invoice
{
    [Serializable]
    public class SearchAdvanceInvoice : SearchBaseRequest
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public string Number { get; set; }
        public string ProformaNumber { get; set; }
        public bool? ShowOnlyMy { get; set; }
        public string Customer { get; set; }
        public PaymentMethods? PaymentMethod { get; set; }
        public bool WithReceipt { get; set; }
    }
}
