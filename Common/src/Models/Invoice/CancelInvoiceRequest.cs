/*
 * Serializable cancel request naming an invoice, a flag for creating debit documents, and card and
 * cash amounts.
 */
using System;

namespace Common.Models.Invoice
{
    [Serializable]
    public class CancelInvoiceRequest
    {
        public long InvoiceId { get; set; }
        public bool CreateDebitDocuments { get; set; }
        public decimal CardAmount { get; set; }
        public decimal CashAmount { get; set; }
    }
}
