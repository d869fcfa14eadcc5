// Stand-in for the Android host (no machine here has Android or the MAUI platform layer): starts the
// app as MainApplication does and lets a person use it from a terminal, one command a line.
using AndroidHost;
using Microsoft.Maui.Controls.Internals;

var storagePath = args.Length > 0 ? args[0]
    : Environment.GetEnvironmentVariable("ANDROID_HOST_STORAGE") ?? Path.Combine(Environment.CurrentDirectory, "secure-storage.json");
const string Help = "Commands: type <entry number> <text>, tap <button or tab text>, show, quit";

TaskCompletionSource<bool> pendingAlert = null;
AlertArguments pendingArguments = null;
var host = new Host(storagePath, Console.Out, arguments =>
{
    Console.WriteLine($"--- {arguments.Title} ---\n{arguments.Message}\n{string.Join(" ", Answers(arguments).Select(x => $"[{x}]"))}");
    pendingArguments = arguments;
    pendingAlert = new TaskCompletionSource<bool>();
    return pendingAlert.Task;
});

host.Start();
Console.WriteLine(Help);
string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (pendingAlert != null)
    {
        // An alert takes its answer from the next line.
        var alert = pendingAlert;
        if (line != pendingArguments.Accept && line != pendingArguments.Cancel)
        {
            Console.WriteLine($"Answer {string.Join(" or ", Answers(pendingArguments))}");
            continue;
        }

        pendingAlert = null;
        alert.SetResult(line == pendingArguments.Accept);
        continue;
    }

    var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    try
    {
        if (line == "quit")
        {
            break;
        }
        else if (line == "show")
        {
            Console.WriteLine(host.Screen());
        }
        else if (parts.Length >= 2 && parts[0] == "type" && int.TryParse(parts[1], out var entry))
        {
            host.Type(entry, parts.Length == 3 ? parts[2] : "");
        }
        else if (parts.Length >= 2 && parts[0] == "tap")
        {
            host.Tap(line.Substring(4).Trim());
        }
        else
        {
            Console.WriteLine(Help);
        }
    }
    catch (ArgumentException ex)
    {
        Console.WriteLine(ex.Message);
    }
}

host.Dispose();

// An alert's answers: its accept, if it has one, and its cancel.
static IEnumerable<string> Answers(AlertArguments arguments) => new[] { arguments.Accept, arguments.Cancel }.Where(x => x != null);
