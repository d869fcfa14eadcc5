/*
 * Request body for issuing an invoice: the customer, net, gross, discount and VAT totals, dates,
 * payment method and amount paid, plus linked advance invoice ids, separate payments and extra
 * receipt lines.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Transaction
{
    [Serializable]
    public class InvoiceRequest
    {
        public Customers.CustomerRequest Customer { get; set; }
        public decimal TotalNetto { get; set; }
        public decimal TotalBrutto { get; set; }
        /// <summary>
        /// Rabat calkówity
        /// </summary>
        public decimal TotalDiscount { get; set; }
        /// <summary>
        /// Wartość Vat calkoita
        /// </summary>
        public decimal VatValue { get; set; }
        /// <summary>
        /// RealizeDate is nullable, while PaymentTerm must always hold a date.
        /// </summary>
        public DateTime? RealizeDate { get; set; }
        public DateTime PaymentTerm { get; set; }
        public PaymentMethods PaymentMethod { get; set; }
        public decimal AmountPayed { get; set; }
        public string Attentions { get; set; }
        /// <summary>
        /// Advance invoices are referenced only by their long ids.
        /// </summary>
        public IList<long> AdvanceInvoices { get; set; }
        public IList<PaymentRequest> Payments { get; set; }
        public IList<AdditionalReceiptItemRequest> ReceiptItems { get; set; }
    }

    /// <summary>
    /// One extra invoice line, given as a quantity and a net amount with a VAT id, an optional VAT
    /// percent and a VAT code.
    /// </summary>
    public class AdditionalReceiptItemRequest
    {
        public int Quantity { get; set; }
        public decimal Netto { get; set; }
        public string Name { get; set; }
        public int VatId { get; set; }
        public decimal? VatPercent { get; set; }
        public string VatCode { get; set; }
    }
}
