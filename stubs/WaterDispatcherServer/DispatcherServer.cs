// Stand-in for the water-dispatch server (the maker's own, not to be had here). It does that
// server's work for what the dispatcher app uses: login, the queue of rafts to sail, sending rafts
// off, and publishing each change of the queue, over NetMQ with Common's serializer and tokens.
using System.Text;
using System.Text.Json;
using Common;
using Common.Auth;
using Common.Models;
using NetMQ;
using NetMQ.Sockets;

namespace WaterDispatcherServer;

public class DispatcherUser
{
    public string Username { get; set; }
    public string Password { get; set; }
    public int PersonId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
}

public class ServerData
{
    public List<DispatcherUser> Users { get; set; } = new();
    public List<RaftToSail> Rafts { get; set; } = new();

    public static ServerData Load(string path) => JsonSerializer.Deserialize<ServerData>(File.ReadAllText(path));
}

public sealed class DispatcherServer : IDisposable
{
    private const string SubscriptionPrefix = "RaftsToSail|";
    private readonly string m_host;
    private readonly List<DispatcherUser> m_users;
    private readonly List<RaftToSail> m_queue;
    private readonly TokenManager m_tokenManager;
    private readonly WireSerializer m_serializer = new();
    private readonly HashSet<string> m_subscriptions = new();
    private readonly NetMQPoller m_poller = new();
    private RouterSocket m_router;
    private XPublisherSocket m_publisher;

    public DispatcherServer(string host, ServerData data, string secret)
    {
        m_host = host;
        m_users = data.Users;
        m_queue = data.Rafts;
        foreach (var raft in m_queue)
        {
            raft.Key = raft.Id.ToString();
            raft.TimeStamp = DateTime.Now;
        }

        m_tokenManager = new TokenManager(secret, 60);
    }

    public void Start()
    {
        m_router = new RouterSocket();
        Bind(m_router, SnapshotProtocol.Port);
        m_router.ReceiveReady += (s, e) => ServeRequest(e.Socket.ReceiveMultipartMessage());
        m_publisher = new XPublisherSocket();
        m_publisher.Options.XPubVerbose = true;
        Bind(m_publisher, StreamingProtocol.Port);
        m_publisher.ReceiveReady += (s, e) => OnSubscription(e.Socket.ReceiveFrameBytes());
        var heartbeat = new NetMQTimer(StreamingProtocol.HeartbeatInterval);
        heartbeat.Elapsed += (s, e) => m_publisher.SendFrame(StreamingProtocol.HeartbeatTopic);
        m_poller.Add(m_router);
        m_poller.Add(m_publisher);
        m_poller.Add(heartbeat);
        m_poller.RunAsync("WaterDispatcherServer");
    }

    /// <summary>
    /// A port that a stopped server of this process held is let go by NetMQ's I/O thread a little
    /// later, so the bind waits for it up to five seconds.
    /// </summary>
    private void Bind(NetMQSocket socket, int port)
    {
        for (var tries = 0; ; tries++)
        {
            try
            {
                socket.Bind($"tcp://{m_host}:{port}");
                return;
            }
            catch (AddressAlreadyInUseException) when (tries < 50)
            {
                Thread.Sleep(100);
            }
        }
    }

    public IList<RaftToSail> Queue
    {
        get
        {
            lock (m_queue)
            {
                return m_queue.ToList();
            }
        }
    }

    /// <summary>
    /// Puts a raft in the queue, with the next free id, and publishes it.
    /// </summary>
    public RaftToSail AddRaft(int raftNumber)
    {
        RaftToSail raft;
        lock (m_queue)
        {
            var id = m_queue.Select(x => x.Id).DefaultIfEmpty(100).Max() + 1;
            raft = new RaftToSail
            {
                Id = id, Key = id.ToString(), RaftNumber = raftNumber, QueueId = 7, QueueRound = 1,
                Order = m_queue.Count + 1, TimeStamp = DateTime.Now, UpdateStatus = RaftUpdateStatus.Add
            };
            m_queue.Add(raft);
        }

        m_poller.Run(() => Publish(raft));
        return raft;
    }

    /// <summary>
    /// Takes the raft with this number off the queue and publishes it as removed.
    /// </summary>
    public bool RemoveRaft(int raftNumber)
    {
        lock (m_queue)
        {
            var raft = m_queue.FirstOrDefault(x => x.RaftNumber == raftNumber);
            if (raft == null)
            {
                return false;
            }

            m_queue.Remove(raft);
            raft.UpdateStatus = RaftUpdateStatus.Remove;
            m_poller.Run(() => Publish(raft));
            return true;
        }
    }

