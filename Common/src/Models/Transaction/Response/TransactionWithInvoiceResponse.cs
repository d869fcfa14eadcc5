using System.Collections.Generic;
using Common.Models.Receipt;

namespace Common.Models.Transaction.Response
{
    /// <summary>
    /// Odpowiedź na żądanie utworzenie transakcji
    /// </summary>
    public class TransactionWithInvoiceResponse : Models.Response
    {
        /// <summary>
        /// Construction always sets IsSuccess to true; the data carries the transaction, its
        /// invoice and its tickets together.
        /// </summary>
        public TransactionWithInvoiceResponse(TransactionWithInvoiceResponseData transactionResponse)
        {
            Data = transactionResponse;
            IsSuccess = true;
        }
    }

    /// <summary>
    /// Keyed by transaction Id, not InvoiceId, so one transaction always maps to one key even if
    /// its invoice changes.
    /// </summary>
    public class TransactionWithInvoiceResponseData : ResponseData
    {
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
        /// Id faktury
        /// </summary>
        public long InvoiceId { get; set; }
        /// <summary>
        /// tratwy dostępne dla pasażerów
        /// </summary>
        public IList<AvailableRaft> AvailableRafts { get; set; }

        /// <summary>
        /// Lista dostępnych tratew do puszczenia
        /// </summary>
        public IList<RaftToSail> RaftsToSail { get; set; }
        
        /// <summary>
        /// Paragon utworzony na podstawie transakcji
        /// </summary>
        public ReceiptResponseData Receipt { get; set; }
        
        /// <summary>
        /// Lista biletów jednostek zewnętrznych
        /// </summary>
        public IList<Ticket> Tickets { get; set; }

        /// <summary>
        /// lista biletów PKL
        /// </summary>
        public IList<PklTicket> PklTickets { get; set; }
        

        /// <summary>
        /// lista tratew na ticketach
        /// </summary>
        public IList<RaftTicket> RaftTickets { get; set; }
        
        /// <summary>
        /// Holds the rafts passed to the guide; it is separate from RaftsToSail, which lists rafts
        /// still available.
        /// </summary>
        public SendToTripRaftsResponseData RaftsSentToTrip { get; set; } //Tratwy wysłane do prowdnika
        
        /// <summary>
        /// lista biletów ponton
        /// </summary>
        public IList<PontoonTicket> PontoonTickets { get; set; }
    }
}
