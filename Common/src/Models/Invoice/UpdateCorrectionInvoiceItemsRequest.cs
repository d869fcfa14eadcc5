/*
 * Serializable request that resends a correction's totals, dates, payment method, Attentions and
 * InvoiceCorrectionItem lines by Id. Unlike the create request it has no original invoice id,
 * return amounts or SettlementReturn flag.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{

    [Serializable]
    public class UpdateCorrectionInvoiceItemsRequest
    {

        public long Id { get; set; }

        public decimal TotalNetto { get; set; }

        public decimal TotalBrutto { get; set; }

        public decimal TotalDiscount { get; set; }

        public decimal VatValue { get; set; }
        public DateTime? RealizeDate { get; set; }
        public DateTime PaymentTerm { get; set; }
        public PaymentMethods PaymentMethod { get; set; }

        public IList<InvoiceCorrectionItem> InvoiceCorrectionItems { get; set; }
        public string Attentions { get; set; }
    }
}
