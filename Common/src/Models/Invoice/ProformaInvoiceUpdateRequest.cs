/*
 * Serializable request that restates a proforma by Id, with the same header fields as the create
 * request. Its lines match AdvanceInvoiceUpdateItemRequest field for field. The nullable line Id
 * lets a line be sent with or without an existing id, and VatPercent may also be null.
 */
using Common.Models.Customers;
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    [Serializable]
    public class ProformaInvoiceUpdateRequest
    {
        public long Id { get; set; }
        public CustomerRequest Customer { get; set; }
        public CustomerRequest OtherRecipmentCustomer { get; set; }
        public DateTime PaymentTerm { get; set; }
        public DateTime RealizeDate { get; set; }
        public PaymentMethods PaymentMethod {get; set;}
        public decimal Discount { get; set; }
        public decimal Amount {get;set;}
        public IList<ProformaInvoiceUpdateItemRequest> Items { get; set; }
        public string UID { get; set; }
        public string Attentions { get; set; }
    }

    [Serializable]
    public class ProformaInvoiceUpdateItemRequest
    {
        public long? Id { get; set; }
        public int ProductId { get; set; }
        public int Quantity { get; set; }
        public decimal PriceNetto { get; set; }
        public decimal? VatPercent { get; set; }
    }
}
