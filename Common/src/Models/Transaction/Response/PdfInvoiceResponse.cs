/*
 * Wraps a generated invoice PDF in the shared response. The constructor stores the data and sets
 * IsSuccess to true, so every instance built this way reports success. The data carries the Id, a
 * number and the raw invoice bytes.
 */
namespace Common.Models.Transaction.Response
{
    public class PdfInvoiceResponse : Models.Response
    {
        public PdfInvoiceResponse(PdfInvoiceResponseData pdfInvoiceResponse)
        {
            Data = pdfInvoiceResponse;
            IsSuccess = true;
        }
    }

    public class PdfInvoiceResponseData : ResponseData
    {
        /// <summary>
        /// The Key is the Id as text; the setter ignores its value.
        /// </summary>
        public override string Key
        {
            get
            {
                return Id.ToString();
            }
            set
            {
                
            }
        }

        /// <summary>
        /// Id transakcji
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Numer paragonu
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Dane do wydruku faktury
        /// </summary>
        public byte[] InvoiceData { get; set; }
    }
    
 
}
