/*
 * Used is 1 here, but PontoonTicketStatus.Used is 2.
 */
namespace Common.Models;

public enum TicketStatus
{
    New, Used, Canceled
}
