/*
 * Serializable request that builds correction lines against OriginalInvoiceId. It holds totals,
 * dates, the payment method, card and cash return amounts, a SettlementReturn flag and a list of
 * InvoiceCorrectionItem entries, each pairing an OriginalId with a Quantity.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    [Serializable]
    public class CreateCorrectionInvoiceItemsRequest
    {

        public long OriginalInvoiceId { get; set; }

        public decimal TotalNetto { get; set; }

        public decimal TotalBrutto { get; set; }

        public decimal TotalDiscount { get; set; }

        public decimal VatValue { get; set; }
        /// <summary>
        /// Nullable, unlike PaymentTerm, which always holds a date.
        /// </summary>
        public DateTime? RealizeDate { get; set; }
        public DateTime PaymentTerm { get; set; }
        public PaymentMethods PaymentMethod { get; set; }

        public IList<InvoiceCorrectionItem> InvoiceCorrectionItems { get; set; }
        public string Attentions { get; set; }
        public decimal ReturnCardAmount { get; set; }
        public decimal ReturnCashAmount { get; set; }
        public bool SettlementReturn { get; set; }
    }

    [Serializable]
    public class InvoiceCorrectionItem
    {
        public long OriginalId { get; set; }
        public int Quantity { get; set; }
    }
}
