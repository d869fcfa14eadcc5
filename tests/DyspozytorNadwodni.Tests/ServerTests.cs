/*
 * Drives the app's WaterDispatcherClient directly against a DispatcherServer on loopback, with no
 * UI involved. StartServer loads the same data.json each time, so every server begins with rafts
 * 3, 8, 14, 19 and 27; each test disposes its server and client through using. Tests log in first
 * because the snapshot and sail requests need the returned token.
 */
using Common;
using DyspozytorNadwodni.Comms;
using WaterDispatcherServer;
using Xunit;

namespace DyspozytorNadwodni.Tests;

/// <summary>
/// The app's WaterDispatcherClient against the server stand-in on loopback.
/// </summary>
public class ServerTests
{
    /// <summary>
    /// HomeTests signs its stored tokens with this secret so that the servers started here accept
    /// them.
    /// </summary>
    public const string Secret = "test-secret";

    public static DispatcherServer StartServer()
    {
        var server = new DispatcherServer("127.0.0.1", ServerData.Load(Path.Combine(AppContext.BaseDirectory, "data.json")), Secret);
        server.Start();
        return server;
    }

    private static WaterDispatcherClient Connect()
    {
        // A five-second timeout on the request port, 5264.
        var client = new WaterDispatcherClient(TimeSpan.FromSeconds(5), "tcp://127.0.0.1:5264");
        client.Connect();
        return client;
    }

    [Fact]
    public async Task LoginGivesATokenOfTheUserAndRefusesAWrongPassword()
    {
        using var server = StartServer();
        using var client = Connect();

        var ok = await client.Login("jan", "flisak1");
        Assert.True(ok.IsSuccess);
        Assert.Equal("Jan Kowalski", ok.Fullname);
        Assert.Equal("jan", new Common.Auth.TokenManager(Secret, 60).VerifyToken(ok.Token).Username);

        var refused = await client.Login("jan", "wrong");
        Assert.False(refused.IsSuccess);
        Assert.Equal("Nieprawidłowy login lub hasło.", refused.Message);
    }

    [Fact]
    public async Task SnapshotReturnsTheQueueAndSetSailedTakesTheRaftOut()
    {
        using var server = StartServer();
        using var client = Connect();
        var token = (await client.Login("anna", "flisak2")).Token;

        var queue = client.GetSnapshot(token);
        Assert.Equal(new[] { 3, 8, 14, 19, 27 }, queue.Select(x => x.RaftNumber).OrderBy(x => x));
        // Each raft's Key is its Id written as text.
        Assert.All(queue, x => Assert.Equal(x.Id.ToString(), x.Key));

        Assert.NotNull(await client.SetRaftAsSailed(token, new List<long> { 102 }));
        Assert.DoesNotContain(client.GetSnapshot(token), x => x.Id == 102);
        Assert.DoesNotContain(server.Queue, x => x.Id == 102);

        // A second attempt to sail id 102 finds nothing in the queue and fails with code 404, and
        // the queue stays at four.
        var error = await Assert.ThrowsAsync<ErrorResponseException>(() => client.SetRaftAsSailed(token, new List<long> { 102 }));
        Assert.Equal(404, error.ErrorCode);
        Assert.Equal(4, server.Queue.Count);
    }

    [Fact]
    public void SnapshotWithABadTokenIsRefused()
    {
        using var server = StartServer();
        using var client = Connect();
        // A token signed with a different secret is rejected with a 403 carried in
        // AuthResponseException.
        var foreign = new Common.Auth.TokenManager("another-secret", 60).GenerateToken(new Common.Auth.User { Username = "jan" });

        var error = Assert.Throws<AuthResponseException>(() => client.GetSnapshot(foreign));
        Assert.Equal(403, error.ErrorDetail.ErrorCode);
    }
}
