/*
 * Cancelled places with their reservation links, plus available rafts.
 */
using System.Collections.Generic;

namespace Common.Models;

public class CancelReservationByPlacesListResponse : ResponseData
{
    /// <summary>
    /// Fixed literal key rather than the class name; setting it has no effect.
    /// </summary>
    public override string Key { get => "CancelReservationByPlacesListResponseKey"; set { } }

    public IList<CanceledReservationPlace> Items { get; set; }

    public IList<AvailableRaft> AvailableRafts { get; set; }
}

/// <summary>
/// One cancelled place, tying a queued raft place to the reservation, reservation item and product
/// it held.
/// </summary>
public class CanceledReservationPlace
{
    public long QueueRaftId { get; set; }
    public short Place { get; set; }
    public RaftPlaceType PlaceType { get; set; }

    public long ReservationId { get; set; }
    public long ReservationItemId { get; set; }
    public int ProductId { get; set; }
    public bool IsGroupedProduct { get; set; }
}
