/*
 * Outcome of a cancellation: success flag and available rafts.
 */
using System.Collections.Generic;

namespace Common.Models;

public class CancelReservationResponseData : ResponseData
{
    /// <summary>
    /// Formatting a literal with {0} returns it unchanged, so the key is fixed.
    /// </summary>
    public override string Key { get => string.Format("{0}", "CancelReservation"); set { } }

    public bool Success { get; set; }

    public IList<AvailableRaft> AvailableRafts { get; set; }
}
