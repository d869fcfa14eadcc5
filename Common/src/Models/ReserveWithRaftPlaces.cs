/*
 * Serializable reservation request: a code and, per raft index, four place counts.
 */
using System;
using System.Collections.Generic;

namespace Common.Models;

[Serializable]
public class ReserveWithRaftPlaces
{
    public string Code { get; set; }
    public IList<ReserveRaftPlace> Rafts { get; set; }
}

/// <summary>
/// Counts per raft, split by Szczawnica and Kroscienko and by normal or discount.
/// </summary>
[Serializable]
public class ReserveRaftPlace
{
    public int RaftIndex { get; set; }
    public int SzczawnicaNormalCount { get; set; }
    public int KroscienkoNormalCount { get; set; }
    public int SzczawnicaDiscountCount { get; set; }
    public int KroscienkoDiscountCount { get; set; }
}
