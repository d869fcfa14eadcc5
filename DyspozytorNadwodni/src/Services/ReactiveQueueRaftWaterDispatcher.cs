/*
 * Keeps a client-side copy of the server's raft queue. Initialize creates the reliable subscriber
 * client and subscribes each topic. Live messages enter through HandleUpdate and reconnect
 * snapshots through GetSnapshots, and both write the last-value cache and push rafts into one
 * subject that feeds the repository built at the end of Initialize. A second subject reports
 * connection status. Initialize must run before the update, snapshot and sailing calls, which read
 * the client, maps and cache it sets.
 */
using System;
using System.Linq;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Common;
using Common.Models;
using DyspozytorNadwodni.Comms;
using DyspozytorNadwodni.Comms.Transport;
using DyspozytorNadwodni.Factory;
using DyspozytorNadwodni.Repositories;
using NetMQ;

namespace DyspozytorNadwodni.Services;

public class ReactiveQueueRaftWaterDispatcher : IReactiveQueueRaftWaterDispatcher, IDisposable
{
	private ReliableClient _client;
	private IDictionary<Type, TypeConfig> _knownTypes;
	private IDictionary<string, Type> _topics;
	private ILastValueCache _lastValueCache;
	private string m_server;
	private string m_token;

	/// <summary>
	/// Plain subjects keep no history: subscribers see only values emitted after they subscribe.
	/// </summary>
	private Subject<ConnectionInfo> m_subject = new Subject<ConnectionInfo>();
	private Subject<RaftToSail> m_raftSubject = new Subject<RaftToSail>();

	public void Initialize(string token, IEnumerable<string> servers, IDictionary<Type, TypeConfig> knownTypes, IDictionary<string, Type> topics, ILastValueCache lastValueCache)
	{
		_knownTypes = knownTypes;
		_topics = topics;
		m_token = token;
		_lastValueCache = lastValueCache;
		// servers must not be empty, since First throws; only the first is reported, and the full
		// list goes to the client.
		m_server = servers.First();
		m_subject.OnNext(new ConnectionInfo(ConnectionStatus.Connecting, servers.First()));
		_client = ReliableClient.CreateInstance(token, servers, HandleUpdate,
			(x, m) =>
			{
				m_subject.OnNext(new ConnectionInfo(ConnectionStatus.Closed, _client.SubscriberAddress));
			}, GetSnapshots, () =>
			{
				m_subject.OnNext(new ConnectionInfo(ConnectionStatus.Connecting, _client.SubscriberAddress));
			}, () =>
			{
				m_subject.OnNext(new ConnectionInfo(ConnectionStatus.Closed, _client.SubscriberAddress));
			});

		foreach (var topic in _topics.Keys)
		{
			// The subscription topic is the topic name and token joined by a pipe, e.g.
			// "RaftsToSail|abc" for token abc.
			_client.Subscribe(string.Format("{0}|{1}", topic, token));
		}

		var raftToSailClient = new RaftToSailClient(this);
		var raftFactory = new RaftFactory();
		RaftToSailRepository = new RaftToSailRepository(raftToSailClient, raftFactory);
	}

	public void PublishChange(RaftToSail raft)
	{
		if (m_raftSubject != null)
			m_raftSubject.OnNext(raft);
	}

	/// <summary>
	/// The first frame names the topic and the last holds the body; the topic maps to a type, and
	/// the type to its serializer and key extractor, so an unknown topic throws on lookup. Rafts
	/// are pushed before the message is handed to the cache.
	/// </summary>
	private void HandleUpdate(NetMQMessage m)
	{
		var topic = m.First.ConvertToString();

		var body = m.Last.Buffer;

		var config = _knownTypes[_topics[topic]];

		var message = config.Serializer.Deserialize(body);

		var key = config.KeyExtractor.Extract(message);

		if (topic == Topics.RaftsToSail.ToString())
		{
			var raft = message as RaftToSail;
			if (raft != null)
				m_raftSubject.OnNext(raft);
		}

		_lastValueCache.AddOrUpdateOrRemove(topic, key, message);
	}

