/*
 * Runs the whole app with a logged-in user against a real DispatcherServer on loopback and watches
 * HomeViewModel.Rafts follow changes made on the server side. Each test gets its own server from
 * ServerTests.StartServer, because xUnit builds a new instance for every test; one test stops the
 * server and replaces it, and Dispose then stops whichever instance is current.
 */
using Common;
using Common.Auth;
using DyspozytorNadwodni.Services;
using DyspozytorNadwodni.ViewModels;
using DyspozytorNadwodni.Views;
using AndroidHost;
using WaterDispatcherServer;
using Xunit;

namespace DyspozytorNadwodni.Tests;

/// <summary>
/// The home page's queue, connection panel and sending off, with the server stand-in on loopback.
/// </summary>
public class HomeTests : HostTestBase
{
    private DispatcherServer m_server = ServerTests.StartServer();

    private async Task<HomeViewModel> StartHome()
    {
        // The token is signed with the server's secret so its queue request is accepted, and it is
        // stored before Start because the app reads storage when it starts.
        await StoreUser(new TokenManager(ServerTests.Secret, 60).GenerateToken(new User { Username = "jan", PersonId = 11 }));
        Start();
        WaitFor(() => Page is HomePage);
        var home = Get<HomeViewModel>();
        // The server begins with five rafts, so reaching a count of five means the first snapshot
        // has arrived.
        WaitFor(() => home.Rafts.Count == 5);
        return home;
    }

    /// <summary>
    /// Rafts is read on the UI thread so the test never reads the list while the app is changing
    /// it.
    /// </summary>
    private static int[] Numbers(HomeViewModel home) => UiThread.Instance.Invoke(() => home.Rafts.Select(x => x.Number).ToArray());

    [Fact]
    public async Task QueueComesInNumberOrderAndFollowsTheServer()
    {
        var home = await StartHome();
        Assert.Equal(new[] { 3, 8, 14, 19, 27 }, Numbers(home));
        Assert.Contains("[3] [8] [14] [19] [27]", Host.Screen());

        // Raft 5 is expected between 3 and 8, which checks that new rafts are inserted in number
        // order rather than appended.
        m_server.AddRaft(5);
        WaitFor(() => Numbers(home).SequenceEqual(new[] { 3, 5, 8, 14, 19, 27 }));

        m_server.RemoveRaft(14);
        WaitFor(() => Numbers(home).SequenceEqual(new[] { 3, 5, 8, 19, 27 }));

        var three = m_server.Queue.First(x => x.RaftNumber == 3);
        // The change reuses raft 3's Id, Key and QueueId but carries number 20, so the app has to
        // treat it as an update: 3 disappears and 20 lands between 19 and 27.
        Get<IReactiveQueueRaftWaterDispatcher>().PublishChange(new RaftToSail { Id = three.Id, Key = three.Key, QueueId = three.QueueId, RaftNumber = 20 });
        WaitFor(() => Numbers(home).SequenceEqual(new[] { 5, 8, 19, 20, 27 }));
    }

