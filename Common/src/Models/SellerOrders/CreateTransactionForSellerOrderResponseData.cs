using Common.Models.Transaction;
using Common.Models.Transaction.Response;

namespace Common.Models.SellerOrders;

/// <summary>
/// Keyed by transaction Id; the online tickets and other tickets lists are split as in the online
/// receipt response.
/// </summary>
public class CreateTransactionForSellerOrderResponseData : ResponseData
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
}
