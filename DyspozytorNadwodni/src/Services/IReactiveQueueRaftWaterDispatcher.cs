/*
 * Dispatcher service contract. Initialize receives the token, the server list, the type and topic
 * maps, and a last-value cache. The remaining members expose connection status and raft streams,
 * snapshot requests, change publishing and marking rafts as sailed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Common;
using Common.Models;
using DyspozytorNadwodni.Comms.Transport;
using DyspozytorNadwodni.Repositories;

namespace DyspozytorNadwodni.Services
{
    public interface IReactiveQueueRaftWaterDispatcher : IDisposable
    {
        IRaftToSailRepository RaftToSailRepository { get; }
        System.IObservable<ConnectionInfo> ConnectionStatusStream { get; }
        void GetSnapshots();
        void PublishChange(RaftToSail raft);
        void Initialize(string token, IEnumerable<string> servers, IDictionary<Type, TypeConfig> knownTypes, IDictionary<string, Type> topics, ILastValueCache lastValueCache);
        System.IObservable<RaftToSail> GetRaftToSailStream();
        /// <summary>
        /// No token parameter is taken here, unlike the client call with the same name.
        /// </summary>
        Task<SuccessResponse> SetRaftAsSailed(IList<long> ids);
    }
}
