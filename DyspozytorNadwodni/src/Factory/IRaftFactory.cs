/*
 * Builds a Raft object from a RaftToSail record.
 */
using Common;

namespace DyspozytorNadwodni.Factory
{
    public interface IRaftFactory
    {
        Raft Create(RaftToSail raft);
    }
}
