/*
 * Result of moving reserved places: available rafts plus each moved place as an old and new pair.
 */
using System.Collections.Generic;

namespace Common.Models;

public class MoveReservedPlacesResponse : ResponseData
{
    public override string Key { get => "MoveReservedPlacesResponse"; set { } }

    public IList<AvailableRaft> AvailableRafts { get; set; }
    public IList<MoveReservedPlace> ChangedPlaces { get; set; }
}

/// <summary>
/// One move, from the old raft place to the new one.
/// </summary>
public class MoveReservedPlace
{
    public ReservationResponseItemPlace OldPlace { get; set; }
    public ReservationResponseItemPlace NewPlace { get; set; }
}