    [Fact]
    public void StatusConnectsThenWaitsForAStoppedServerAndReloadsWhenItIsBack()
    {
        Start();
        WaitFor(() => Page is LoginPage);
        var status = Get<ConnectivityStatusViewModel>();
        var seen = new List<string>();
        // Only a status that differs from the last one recorded is added, so repeated
        // notifications of the same value are not counted twice.
        status.PropertyChanged += (sender, e) =>
        {
            if (e.PropertyName == nameof(status.Status) && seen.LastOrDefault() != status.Status)
            {
                seen.Add(status.Status);
            }
        };
        // Fields 1 to 3 are, in that order, address, user name and password.
        Host.Type(1, "tcp://127.0.0.1");
        Host.Type(2, "anna");
        Host.Type(3, "flisak2");
        Host.Tap("Zaloguj");

        WaitFor(() => status.Status == "Połączono");
        Assert.Equal(new[] { "Łączenie...", "Połączono" }, seen);
        Assert.Equal("(anna) - Anna Nowak", status.LoggedAs);
        // The status shows the publishing port 5263 added to the typed address, whereas the user
        // provider shows the request port.
        Assert.Equal("tcp://127.0.0.1:5263", status.Server);

        m_server.Dispose();
        // The wait is longer than the default so the app has time to notice the server is gone.
        WaitFor(() => status.Status == "Łączenie..." && status.Disconnected, 20);

        m_server = ServerTests.StartServer();
        // The restarted server reloads its five rafts, and 3 is removed straight away, so the home
        // list can only match by reloading from the new server.
        m_server.RemoveRaft(3);
        WaitFor(() => status.Status == "Połączono", 20);
        WaitFor(() => Numbers(Get<HomeViewModel>()).SequenceEqual(new[] { 8, 14, 19, 27 }));
    }

    [Fact]
    public async Task StatusIsDisconnectedWhenTheServerRefusesTheQueueOfAnExpiredLogin()
    {
        // A lifetime of -1 makes the stored token expired, so the server refuses the queue; the
        // status ends at "Rozłączono" and the list stays empty.
        await StoreUser(new TokenManager(ServerTests.Secret, 60).GenerateToken(new User { Username = "jan" }, -1));
        Start();
        WaitFor(() => Page is HomePage);
        WaitFor(() => Get<ConnectivityStatusViewModel>().Status == "Rozłączono");
        Assert.Empty(Get<HomeViewModel>().Rafts);
    }

    [Fact]
    public async Task SendingARaftOffAsksFirstThenTakesItOutOfTheServerQueueAndTheListAndARefusalShowsAnAlert()
    {
        var home = await StartHome();
        var console = Console.Out;
        var toasts = new StringWriter();
        // Toasts are read from console output, and the writer is synchronized because the app may
        // write to it from another thread; the finally block restores the old writer.
        Console.SetOut(TextWriter.Synchronized(toasts));
        try
        {
            // Answering no to the confirmation must leave raft 8 both in the app's list and in the
            // server's queue.
            AlertAnswer = false;
            Host.Tap("8");
            WaitFor(() => Alerts == 1 && !home.IsBusy);
            Assert.Equal("Czy na pewno chcesz wysłać łódź nr 8 do spływu?", LastAlert);
            Assert.Contains(8, Numbers(home));
            Assert.Contains(m_server.Queue, x => x.RaftNumber == 8);

            AlertAnswer = true;
            Host.Tap("8");
            WaitFor(() => !Numbers(home).Contains(8));
            Assert.DoesNotContain(m_server.Queue, x => x.RaftNumber == 8);
            WaitFor(() => toasts.ToString().Contains("Łódź nr 8 została wysłana do spływu."));

            // Raft 99 with queue id 999 has no row to tap, so the command is run directly; the
            // server does not know that id and refuses.
            var gone = Get<RaftToSailViewModelFactory>().Create(99);
            gone.QueueRaftId = 999;
            await UiThread.Instance.Invoke(() => home.SentToSailCommand.ExecuteAsync(gone));
            // Four alerts in total: two confirmations for raft 8, one for raft 99, and the alert
            // reporting the refusal.
            Assert.Equal(4, Alerts);
            Assert.Equal("Wystąpił problem z wysyłaniem łodzi do spływu.", LastAlert);
            Assert.Equal(new[] { 3, 14, 19, 27 }, Numbers(home));
            Assert.Equal(4, m_server.Queue.Count);
        }
        finally
        {
            Console.SetOut(console);
        }
    }

    /// <summary>
    /// The app host is disposed first, then the server, so the app does not go on talking to a
    /// server that is already gone.
    /// </summary>
    public override void Dispose()
    {
        base.Dispose();
        m_server.Dispose();
    }
}
