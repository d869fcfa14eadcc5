/*
 * Serializable line for a new advance invoice. ProductId is nullable, so a line can be sent
 * without a product reference, next to Name, Quantity, net price and VatId.
 */
using System;

namespace Common.Models.Invoice
{
    [Serializable]
    public class AdvanceInvoiceCreateItemRequest
    {
        public int? ProductId { get; set; }
        public string Name { get; set; }
        public int Quantity { get; set; }
        public decimal PriceNetto { get; set; }
        public int VatId { get; set; }
    }
}
