/*
 * Serializable invoice filter extending SearchBaseRequest with a nullable date range, number,
 * customer text, payment method and ShowOnlyMy flag.
 */
using System;
using Common.Models.List;

namespace Common.Models.Invoice
{
     [Serializable]
    public class SearchInvoice : SearchBaseRequest
    {
        public DateTime? From { get; set; }
        public DateTime? To { get; set; }
        public string Number { get; set; }
        public bool? ShowOnlyMy { get; set; }
        public string Customer { get; set; }
        public PaymentMethods? PaymentMethod { get; set; }
    }
}
