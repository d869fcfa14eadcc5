/*
 * Payload of reserved raft places with a success flag, under a fixed key.
 */
using System;
using System.Collections.Generic;
using Common.Models;
using CommonModels;

namespace Common.Product;

public class RaftPlaceResponse : ResponseData, IComparable<RaftPlaceResponse>
{
    public override string Key
    {
        get { return nameof(RaftPlaceResponse); }
        set { }
    }

    public ICollection<AvailableRaftPlace> ReservedPlaces { get; set; }
    public bool Success { get; set; }

    /// <summary>
    /// Ordinal key comparison for this type; the fixed key makes two instances of this class
    /// compare equal.
    /// </summary>
    public int CompareTo(RaftPlaceResponse other)
    {
        return string.Compare(Key, other.Key, StringComparison.Ordinal);
    }
}
