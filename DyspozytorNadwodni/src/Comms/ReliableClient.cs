/*
 * Keeps a NetMQ subscription to one of several servers alive and hands each data message to the
 * caller's callbacks. The first Subscribe connects and starts the poller thread, on which the
 * timers, the receive handler and later subscriptions run. Every incoming message refreshes the
 * last-received time. Every half second, CheckTimeout drops the socket once that time is older
 * than StreamingProtocol.Timeout, and the reconnect timer then calls Connect for the next server
 * in turn. The topic list is shared with caller threads and is subscribed again on each new
 * socket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Common;
using NetMQ;
using NetMQ.Sockets;

namespace DyspozytorNadwodni.Comms;

/// <summary>
/// Subscriber to the server's publisher. It runs on its own poller thread: the welcome message
/// reports the connection, heartbeats keep it alive, and when nothing arrives for
/// StreamingProtocol.Timeout it closes the socket and, after StreamingProtocol.ReconnectInterval,
/// connects to the next server with every topic subscribed again.
/// </summary>
public sealed class ReliableClient : IDisposable
{
    private readonly string[] m_servers;
    private readonly Action<NetMQMessage> m_onMessage;
    private readonly Action<Exception, NetMQMessage> m_onError;
    private readonly Action m_onConnected;
    private readonly Action m_onReconnecting;
    private readonly Action m_onDisconnected;
    /// <summary>
    /// Starting with the welcome and heartbeat topics means every socket, the first and each
    /// reconnected one, receives them. The lock guards the list between caller threads and the
    /// poller thread.
    /// </summary>
    private readonly List<string> m_topics = new() { StreamingProtocol.WelcomeMessage, StreamingProtocol.HeartbeatTopic };
    private readonly NetMQPoller m_poller = new();
    /// <summary>
    /// This only sets how often staleness is checked, so a dead connection is noticed up to about
    /// half a second after StreamingProtocol.Timeout.
    /// </summary>
    private readonly NetMQTimer m_timeoutTimer = new(TimeSpan.FromMilliseconds(500));
    private readonly NetMQTimer m_reconnectTimer = new(StreamingProtocol.ReconnectInterval);
    private SubscriberSocket m_socket;
    private DateTime m_lastReceived;
    /// <summary>
    /// Starting at -1 makes the first Connect pick index 0.
    /// </summary>
    private int m_serverIndex = -1;
    private bool m_started;

    private ReliableClient(IEnumerable<string> servers, Action<NetMQMessage> onMessage, Action<Exception, NetMQMessage> onError,
        Action onConnected, Action onReconnecting, Action onDisconnected)
    {
        m_servers = servers.ToArray();
        m_onMessage = onMessage;
        m_onError = onError;
        m_onConnected = onConnected;
        m_onReconnecting = onReconnecting;
        m_onDisconnected = onDisconnected;
        m_timeoutTimer.Elapsed += (s, e) => CheckTimeout();
        m_reconnectTimer.Elapsed += (s, e) =>
        {
            // The timer switches itself off so that each timeout leads to exactly one Connect.
            m_reconnectTimer.Enable = false;
            Connect();
        };
        m_reconnectTimer.Enable = false;
        m_poller.Add(m_timeoutTimer);
        m_poller.Add(m_reconnectTimer);
    }

    /// <summary>
    /// The token is carried in the topics that the caller subscribes.
    /// </summary>
    public static ReliableClient CreateInstance(string token, IEnumerable<string> servers, Action<NetMQMessage> onMessage,
        Action<Exception, NetMQMessage> onError, Action onConnected, Action onReconnecting, Action onDisconnected)
    {
        return new ReliableClient(servers, onMessage, onError, onConnected, onReconnecting, onDisconnected);
    }

    public string SubscriberAddress { get; private set; }

    /// <summary>
    /// The first topic opens the connection, so the welcome, and the snapshot that the caller loads
    /// on it, come once the caller holds this client and its data topic is subscribed.
    /// </summary>
    public void Subscribe(string topic)
    {
        lock (m_topics)
        {
            m_topics.Add(topic);
        }

        if (m_started)
        {
            // The socket belongs to the poller thread, so the subscription is queued there. If a
            // reconnect is pending, m_socket is null, and the next Connect picks the topic up from
            // m_topics.
            Task.Factory.StartNew(() => m_socket?.Subscribe(topic), CancellationToken.None, TaskCreationOptions.None, m_poller);
            return;
        }

        m_started = true;
        Connect();
        m_poller.RunAsync("ReliableClient");
    }

    private void Connect()
    {
        // With three servers the index runs 0, 1, 2, 0 and so on. An empty server list makes this
        // modulo divide by zero.
        m_serverIndex = (m_serverIndex + 1) % m_servers.Length;
        SubscriberAddress = m_servers[m_serverIndex];
        m_socket = new SubscriberSocket();
        m_socket.ReceiveReady += OnReceiveReady;
        lock (m_topics)
        {
            foreach (var topic in m_topics)
            {
                m_socket.Subscribe(topic);
            }
        }

        m_socket.Connect(SubscriberAddress);
        // Resetting the clock gives the new socket a full Timeout to receive its welcome.
        m_lastReceived = DateTime.UtcNow;
        m_poller.Add(m_socket);
    }

    private void CheckTimeout()
    {
        // A null socket means a reconnect is already pending, so nothing is done until Connect
        // runs.
        if (m_socket == null || DateTime.UtcNow - m_lastReceived < StreamingProtocol.Timeout)
        {
            return;
        }

        m_onReconnecting();
        m_poller.RemoveAndDispose(m_socket);
        m_socket = null;
        m_reconnectTimer.Enable = true;
    }

    private void OnReceiveReady(object sender, NetMQSocketEventArgs e)
    {
        NetMQMessage message = null;
        // This drains every queued message, and each one, heartbeat included, counts as traffic.
        while (e.Socket.TryReceiveMultipartMessage(ref message))
        {
            m_lastReceived = DateTime.UtcNow;
            if (message.FrameCount == 1)
            {
                if (message.First.ConvertToString() == StreamingProtocol.WelcomeMessage)
                {
                    m_onConnected();
                }

                continue;
            }

            try
            {
                message.Parse(out var body, out var topic);
                m_onMessage(NetMqMessageExtensions.CreateMessage(topic, body));
            }
            catch (Exception ex)
            {
                // A message that fails goes to onError, and the loop carries on with the next one.
                m_onError(ex, message);
            }
        }
    }

    public void Dispose()
    {
        if (m_poller.IsRunning)
        {
            // Stopping first keeps the poller thread off the socket while it is disposed.
            m_poller.Stop();
        }

        m_socket?.Dispose();
        m_poller.Dispose();
        m_onDisconnected();
    }
}
