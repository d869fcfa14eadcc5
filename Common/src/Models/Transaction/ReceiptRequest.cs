using System;
using System.Collections.Generic;

namespace Common.Models.Transaction
{
    /// <summary>
    /// Dane do stworzenia nowego paragonu
    /// </summary>
    [Serializable]
    public class ReceiptRequest
    {
        /// <summary>
        /// CreatedAt and Date are separate values and need not be equal.
        /// </summary>
        public DateTime CreatedAt { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Numer nip
        /// </summary>
        public string TaxId { get; set; }
        /// <summary>
        /// Kwota netto
        /// </summary>
        public decimal PriceNetto { get; set; }
        /// <summary>
        /// Kwota brutto
        /// </summary>
        public decimal PriceBrutto { get; set; }
        /// <summary>
        /// Rabat calkówity
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// Wartość Vat calkoita
        /// </summary>
        public decimal VatValue { get; set; }
        /// <summary>
        /// Id klienta
        /// </summary>
        public long? CustomerId { get; set; }
        /// <summary>
        /// Czy paragon został wydrukowany
        /// </summary>
        public bool IsPrinted { get; set; }
        /// <summary>
        /// Sposób płatności
        /// </summary>
        public PaymentMethods PaymentMethod { get; set; }
        /// <summary>
        /// pozycje płatności
        /// </summary>
        public IList<PaymentRequest> Payments { get; set; }
    }
}
