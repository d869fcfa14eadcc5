/*
 * Serializable correction header update by Id. It matches the create header request but adds a
 * non-nullable PaymentMethod; RealizaDate and PaymentTerm stay nullable.
 */
using Common.Models.Customers;
using System;

namespace Common.Models.Invoice
{
    [Serializable]
    public class UpdateInvoiceCorrectionHeaderRequest
    {
        public long Id { get; set; }

        public CustomerRequest Customer { get; set; }

        public DateTime? RealizaDate { get; set; }
        public DateTime? PaymentTerm { get; set; }
        public PaymentMethods PaymentMethod { get; set; }
        public string Attentions { get; set; }
    }
}
