/*
 * Adds a complement to one queue raft: normal and discount counts for Kroscienko and Szczawnica,
 * plus a description.
 */
using Common.Models.Invoice;

namespace Common.Models.Queue;

[System.Serializable]
public class ComplementQueueRaftRequest
{
    public long Id { get; set; }
    public int ComplementKroscienkoDiscount { get; set; }
    public int ComplementKroscienkoNormal { get; set; }
    public int ComplementSzczawnicaDiscount { get; set; }
    public int ComplementSzczawnicaNormal { get; set; }
    public string ComplementDesc { get; set; }
}
