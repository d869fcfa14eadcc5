/*
 * Re-exposes the dispatcher's raft stream as a shared observable. Each call builds a new published
 * stream that subscribes to the dispatcher on its first subscriber and drops that subscription
 * when its last subscriber leaves, so only subscribers of the same returned instance share it.
 */
using System;
using Common;
using DyspozytorNadwodni.Services;
using System.Reactive;
using System.Reactive.Linq;
using System.Reactive.Disposables;


namespace DyspozytorNadwodni.Comms;

public class RaftToSailClient : IRaftToSailClient
{
    private IReactiveQueueRaftWaterDispatcher m_client;

    public RaftToSailClient(IReactiveQueueRaftWaterDispatcher client)
    {
        m_client = client;
    }
    public IObservable<RaftToSail> GetRaftToSailStream()
    {
        return Observable.Create<RaftToSail>(
                observer =>
                {
                    var d1 = m_client.GetRaftToSailStream().Subscribe(observer);
                    var d = new CompositeDisposable();
                    d.Add(d1);
                    return d;
                }
            ).Publish().RefCount();
    }
}
