/*
 * Result of cancelling places by index: the affected reservation, with its items and removal flag,
 * plus the available rafts.
 */
using System.Collections.Generic;

namespace Common.Models;

public class CancelReservationByPlacesIndexResponseData : ResponseData
{
    /// <summary>
    /// Key is the class name and cannot be changed.
    /// </summary>
    public override string Key { get => nameof(CancelReservationByPlacesIndexResponseData); set { } }

    public CancelReservation Reservation { get; set; }

    public IList<AvailableRaft> AvailableRafts { get; set; }
}

public class CancelReservation
{
    public long ReservationId { get; set; }
    public bool ToRemove { get; set; }

    public IList<ReservationResponseItem> Items { get; set; }
}
