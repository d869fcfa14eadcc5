using System;
using System.Collections.Generic;

namespace Common.Models.Transaction.Response
{
        /// <summary>
    /// klasa używana do pobierania listy paragonów (zawiera minimanlny zakres danych aby uniknąć problemów z wydajnościa)
    /// </summary>
    public class ReceiptBaseData
    {
        /// <summary>
        /// wewnętrzny Id paragonu
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// Numer paragonu
        /// </summary>
        public string Number { get; set; }
        /// <summary>
        /// data utworzeniu paragonu
        /// </summary>
        public DateTime CreatedAt { get; set; }
        /// <summary>
        /// Nazwa płatnika
        /// </summary>
        public string PersonFullName { get; set; }
        /// <summary>
        /// numer NIP płatnika
        /// </summary>
        public string Nip { get; set; }
        /// <summary>
        /// Kwota brutto paragonu
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// Sposób płatności
        /// </summary>
        public PaymentMethods PaymentMethod { get; set; }
        /// <summary>
        /// rabat
        /// </summary>
        public decimal Discount { get; set; }
        /// <summary>
        /// Przypisana faktura
        /// </summary>
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Tratwy z paragonu
        /// </summary>
        public IList<short> RaftNumbers { get; set; }
    }
}
