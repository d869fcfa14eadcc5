/*
 * Maps a server RaftToSail onto a new Raft by copying all sixteen properties one to one, with no
 * conversion or validation. A property added to both types must also be copied here, or it stays
 * at its default.
 */
using Common;

namespace DyspozytorNadwodni.Factory;
public class RaftFactory : IRaftFactory
{
    public Raft Create(RaftToSail r)
    {
        return new Raft
        {
            Count = r.Count,
            SzczawnicaDiscountCount = r.SzczawnicaDiscountCount,
            KroscienkoDiscountCount = r.KroscienkoDiscountCount,
            KroscienkoNormalCount = r.KroscienkoNormalCount,
            SzczawnicaNormalCount = r.SzczawnicaNormalCount,
            KroscienkoZeroCount = r.KroscienkoZeroCount,
            SzczawnicaZeroCount = r.SzczawnicaZeroCount,
            OtherCount = r.OtherCount,
            Key = r.Key,
            QueueId = r.QueueId,
            RaftNumber = r.RaftNumber,
            Order = r.Order,
            QueueRound = r.QueueRound,
            TimeStamp = r.TimeStamp,
            UpdateStatus = r.UpdateStatus,
            Id = r.Id
        };
    }
}
