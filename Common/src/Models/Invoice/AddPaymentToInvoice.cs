/*
 * Pairs two types. The serializable payment request names the invoice, date, amount and
 * PaymentMethods value. The reply returns an Id, method and amount, and uses the Id as text for
 * its Key.
 */
using System;

namespace Common.Models.Invoice
{
    [Serializable]
    public class AddPaymentToInvoiceRequest
    {
        public long InvoiceId { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public PaymentMethods PaymentMethod { get; set; }
    }

    public class AddPaymentToInvoiceResponse : ResponseData
    {
        /// <summary>
        /// The empty setter drops assigned values, so Key always follows Id.
        /// </summary>
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public PaymentMethods PaymentMethod { get; set; }
        public decimal Amount { get; set; }
    }
}
