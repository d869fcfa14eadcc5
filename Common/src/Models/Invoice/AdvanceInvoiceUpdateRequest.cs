/*
 * Serializable request that restates a whole advance invoice by Id: customers, dates, payment
 * method, discount, amount, UID, Attentions and item lines. Its line type differs from the create
 * line. It has a nullable line Id, a non-nullable ProductId, and a nullable VatPercent in place of
 * a VatId.
 */
using Common.Models.Customers;
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    [Serializable]
    public class AdvanceInvoiceUpdateRequest
    {
        public long Id { get; set; }
        public CustomerRequest Customer { get; set; }
        public CustomerRequest OtherRecipmentCustomer { get; set; }
        public DateTime PaymentTerm { get; set; }
        public DateTime RealizeDate { get; set; }
        public PaymentMethods PaymentMethod {get; set;}
        public decimal Discount { get; set; }
        public decimal Amount {get;set;}
        public IList<AdvanceInvoiceUpdateItemRequest> Items { get; set; }
        public string UID { get; set; }
        public string Attentions { get; set; }
    }

    [Serializable]
    public class AdvanceInvoiceUpdateItemRequest
    {
        /// <summary>
        /// Nullable, so a line can be sent with or without an existing id.
        /// </summary>
        public long? Id { get; set; }
        public int ProductId { get; set; }
        public int Quantity { get; set; }
        public decimal PriceNetto { get; set; }
        public decimal? VatPercent { get; set; }
    }
}
