/*
 * Serializable request that updates an invoice by Id. It holds a customer, nullable RealizaDate
 * and PaymentTerm, a payment method, the amount paid, the total discount and Attentions text.
 */
using Common.Models.Customers;
using System;

namespace Common.Models.Invoice
{
    [Serializable]
    public class UpdateInvoiceRequest
    {
        public long Id { get; set; }

        public CustomerRequest Customer { get; set; }

        public DateTime? RealizaDate { get; set; }

        public DateTime? PaymentTerm { get; set; }

        public  PaymentMethods PaymentMethod {get; set;}
        public decimal AmountPayed { get; set; }
        public decimal TotalDiscount { get; set; }
        public string Attentions { get; set; }
        /// <summary>
        /// These five per-channel amounts share their names with the matching InvoiceResponse
        /// fields, next to the single AmountPayed total above.
        /// </summary>
        public decimal AmountPayedByCash { get; set; }
        public decimal AmountPayedByCard { get; set; }
        public decimal AmountPayedInCashByCard { get; set; }
        public decimal AmountPayedInCashByCash { get; set; }
        public decimal AmountPrePayedByBankTransfer { get; set; }
    }
}
