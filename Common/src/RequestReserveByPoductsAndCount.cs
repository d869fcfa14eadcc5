/*
 * Requests a reservation of a product and count, with an optional online permission id and a split
 * across rafts.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    [Serializable]
    public class RequestReserveByPoductsAndCount
    {
        public int ProductId { get; set; }
        public int Count { get; set; }
        public long? OnlinePermissionId { get; set; }
        public IList<RaftDistribution> RaftDistributions { get; set; }
    }

    /// <summary>
    /// One share of the split, numbered by Index. It holds separate counts for Szczawnica and
    /// Kroscienko at normal, discount and zero levels, plus counts for bicycles and luggage.
    /// </summary>
    [Serializable]
    public class RaftDistribution
    {
        public int Index { get; set; }
        public int CountDiscountSzczawnica { get; set; }
        public int CountNormalSzczawnica { get; set; }
        public int CountDiscountKroscienko { get; set; }
        public int CountNormalKroscienko { get; set; }
        public int CountBicycle { get; set; }
        public int CountLuggage { get; set; }
        public int CountZeroKroscienko { get; set; }
        public int CountZeroSzczawnica { get; set; }
    }    
}
