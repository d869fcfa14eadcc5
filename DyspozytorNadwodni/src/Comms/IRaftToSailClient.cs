/*
 * Exposes rafts that are ready to sail as an observable sequence.
 */
using System;
using Common;

namespace DyspozytorNadwodni.Comms
{
    public interface IRaftToSailClient
    {
        IObservable<RaftToSail> GetRaftToSailStream();
    }
}
