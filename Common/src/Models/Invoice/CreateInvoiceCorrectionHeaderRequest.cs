/*
 * Serializable correction header request for InvoiceId: a customer record, nullable RealizaDate
 * and PaymentTerm, and Attentions text.
 */
using Common.Models.Customers;
using System;

namespace Common.Models.Invoice
{
    [Serializable]
    public class CreateInvoiceCorrectionHeaderRequest
    {
        public long InvoiceId { get; set; }

        public CustomerRequest Customer { get; set; }

        public DateTime? RealizaDate { get; set; }
        public DateTime? PaymentTerm { get; set; }
        public string Attentions { get; set; }
    }
}
