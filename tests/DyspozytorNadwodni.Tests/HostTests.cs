/*
 * HostTestBase launches the app through Host with a temporary storage file and a captured output
 * writer, and stands in for the user at every alert: it records the message, counts the alert and
 * answers with AlertAnswer. Before each start it uses reflection to clear HomeViewModel's private
 * static type map, so no test inherits entries from an earlier one run in the same process.
 * WaitFor polls conditions on the UI thread. HostTests then covers the first page shown, the
 * stored login, the login messages and logout.
 */
using System.Reflection;
using System.Text.Json;
using AndroidHost;
using DyspozytorNadwodni.Services;
using DyspozytorNadwodni.ViewModels;
using DyspozytorNadwodni.Views;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace DyspozytorNadwodni.Tests;

/// <summary>
/// Starts the app through MauiProgram's container and the Android host stand-in, as a new process
/// would: HomeViewModel's static type map starts empty.
/// </summary>
public abstract class HostTestBase : IDisposable
{
    /// <summary>
    /// A file name unique to each test instance keeps stored logins from leaking between tests;
    /// Dispose deletes it.
    /// </summary>
    protected readonly string StoragePath = Path.Combine(Path.GetTempPath(), $"storage-{Guid.NewGuid()}.json");
    protected readonly StringWriter Output = new();
    protected Host Host;
    protected int Alerts;
    protected string LastAlert;
    protected bool AlertAnswer = true;

    protected Host Start()
    {
        // The field is found by name; if it is renamed, GetValue gets a null FieldInfo and Start
        // throws NullReferenceException.
        var knownTypes = typeof(HomeViewModel).GetField("m_knownTypes", BindingFlags.NonPublic | BindingFlags.Static);
        ((System.Collections.IDictionary)knownTypes.GetValue(null)).Clear();
        // Alerts is incremented with Interlocked because the callback can run off the test thread;
        // tests set AlertAnswer before the tap that raises the alert.
        Host = new Host(StoragePath, TextWriter.Synchronized(Output), arguments =>
        {
            LastAlert = arguments.Message;
            Interlocked.Increment(ref Alerts);
            return Task.FromResult(AlertAnswer);
        });
        Host.Start();
        return Host;
    }

    /// <summary>
    /// Writes the two keys the app reads when it starts: "hasAuth" holding a UserInfo as JSON, and
    /// "Address" without a port.
    /// </summary>
    protected Task StoreUser(string token = "token", string address = "tcp://127.0.0.1")
    {
        var storage = new FileSecureStorage(StoragePath);
        var user = new UserInfo { Token = token, Username = "jan", Fullname = "Jan Kowalski", PersonId = 11 };
        return Task.WhenAll(storage.SetAsync("hasAuth", JsonSerializer.Serialize(user)), storage.SetAsync("Address", address));
    }

    protected T Get<T>() => Host.Services.GetRequiredService<T>();

    protected Page Page => UiThread.Instance.Invoke(() => Host.Page);

    /// <summary>
    /// Checks the condition on the UI thread every 50 ms and fails the test once the given number
    /// of seconds (15 by default) has passed.
    /// </summary>
    protected static void WaitFor(Func<bool> condition, int seconds = 15)
    {
        var end = DateTime.UtcNow.AddSeconds(seconds);
        while (!UiThread.Instance.Invoke(condition))
        {
            Assert.True(DateTime.UtcNow < end, "The app did not get there in time.");
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Host is null when a test never called Start.
    /// </summary>
    public virtual void Dispose()
    {
        Host?.Dispose();
        File.Delete(StoragePath);
    }
}

public class HostTests : HostTestBase
{
    [Fact]
    public void StartShowsTheLoadingPageThenLoginWhenNothingIsStored()
    {
        Start();

        // The loading page is written to output before anything else, so Output begins with its
        // header.
        Assert.StartsWith("=== LoadingPage ===", Output.ToString());
        WaitFor(() => Page is LoginPage);
        Assert.Contains("[Zaloguj]", Host.Screen());
    }

    [Fact]
    public async Task StartWithAStoredUserGoesHomeAndHandsTheAddressToTheUserProvider()
    {
        await StoreUser();
        Start();

        WaitFor(() => Page is HomePage);
        var userProvider = Get<IUserProvider>();
        // The stored address has no port, so the user provider gets it with the request port 5264
        // added.
        Assert.Equal("tcp://127.0.0.1:5264", userProvider.Address);
        Assert.Equal("jan", userProvider.UserInfo.Username);
    }

    [Fact]
    public async Task LoginRefusalsSetTheirMessageAndSuccessSavesTheUserAndGoesHome()
    {
        Start();
        WaitFor(() => Page is LoginPage);
        var viewModel = Get<LoginViewModel>();
        Host.Type(1, "tcp://127.0.0.1");
        Host.Type(2, "jan");

        // An empty password is rejected before any request is sent.
        Host.Tap("Zaloguj");
        WaitFor(() => viewModel.Message == "Login i hasło jest wymagane." && viewModel.IsError);

        Host.Type(3, "flisak1");
        Host.Tap("Zaloguj");
        // No server is running yet, so the longer wait lets the request fail and produce the
        // bad-response message.
        WaitFor(() => viewModel.Message == "Nieprawidłowa odpowiedź z serwera..." && viewModel.IsError, 20);

        // The server starts only now, so this attempt is the first one a server actually answers,
        // and the refusal stores nothing.
        using var server = ServerTests.StartServer();
        Host.Type(3, "wrong");
        Host.Tap("Zaloguj");
        WaitFor(() => viewModel.Message == "Nieprawidłowy login lub hasło." && viewModel.IsError);
        Assert.Null(await Host.Storage.GetAsync("hasAuth"));

        Host.Type(3, "flisak1");
        Host.Tap("Zaloguj");
        WaitFor(() => Page is HomePage);
        var saved = JsonSerializer.Deserialize<UserInfo>(await Host.Storage.GetAsync("hasAuth"));
        Assert.Equal("Jan Kowalski", saved.Fullname);
        Assert.Equal("tcp://127.0.0.1", await Host.Storage.GetAsync("Address"));
        WaitFor(() => Get<HomeViewModel>().Rafts.Count == 5);
    }

    [Fact]
    public async Task LogoutAsksAndOnlyAYesForgetsTheUser()
    {
        await StoreUser();
        Start();
        WaitFor(() => Page is HomePage);
        Host.Tap("Konto");
        WaitFor(() => Page is AccountPage);

        // Answering no must keep the account page open and the stored user in place.
        AlertAnswer = false;
        Host.Tap("Wyloguj");
        WaitFor(() => Alerts == 1);
        Assert.IsType<AccountPage>(Page);
        Assert.NotNull(await Host.Storage.GetAsync("hasAuth"));

        AlertAnswer = true;
        Host.Tap("Wyloguj");
        WaitFor(() => Page is LoginPage);
        Assert.Null(await Host.Storage.GetAsync("hasAuth"));
    }
}
