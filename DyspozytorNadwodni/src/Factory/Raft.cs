/*
 * Mutable model of one raft in a queue, filled from a server RaftToSail by RaftFactory. The ushort
 * counters each hold 0 to 65535, and Count is a separate int that nothing here derives from them.
 */
using System;

namespace DyspozytorNadwodni.Factory;
public class Raft
{
    public int QueueId { get; set; }
    public long Id { get; set; }
    public string Key { get; set; }
    public int RaftNumber { get; set; }
    public int Order { get; set; }
    public int QueueRound { get; set; }
    public DateTime TimeStamp { get; set; }
    public Common.RaftUpdateStatus UpdateStatus { get; set; }
    public ushort KroscienkoNormalCount { get; set; }
    public ushort KroscienkoDiscountCount { get; set; }
    public ushort SzczawnicaNormalCount { get; set; }
    public ushort SzczawnicaDiscountCount { get; set; }
    public ushort SzczawnicaZeroCount { get; set; }
    public ushort KroscienkoZeroCount { get; set; }
    public ushort OtherCount { get; set; }
    public int Count { get; set; }

    /// <summary>
    /// Builds a Polish one-line label with queue, raft number, id, order and time to the
    /// millisecond.
    /// </summary>
    public override string ToString()
    {
        // "HH" is the 24-hour clock, so 14:05 prints as 14:05.
        return $"Łódka (Raft): Qid: {QueueId}. Numer łódki: {RaftNumber}. ID: {Id}, Kolejność: {Order}, Czas:{TimeStamp:HH:mm:ss.fff}";
    }
}
