/*
 * Exposes Raft objects as an observable stream that subscribers receive as they arrive.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Common;
using Common.Models;
using DyspozytorNadwodni.Comms;
using DyspozytorNadwodni.Factory;
using DyspozytorNadwodni.Services;

namespace DyspozytorNadwodni.Repositories
{
    public interface IRaftToSailRepository
    {
        IObservable<Raft> GetRaftAvailableStream();
    }
}
