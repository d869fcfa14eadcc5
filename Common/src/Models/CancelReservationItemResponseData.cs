/*
 * Result of cancelling reservation items: the affected reservations plus the available rafts,
 * keyed by the class name.
 */
using System.Collections.Generic;

namespace Common.Models;

public class CancelReservationItemResponseData : ResponseData
{
    public override string Key { get => nameof(CancelReservationItemResponseData); set { } }

    public IList<CancelReservation> Reservations { get; set; }

    public IList<AvailableRaft> AvailableRafts { get; set; }
}
