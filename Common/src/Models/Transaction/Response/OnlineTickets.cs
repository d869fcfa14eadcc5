namespace Common.Models.Transaction.Response;

/// <summary>
/// Same shape as RaftTicket but keyed by ticket number instead of document number.
/// </summary>
public class OnlineTickets
{
    /// <summary>
    /// Numer ticketu
    /// </summary>
    public string TicketNumber { get; set; }

    /// <summary>
    /// Numer tratwy
    /// </summary>
    public int RaftNumber { get; set; }

    /// <summary>
    /// Lista pozycji na tratwie
    /// </summary>
    public IList<ProductOnRaft> Products { get; set; }
}