    private void OnSubscription(byte[] frame)
    {
        if (frame.Length == 0)
        {
            return;
        }

        var topic = Encoding.UTF8.GetString(frame, 1, frame.Length - 1);
        if (frame[0] == 0)
        {
            m_subscriptions.Remove(topic);
            return;
        }

        if (topic == StreamingProtocol.WelcomeMessage)
        {
            m_publisher.SendFrame(StreamingProtocol.WelcomeMessage);
        }
        else if (topic.StartsWith(SubscriptionPrefix))
        {
            m_subscriptions.Add(topic);
        }
    }

    private void Publish(RaftToSail raft)
    {
        var body = m_serializer.Serialize(raft);
        foreach (var subscription in m_subscriptions.ToList())
        {
            if (Verify(subscription.Substring(SubscriptionPrefix.Length)) == null)
            {
                continue;
            }

            var message = new NetMQMessage();
            message.Append(subscription);
            message.Append(Topics.RaftsToSail.ToString());
            message.Append(body);
            m_publisher.SendMultipartMessage(message);
        }
    }

    private User Verify(string token)
    {
        try
        {
            return m_tokenManager.VerifyToken(token);
        }
        catch (Exception)
        {
            return null;
        }
    }

    private void ServeRequest(NetMQMessage request)
    {
        var identity = request.Pop();
        request.Pop();
        var reply = new NetMQMessage();
        reply.Append(identity);
        reply.AppendEmptyFrame();
        var frames = request.Select(x => x.ToByteArray()).ToList();
        var topic = Encoding.UTF8.GetString(frames[^1]);
        Console.WriteLine($"{DateTime.Now:HH:mm:ss} request {topic}");
        try
        {
            foreach (var item in Serve(topic, frames.Take(frames.Count - 1).ToList()).ToList())
            {
                reply.Append(m_serializer.Serialize(item));
            }
        }
        catch (RefusedException ex)
        {
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} refused {topic}: {ex.Error.UserMessage}");
            reply.Append(m_serializer.Serialize(ex.Status));
            reply.Append(m_serializer.Serialize(ex.Error));
        }

        m_router.SendMultipartMessage(reply);
    }

    /// <summary>
    /// Gives the status and the data frames of the reply to one request.
    /// </summary>
    private IEnumerable<object> Serve(string topic, List<byte[]> frames)
    {
        if (topic == Topics.AuthorizeWaterDispatcher.ToString())
        {
            return new object[] { 1, Login(Encoding.UTF8.GetString(frames[0]), Encoding.UTF8.GetString(frames[1])) };
        }

        if (Verify(frames.Count > 0 ? Encoding.UTF8.GetString(frames[0]) : "") == null)
        {
            throw new RefusedException(403, "Sesja wygasła, zaloguj się ponownie.");
        }

        if (topic == Topics.RaftsToSail.ToString())
        {
            return new object[] { 1 }.Concat(Queue);
        }

        if (topic == Topics.SetQueueRaftAsSailed.ToString())
        {
            return new object[] { 1, SetSailed(frames.Skip(1).Select(x => BitConverter.ToInt64(x)).ToList()) };
        }

        throw new RefusedException(400, $"Nieznane zapytanie {topic}.");
    }

    private TokenWaterDispatcherResponse Login(string username, string password)
    {
        var user = m_users.FirstOrDefault(x => x.Username == username && x.Password == password);
        if (user == null)
        {
            return new TokenWaterDispatcherResponse { IsSuccess = false, Message = "Nieprawidłowy login lub hasło." };
        }

        var token = m_tokenManager.GenerateToken(new User
        {
            Username = user.Username, UserId = user.PersonId, PersonId = user.PersonId,
            FirstName = user.FirstName, LastName = user.LastName, PersonType = PersonType.DYSPOZYTORW
        });
        return new TokenWaterDispatcherResponse
        {
            IsSuccess = true, Token = token, PersonId = user.PersonId, Username = user.Username,
            Fullname = $"{user.FirstName} {user.LastName}"
        };
    }

    private SuccessResponse SetSailed(IList<long> ids)
    {
        List<RaftToSail> sailed;
        lock (m_queue)
        {
            sailed = m_queue.Where(x => ids.Contains(x.Id)).ToList();
            if (sailed.Count != ids.Count)
            {
                throw new RefusedException(404, "Łódź nie czeka już w kolejce.");
            }

            m_queue.RemoveAll(sailed.Contains);
        }

        foreach (var raft in sailed)
        {
            raft.UpdateStatus = RaftUpdateStatus.Remove;
            Publish(raft);
        }

        return new SuccessResponse();
    }

    public void Dispose()
    {
        m_poller.Stop();
        m_router?.Dispose();
        m_publisher?.Dispose();
        m_poller.Dispose();
    }

    private class RefusedException : Exception
    {
        public RefusedException(int status, string message)
        {
            Status = status;
            Error = new ErrorResponseData { ErrorCode = status, Message = message, UserMessage = message };
        }

        public int Status { get; }
        public ErrorResponseData Error { get; }
    }
}
