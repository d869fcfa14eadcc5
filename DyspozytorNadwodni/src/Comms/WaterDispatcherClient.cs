/*
 * Request-reply client over a single NetMQ RequestSocket, which is shared by every call. Connect
 * must run before any request is made. Each public call builds a Request, sends it, and waits up
 * to the configured timeout for the reply. The first reply frame is a serialized status: 1 means
 * success, 403 raises an auth error, and any other value raises an error response. The async
 * variants run the blocking work on a thread-pool thread.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Text;
using System.Threading.Tasks;
using Common;
using Common.Auth;
using Common.Models;
using DyspozytorNadwodni.Comms.Request;
using NetMQ;
using NetMQ.Sockets;

namespace DyspozytorNadwodni.Comms
{
    public partial class WaterDispatcherClient : IDisposable
    {
        public WaterDispatcherClient(TimeSpan timeout, string address)
        {
            _address = address;
            _timeout = timeout;
        }

        public void Connect()
        {
            // A socket from an earlier Connect is let go before its replacement.
            _socket?.Dispose();
            _socket = new RequestSocket();
            // A new GUID identity is set on every Connect, so each reconnect shows up as a
            // different peer.
            _socket.Options.Identity = Encoding.UTF8.GetBytes(Guid.NewGuid().ToString());
            _socket.Connect(_address);
        }

        private async Task<IList<T>> ExecuteListAsync<T>(DyspozytorNadwodni.Comms.Request.Request request) where T : ResponseData
        {
            // Wraps the blocking ExecuteList in Task.Run so the caller's thread is not held while
            // waiting for the reply.
            return await Task.Run(() => { return ExecuteList<T>(request); });
        }

        private async Task<T> ExecuteAsync<T>(DyspozytorNadwodni.Comms.Request.Request request) where T : ResponseData
        {
            return await Task.Run(() => { return Execute<T>(request); });
        }

        /// <summary>
        /// Blocks until a reply arrives or _timeout expires. If Connect has not run, _socket is
        /// null and the send fails.
        /// </summary>
        private IList<T> ExecuteList<T>(DyspozytorNadwodni.Comms.Request.Request request) where T : ResponseData
        {
            _socket.SendMultipartMessage(request.CreateMessage());

            var response = new NetMQMessage(4);
            if (!_socket.TryReceiveMultipartMessage(_timeout, ref response, 4))
            {
                throw new ConnectionException("Brak odpowiedzi z serwera.");
            }

            if (response.FrameCount < 1)
            {
                throw new InvalidResponseException("Brak ramek w odpowiedzi z serwera.");
            }

            // Pop removes the status frame, so only payload frames remain in response.
            var code = response.Pop();
            // If the deserialized value is not an int, the `as` cast yields null and the next
            // check rejects the reply.
            var status = m_serializer.Deserialize(code.Buffer) as int?;

            if (status == null)
            {
                throw new InvalidResponseException("Brak status w pierwszej ramce lub jest nieprawidlowy.");
            }

            if (status != 1)
            {
                // A 403 reply carries an optional error frame. With no frame, a bare
                // AuthResponseException is thrown. If the frame holds an ErrorResponseData, it is
                // passed into the exception; any other content raises InvalidResponseException.
                if(status == 403)
                {
                    if (response.FrameCount == 0)
                    {
                        throw new AuthResponseException();
                    }

                    code = response.Pop();
                    var err = m_serializer.Deserialize(code.Buffer) as ErrorResponseData;
                    if (err is null)
                        throw new InvalidResponseException("Nieprawidłowa ramka z błędem. - kode bled€ 403");

                    throw new AuthResponseException(err);

                }

                // Example: status 500 followed by no frames raises ErrorResponseException(500). If
                // an ErrorResponseData frame follows, it is attached to the exception.
                if (response.FrameCount == 0)
                {
                    throw new ErrorResponseException(status.Value);
                }

                code = response.Pop();
                var error = m_serializer.Deserialize(code.Buffer) as ErrorResponseData;
                if (error is null)
                    throw new InvalidResponseException("Nieprawidłowa ramka z błędem.");

                throw new ErrorResponseException(status.Value, error);

            }

            // A successful reply with no payload returns null, not an empty list, so callers must
            // handle null.
            if (response.FrameCount < 1)
            {
                return default;
            }
            // List<T> is created by reflection and filled through the non-generic IList. Add
            // throws if a deserialized frame is not a T.
            IList list = createList(typeof(T));
            foreach (var frame in response)
            {
                var mess = m_serializer.Deserialize(frame.Buffer);
                list.Add(mess);
            }

            return list as IList<T>;
        }

        /// <summary>
        /// Creates an empty List&lt;T&gt; for the runtime type it is given, e.g.
        /// List&lt;RaftToSail&gt;.
        /// </summary>
        private IList createList(Type myType)
        {
            var listType = typeof(List<>).MakeGenericType(myType);
            return (IList)Activator.CreateInstance(listType);
        }

        /// <summary>
        /// Sends the frames token and RaftsToSail, then blocks on the calling thread until the
        /// reply arrives.
        /// </summary>
        public IList<RaftToSail> GetSnapshot(string token)
        {
            try
            {
                var r = new DyspozytorNadwodni.Comms.Request.Request();
                r.SetToken(token);
                r.SetTopic(Topics.RaftsToSail);
                return ExecuteList<RaftToSail>(r);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the frames username, password and topic, with no token.
        /// </summary>
        public async Task<TokenWaterDispatcherResponse> Login(string username, string password)
        {
            try
            {
                var r = new DyspozytorNadwodni.Comms.Request.Request();
                r.AddParam(username);
                r.AddParam(password);
                r.SetTopic(Topics.AuthorizeWaterDispatcher);
                return await ExecuteAsync<TokenWaterDispatcherResponse>(r);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Each id becomes its own 8-byte frame, in list order. Calling SetToken after the
        /// parameters still puts the token first, because CreateMessage always places it first. An
        /// empty list sends only the token and the topic.
        /// </summary>
        public async Task<SuccessResponse> SetRaftAsSailed(string token, IList<long> ids)
        {
            var r = new DyspozytorNadwodni.Comms.Request.Request();
            r.SetTopic(Topics.SetQueueRaftAsSailed);
            foreach (var item in ids)
            {
                r.AddParam(item);
            }

            r.SetToken(token);
            return await ExecuteAsync<SuccessResponse>(r);
        }

        public void Dispose()
        {
            // Does nothing if Connect was never called.
            _socket?.Dispose();
        }

        private readonly string _address;

        /// <summary>
        /// Null until the first Connect, and replaced on every Connect after that.
        /// </summary>
        private RequestSocket _socket;

        private readonly TimeSpan _timeout;
        /// <summary>
        /// Decodes the status, error and payload frames of every reply.
        /// </summary>
        private WireSerializer m_serializer = new WireSerializer();
    }
}
