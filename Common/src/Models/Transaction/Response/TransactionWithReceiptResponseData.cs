using Common.Models.Receipt;
using System.Collections.Generic;

namespace Common.Models.Transaction.Response;

/// <summary>
/// Construction always sets IsSuccess to true.
/// </summary>
public class TransactionWithOnlineReceiptResponse : Models.Response
{
    public TransactionWithOnlineReceiptResponse(TransactionWithOnlineReceiptResponseData transactionResponse)
    {
        Data = transactionResponse;
        IsSuccess = true;
    }
}

/// <summary>
/// Tickets holds online raft tickets and OtherTickets holds external unit tickets; the two use
/// different types.
/// </summary>
public class TransactionWithOnlineReceiptResponseData : ResponseData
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
    /// tratwy dostępne dla pasażerów
    /// </summary>
    public IList<AvailableRaft> AvailableRafts { get; set; }

    /// <summary>
    /// Lista dostępnych tratew do puszczenia
    /// </summary>
    public IList<RaftToSail> RaftsToSail { get; set; }

    /// <summary>
    /// Lista biletów jednostek zewnętrznych
    /// </summary>
    public IList<OnlineTickets> Tickets { get; set; }

    /// <summary>
    /// Lista biletów jednostek zewnętrznych
    /// </summary>
    public IList<Ticket> OtherTickets { get; set; }

    /// <summary>
    /// lista biletów PKL
    /// </summary>
    public IList<PklTicket> PklTickets { get; set; }

    public SendToTripRaftsResponseData RaftsSentToTrip { get; set; } //Tratwy wysłane do prowdnika
	
	/// <summary>
	/// lista biletów ponton
	/// </summary>
	public IList<PontoonTicket> PontoonTickets { get; set; }
}

/// <summary>
/// Odpowiedź na żądanie utworzenie transakcji
/// </summary>
public class TransactionWithReceiptResponseData : ResponseData
{
    /// <summary>
    /// Keyed by transaction Id; it carries a receipt rather than an invoice.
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
    /// tratwy dostępne dla pasażerów
    /// </summary>
    public IList<AvailableRaft> AvailableRafts { get; set; }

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
	/// lista biletów ponton
	/// </summary>
	public IList<PontoonTicket> PontoonTickets { get; set; }
}
