/*
 * Serializable request for a new proforma. Its header matches the advance invoice create request,
 * minus ProformaId and WithReceipt. Its item lines take a non-nullable ProductId and a nullable
 * VatPercent, in place of a Name and VatId.
 */
using Common.Models.Customers;
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    [Serializable]
    public class ProformaInvoiceCreateRequest
    {
        public CustomerRequest Customer { get; set; }
        public CustomerRequest OtherRecipmentCustomer { get; set; }
        public DateTime PaymentTerm { get; set; }
        public DateTime RealizeDate { get; set; }
        public PaymentMethods PaymentMethod {get; set;}
        public decimal Discount { get; set; }
        public decimal Amount {get;set;}
        public IList<ProformaInvoiceCreateItemRequest> Items { get; set; }
        public string UID { get; set; }
        public string Attentions { get; set; }
    }

    [Serializable]
    public class ProformaInvoiceCreateItemRequest
    {
        public int ProductId { get; set; }
        public int Quantity { get; set; }
        public decimal PriceNetto { get; set; }
        /// <summary>
        /// Nullable, so a line can be sent without a rate.
        /// </summary>
        public decimal? VatPercent { get; set; }
    }
}
