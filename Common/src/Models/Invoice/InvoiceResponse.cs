/*
 * Defines the full invoice reply and its parts. InvoiceResponse flattens customer and recipient
 * data into Customer-prefixed fields. It also nests the person, receipt, company details, item
 * lines, payments, correction summaries and raft numbers. Through OriginalInvoice it can hold
 * another InvoiceResponse, so the type is recursive. InvoiceBaseResponse and
 * InvoiceSearchIdResponse are keyed ResponseData records. The item, payment and company classes
 * are plain classes with no Key, used as members.
 */
using Common.Models.Receipt;
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    public class InvoiceResponse : ResponseData
    {
        /// <summary>
        /// Key is Id as text, e.g. 1024 gives "1024"; the empty setter drops any assigned value.
        /// </summary>
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public DateTime CreatedAt { get; set; }
        public decimal TotalNetto { get; set; }
        public decimal TotalBrutto { get; set; }
        /// <summary>
        /// Nullable flag, so null is a third state next to true and false.
        /// </summary>
        public bool? IsPrinted { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal VatValue { get; set; }
        public DateTime? RealizeDate { get; set; }
        public DateTime? PaymentTerm { get; set; }
        public PaymentMethods PaymentMethod { get; set; }
        public decimal AmountPayed {get;set;}
        public string CustomerCode { get; set; }
        public string CustomerTaxId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerZip { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerAddress { get; set; }
        /// <summary>
        /// These tax id types are not nullable, unlike the nullable ones on CustomerRequest, so an
        /// unset value reads as the enum's default.
        /// </summary>
        public TaxIdTypes CustomerTaxIdType { get; set; }
        public string CustomerCountry { get; set; }
        public bool HasOtherRecipment { get; set; }
        public string CustomerRecipmentTaxId { get; set; }
        public TaxIdTypes CustomerRecipmentTaxIdType { get; set; }
        public string CustomerRecipmentName { get; set; }
        public string CustomerRecipmentAddress { get; set; }
        public string CustomerRecipmentZip { get; set; }
        public string CustomerRecipmentCity { get; set; }
        public string CustomerRecipmentCountry { get; set; }
        /// <summary>
        /// CustomerId, CashDeskId, ReceiptId and OriginalInvoiceId are nullable. SaleDocumentId is
        /// not nullable and defaults to 0.
        /// </summary>
        public long? CustomerId { get; set; }
        public int? CashDeskId { get; set; }
        public long SaleDocumentId { get; set; }
        public long? ReceiptId { get; set; }
        /// <summary>
        /// Holds only the id. OriginalInvoice below can carry the full record, and that record can
        /// nest another in turn.
        /// </summary>
        public long? OriginalInvoiceId { get; set; }
        public InvoiceResponse OriginalInvoice { get; set; }
        public InvoiceCorrectionType? CorrectionType { get; set; }
        public string Attentions { get; set; }
        /// <summary>
        /// These five amounts split payments by channel. They match by name the five amount fields
        /// of UpdateInvoiceRequest.
        /// </summary>
        public decimal AmountPayedInCashByCash { get; set; }
        public decimal AmountPayedInCashByCard { get; set; }
        public decimal AmountPrePayedByBankTransfer { get; set; }
        public decimal AmountPayedByCash { get; set; }
        public decimal AmountPayedByCard { get; set; }
        /// <summary>
        /// Two separate flags, so header editing is reported apart from full editing.
        /// </summary>
        public bool CanEdit { get; set; }
        public bool CanEditHeader { get; set; }
        public PersonResponse Person { get; set; }
        public ReceiptResponseData Receipt { get; set; }
        /// <summary>
        /// Filled with InvoiceBaseResponse summaries, not full InvoiceResponse records.
        /// </summary>
        public IList<InvoiceBaseResponse> InvoiceCorrections { get; set; }
        public CompanyConfResponse CompanyConf { get; set; }
        public IList<InvoiceItemResponse> InvoiceItems { get; set; }
        public IList<InvoicePaymentResponse> InvoicePayments { get; set; }
        /// <summary>
        /// Raft numbers are held as shorts.
        /// </summary>
        public IList<short> RaftNumbers { get; set; }
        public decimal TotalAmountPayed { get; set; }
    }

    /// <summary>
    /// Short correction summary used by InvoiceCorrections, keyed by Id as text.
    /// </summary>
    public class InvoiceBaseResponse : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public decimal TotalAmountBrutto { get; set; }
        public decimal AmountToReturn { get; set; }
    }

    /// <summary>
    /// Plain payment line with no Key. It carries its own InvoiceId, and its PaymentMethod is a
    /// PaymentTypes value.
    /// </summary>
    public class InvoicePaymentResponse
    {
        public long Id { get; set; }
        public long InvoiceId { get; set; }
        public DateTime CreatedAt { get; set; }
        public int PersonId { get; set; }
        public DateTime Date { get; set; }
        public decimal AmountPayed {get;set;}
        public PaymentTypes PaymentMethod { get; set; }
    }

    /// <summary>
    /// Item line with an int Quantity. VatFree and OriginalItemId are nullable and may be left
    /// unset.
    /// </summary>
    public class InvoiceItemResponse
    {
        public long Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal PriceNetto { get; set; }
        public decimal VatPercent { get; set; }
        public bool? VatFree { get; set; }
        public string Pkwiu { get; set; }
        public int Quantity { get; set; }
        public long? OriginalItemId { get; set; }
    }

    /// <summary>
    /// Seller details, also used by ProformaResponse.
    /// </summary>
    public class CompanyConfResponse
    {
        public string Name { get; set; }
        public string Nip { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string Nrb { get; set; }
        public string Zip { get; set; }
        public string Phone { get; set; }
        public string BankName { get; set; }
        public string Fax { get; set; }
        public string AttentionsVat { get; set; }
        public string Rodo { get; set; }
    }

    /// <summary>
    /// Holds a list of invoice ids with MinDate and MaxDate values.
    /// </summary>
    public class InvoiceSearchIdResponse : ResponseData
    {
        /// <summary>
        /// Constant Key, so every instance returns the same "InvoiceSearchIdResponse" string
        /// whatever it contains.
        /// </summary>
        public override string Key { get { return "InvoiceSearchIdResponse"; } set { } }

        public IList<long> Ids { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
    }

}