	public void GetSnapshots()
	{
		try
		{
			m_subject.OnNext(new ConnectionInfo(ConnectionStatus.Connected, _client.SubscriberAddress));
			var address = _client.SubscriberAddress.Replace(StreamingProtocol.Port.ToString(),
				SnapshotProtocol.Port.ToString());
			using var client = new WaterDispatcherClient(TimeSpan.FromSeconds(30), address);
			client.Connect();

			foreach (var topic in _topics.Keys)
			{
				if (topic == Topics.RaftsToSail.ToString())
				{
					// Starts as all cached keys and loses each key seen in the snapshot: cache
					// {1,2,3} and snapshot {2,3,4} publish 2, 3 and 4, and leave 1 to go out as
					// removed.
					var existingKeysSet = _lastValueCache.AllKeys(topic).ToList();
					var snapshots = client.GetSnapshot(m_token);

					if (snapshots != null)
					{
						foreach (var item in snapshots)
						{
							var config = _knownTypes[_topics[topic]];

							var key = config.KeyExtractor.Extract(item);

							existingKeysSet.Remove(key);

							object value = null;
							// The cache is rewritten only for a new key or when the cached value
							// compares lower; the snapshot raft is published either way.
							if (!_lastValueCache.TryGet(topic, key, out value) || config.Comparer.Compare(value, item) < 0)
							{
								_lastValueCache.AddOrUpdateOrRemove(topic, key, item);
								var raft = item as RaftToSail;
								if (raft != null)
									m_raftSubject.OnNext(raft);
							}
							else
							{
								existingKeysSet.Remove(key);
								var raft = item as RaftToSail;
								if (raft != null)
									m_raftSubject.OnNext(raft);
							}
						}
					}

					// Leftover keys are published with status Remove and then dropped from the
					// cache.
					foreach (var key in existingKeysSet)
					{
						object val;
						if (_lastValueCache.TryGet(topic, key, out val))
						{
							var v = val as RaftToSail;
							v.UpdateStatus = RaftUpdateStatus.Remove;
							if (v != null)
								m_raftSubject.OnNext(v);
						}
						_lastValueCache.Remove(topic, key);
					}
				}
			}
		}
		catch (Exception ex)
		{
			// Without the snapshot the queue is stale, so the connection is not shown as Connected.
			m_subject.OnNext(new ConnectionInfo(ConnectionStatus.Closed, _client.SubscriberAddress));
		}
	}

	public IObservable<RaftToSail> GetRaftToSailStream()
	{
		return m_raftSubject.AsObservable();
	}

	public IObservable<ConnectionInfo> ConnectionStatusStream => Observable.Repeat(
		Observable.Create<ConnectionInfo>(
			observer => {

				var d1 = m_subject.Subscribe(observer);
				var d = new CompositeDisposable();
				d.Add(d1);
				return d;
			}
		)
		).Publish().RefCount();

	public IRaftToSailRepository RaftToSailRepository { get; private set; }

	public void Dispose()
	{
		if (_client != null)
			_client.Dispose();
	}

	/// <summary>
	/// Sends the ids with the stored token over a fresh snapshot-port connection with a 30-second
	/// timeout. The server's response is returned, and errors propagate unchanged.
	/// </summary>
	public async Task<SuccessResponse> SetRaftAsSailed(IList<long> ids)
	{
		var address = _client.SubscriberAddress.Replace(StreamingProtocol.Port.ToString(),
				SnapshotProtocol.Port.ToString());
		using var client = new WaterDispatcherClient(TimeSpan.FromSeconds(30), address);
		client.Connect();
		try
		{
			return await client.SetRaftAsSailed(m_token, ids);
		}
		catch (AuthResponseException ex)
		{
			throw;
		}
		catch (ErrorResponseException ex)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw;
		}
	}
}
