/*
 * Turns the client's raw raft messages into Raft models in one long-lived shared stream.
 */
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Common;
using DyspozytorNadwodni.Comms;
using DyspozytorNadwodni.Factory;

namespace DyspozytorNadwodni.Repositories;
internal class RaftToSailRepository : IRaftToSailRepository
{
    private readonly IRaftToSailClient raftToSailClient;
    private readonly IRaftFactory raftFactory;
    public RaftToSailRepository(IRaftToSailClient raftToSailClient, IRaftFactory raftFactory)
    {
        this.raftToSailClient = raftToSailClient;
        this.raftFactory = raftFactory;
    }

    public IObservable<Raft> GetRaftAvailableStream()
    {
        // Defer asks the client for its stream at each (re)subscription. Catch turns any error
        // into completion and Repeat then resubscribes, so subscribers never see an error or
        // completion. Publish().RefCount() shares one such chain among subscribers of this
        // returned stream.
        return
            Observable.Defer(() => raftToSailClient.GetRaftToSailStream())
            .Select(raftFactory.Create)
            .Catch(Observable.Empty<Raft>())
            .Repeat()
            .Publish()
            .RefCount();
    }
}
