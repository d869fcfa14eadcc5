/*
 * Queue statistic for one moment: the count, an optional raft number and the time as text.
 */
using System;

namespace Common.Models;

public class QueueStatResponseData : ResponseData
{
    public QueueStatResponseData(DateTime time, int count, int? raftNumber)
    {
        RaftNumber = raftNumber;
        Count = count;
        // ToShortTimeString follows the current culture, so 14:05 may read 2:05 PM instead.
        Time = time.ToShortTimeString();
    }

    public int? RaftNumber { get; private set; }
    public string Time { get; private set; }
    public int Count { get; private set; }

    public override string Key { get => nameof(QueueStatResponseData); set { } }
}
