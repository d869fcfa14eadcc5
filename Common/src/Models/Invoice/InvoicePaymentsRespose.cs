/*
 * Describes the payments on one invoice: brutto and discount totals for the original and the
 * correction, the amount paid and the amount still to pay, and a list of
 * InvoicePaymentWithDocumentResponse entries. Each entry can point to a cash operation document.
 * Both classes are ResponseData with Keys built from their ids.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    public class InvoicePaymentsRespose : ResponseData
    {
        /// <summary>
        /// The prefix keeps this Key apart from bare-id Keys: InvoiceId 15 gives "INVPAYs-15",
        /// while an InvoiceResponse with Id 15 gives "15".
        /// </summary>
        public override string Key { get { return "INVPAYs-" + InvoiceId.ToString(); } set { } }
        public long InvoiceId { get; set; }
        public bool IsCorrection { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Flaga gdy mamy korekte wzgledem faktury
        /// </summary>
        public bool HasCorrection { get; set; }
        public decimal TotalAmountBruttoOriginal { get; set; }
        public decimal TotalDiscountOriginal { get; set; }
        public decimal TotalAmountBruttoCorrection { get; set; }
        public decimal TotalDiscountCorrection { get; set; }

        public decimal TotalAmountPayed { get; set; }
        public decimal TotalAmountToPay { get; set; }

        public IList<InvoicePaymentWithDocumentResponse> Items { get; set; }
    }

    public class InvoicePaymentWithDocumentResponse : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }

        public long Id { get; set; }
        public DateTime CreatedAt { get; set; }
        public int PersonId { get; set; }
        public DateTime Date { get; set; }
        public decimal AmountPayed {get;set;}
        /// <summary>
        /// The type here is PaymentTypes, not the PaymentMethods used on invoice headers.
        /// </summary>
        public PaymentTypes PaymentMethod { get; set; }

        /// <summary>
        /// The three cash operation fields are nullable, so a payment can have no linked document.
        /// </summary>
        public long? CashOperationId { get; set; }
        public string CashOperationNumber { get; set; }
        public SaleDocumentTypes? CashOperationDocumentType { get; set; }
    }
    
}
