// Stand-in for the water-dispatch server (the maker's own, not to be had here): serves the
// dispatcher app on ports 5264 (requests) and 5263 (publishing) of a host address, and takes lines
// from its console that change the queue so the app can be watched following it live.
using WaterDispatcherServer;

var host = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("WATER_DISPATCHER_HOST") ?? "127.0.0.1";
var secret = Environment.GetEnvironmentVariable("WATER_DISPATCHER_SECRET") ?? "water-dispatcher-stand-in-secret";
var dataPath = Environment.GetEnvironmentVariable("WATER_DISPATCHER_DATA") ?? Path.Combine(AppContext.BaseDirectory, "data.json");

using var server = new DispatcherServer(host, ServerData.Load(dataPath), secret);
server.Start();
Console.WriteLine($"Water-dispatch server stand-in on tcp://{host}:5264 and tcp://{host}:5263");
Console.WriteLine("Commands: add <raft number>, remove <raft number>, list, quit");

while (true)
{
    var line = Console.ReadLine();
    if (line == null)
    {
        // No console (started in the background): serve until the process is stopped.
        Thread.Sleep(Timeout.Infinite);
    }

    var parts = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    var command = parts.Length > 0 ? parts[0] : "";
    if (command == "quit")
    {
        break;
    }

    if (command == "list")
    {
        foreach (var raft in server.Queue.OrderBy(x => x.RaftNumber))
        {
            Console.WriteLine(raft);
        }
    }
    else if (parts.Length == 2 && int.TryParse(parts[1], out var number) && command == "add")
    {
        Console.WriteLine($"added {server.AddRaft(number)}");
    }
    else if (parts.Length == 2 && int.TryParse(parts[1], out number) && command == "remove")
    {
        Console.WriteLine(server.RemoveRaft(number) ? $"removed raft {number}" : $"raft {number} is not queued");
    }
    else
    {
        Console.WriteLine("Commands: add <raft number>, remove <raft number>, list, quit");
    }
}
