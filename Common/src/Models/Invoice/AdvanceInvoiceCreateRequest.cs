/*
 * Serializable request for a new advance invoice. It holds a customer, a second recipient
 * customer, a payment term, a realize date, a payment method, discount, amount, item lines, UID
 * and Attentions text.
 */
using Common.Models.Customers;
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    [Serializable]
    public class AdvanceInvoiceCreateRequest
    {
        public CustomerRequest Customer { get; set; }
        public CustomerRequest OtherRecipmentCustomer { get; set; }
        public DateTime PaymentTerm { get; set; }
        public DateTime RealizeDate { get; set; }
        public PaymentMethods PaymentMethod {get; set;}
        public decimal Discount { get; set; }
        public decimal Amount {get;set;}
        public IList<AdvanceInvoiceCreateItemRequest> Items { get; set; }
        public string UID { get; set; }
        public string Attentions { get; set; }
        /// <summary>
        /// Nullable, so the request may be sent with or without a proforma id.
        /// </summary>
        public long? ProformaId { get; set; }
        public bool WithReceipt { get; set; }
    }
}
