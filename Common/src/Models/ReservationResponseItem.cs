/*
 * Line item of a reservation: product, price and tax figures, quantity and the raft places it
 * occupies.
 */
using System.Collections.Generic;

namespace Common.Models;

public class ReservationResponseItem
{
    public int ProductId { get; set; }

    public long Id { get; set; }

    public decimal PriceNetto { get; set; }
    /// <summary>
    /// Rate and exemption flag are nullable and may be absent.
    /// </summary>
    public decimal? VatPercent { get; set; }
    public decimal VatValue { get; set; }
    public bool? VatFree { get; set; }
    public int Quantity { get; set; }
    /// <summary>
    /// Each entry is one raft place the item holds.
    /// </summary>
    public IList<ReservationResponseItemPlace> Places { get; set; }
    public string ProductName { get; set; }
    public string Pkwiu { get; set; }
    public string VatCode { get; set; }
    public string Direction { get; set; }
    public string ProductCode { get; set; }
    public bool? IsRaft { get; set; }

    public bool? ReportAsRaftingProduct { get; set; }

    public bool? IsOnlinePkl { get; set; }
    public bool? IsOnlineBerg { get; set; }

    public long? Mt7OnlinePermissionId { get; set; }
}

/// <summary>
/// One reserved place: the queued raft, the place index on it, the raft number and the place type.
/// </summary>
public class ReservationResponseItemPlace
{
    public long QueueRaftId { get; set; }
    public short RaftPlaceIndex { get; set; }
    public int RaftNumber { get; set; }
    public long? Mt7PermissionTicketId { get; set; }
    public long? Mt7TicketId { get; set; }
    public RaftPlaceType PlaceType { get; set; }
}
