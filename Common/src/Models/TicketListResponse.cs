/*
 * Groups four ticket kinds into one response under the fixed Key "TicketListResponse", so every
 * instance has the same Key whatever it holds.
 */
namespace Common.Models;
public class TicketListResponse : ResponseData
{
    public override string Key
    {
        get
        {
            return "TicketListResponse";
        }
        set
        {

        }
    }
    public IList<Transaction.Response.Ticket> Tickets { get; set; }
    public IList<Transaction.PklTicket> PklTickets { get; set; }
    public IList<Transaction.Response.RaftTicket> RaftTickets { get; set; }
    public IList<Transaction.Response.PontoonTicket> PontoonTickets { get; set; }
}
