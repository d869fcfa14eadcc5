/*
 * Request to scan one online ticket at a gate, with an option to mark it as in progress.
 */
namespace Common.Models.OnlineTicket
{
    [Serializable]
    public class ScanOnlineTicketRequest
    {
        /// <summary>
        /// Leaves TicketNumber null, GateId 0 and SetAsProgress false.
        /// </summary>
        public ScanOnlineTicketRequest()
        {
        }

        /// <summary>
        /// ticketId goes into TicketNumber, and SetAsProgress stays false unless it is passed.
        /// </summary>
        public ScanOnlineTicketRequest(string ticketId, int gateId, bool setAsProgress = false)
        {
            TicketNumber = ticketId;
            GateId = gateId;
            SetAsProgress = setAsProgress;
        }

        public string TicketNumber { get; set; }
        public bool SetAsProgress { get; set; }
        public int GateId { get; set; }
    }
}
