/*
 * Codes run from 0 to 4, but Json.NET writes names, for example "USED" rather than 1.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Common.Models.OnlineTicket;

[JsonConverter(typeof(StringEnumConverter))]
public enum Mt7TicketStatus
{
    NEW=0, 
    USED = 1, 
    PROGRESS = 2, 
    INVALID = 3, 
    CANCELED = 4
}
