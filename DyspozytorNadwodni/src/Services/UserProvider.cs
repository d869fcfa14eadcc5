/*
 * Logs a user in against the configured server and reports progress on a status stream. SetAddress
 * must be called before Login or Address, which append the snapshot port to that host. A
 * successful Login keeps the returned user in UserInfo and saves it as JSON in secure storage; any
 * failure clears UserInfo.
 */
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Text.Json;
using System.Threading.Tasks;
using Common;
using Common.Auth;
using DyspozytorNadwodni.Comms;
using DyspozytorNadwodni.Comms.Transport;

namespace DyspozytorNadwodni.Services;

public class UserInfo
{
    public string Token { get; set; }
    public int PersonId { get; set; }
    public string Fullname { get; set; }
    public string Username { get; set; }
}

public class UserProvider : IUserProvider
{
    private string m_address;

    private Subject<LoginInfo> m_subject = new Subject<LoginInfo>();

    public UserProvider()
    {
        m_subject.OnNext(new LoginInfo(LoginStatus.Idle, null));
    }

    public void SetAddress(string address)
    {
        m_address = address;
    }

    public UserInfo UserInfo { get; private set; }

    public void SetUserInfo(UserInfo userInfo)
    {
        UserInfo = userInfo;
    }

    /// <summary>
    /// A blank username or password fails without contacting the server. Each attempt opens its own
    /// client with a 10-second timeout, disposed when Login returns. An unsuccessful response gives
    /// Invalid with the server's message. ErrorResponseException, including AuthResponseException,
    /// gives Error with its user message or a generic one, and any other exception gives a generic
    /// Error.
    /// </summary>
    public async Task Login(string username, string password)
    {
        if (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password))
        {
            m_subject.OnNext(new LoginInfo(LoginStatus.Error, "Login i hasło jest wymagane."));
            return;
        }

        m_subject.OnNext(new LoginInfo(LoginStatus.InProgress, "Trwa logowanie..."));
        var address = string.Format("{0}:{1}", m_address, SnapshotProtocol.Port);
        using var client = new WaterDispatcherClient(TimeSpan.FromSeconds(10), address);
        client.Connect();
        try
        {
            var response = await client.Login(username, password);
            if (!response.IsSuccess)
            {
                UserInfo = null;
                m_subject.OnNext(new LoginInfo(LoginStatus.Invalid, response.Message));
                return;
            }

            UserInfo = new UserInfo { Token=response.Token, PersonId=response.PersonId, Fullname=response.Fullname, Username=response.Username};

            await Microsoft.Maui.Storage.SecureStorage.SetAsync("hasAuth", JsonSerializer.Serialize(UserInfo));

            m_subject.OnNext(new LoginInfo(LoginStatus.Success, null));
        }
        catch (ErrorResponseException e)
        {
            UserInfo = null;
            m_subject.OnNext(new LoginInfo(LoginStatus.Error, e.ErrorDetail?.UserMessage ?? "Serwer zwrócił błąd."));
        }
        catch (Exception e)
        {
            UserInfo = null;
            m_subject.OnNext(new LoginInfo(LoginStatus.Error, "Nieprawidłowa odpowiedź z serwera..."));
        }
    }

    /// <summary>
    /// Each read builds a new shared stream over the subject; with no replay, subscribers see only
    /// statuses emitted after they subscribe.
    /// </summary>
    public IObservable<LoginInfo> LoginStatusStream => Observable.Repeat(
        Observable.Create<LoginInfo>(
            observer =>
            {
                var d1 = m_subject.Subscribe(observer);
                var d = new CompositeDisposable();
                d.Add(d1);
                return d;
            }
        )
    ).Publish().RefCount();

    public string Address => string.Format("{0}:{1}", m_address, SnapshotProtocol.Port); 
}
