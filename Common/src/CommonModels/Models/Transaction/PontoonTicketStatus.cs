/*
 * New is 0, Canceled 1 and Used 2, so Canceled comes before Used here.
 */
namespace CommonModels.Models.Transaction;

public enum PontoonTicketStatus
{
    New, Canceled, Used
}
