// Stand-in for CommunityToolkit.Maui (not served by NuGet here): the toast and the snackbar that
// DialogService shows. Show() writes the text on its own line to the console, the host's screen.
namespace CommunityToolkit.Maui.Alerts;

public class Toast
{
    private string m_text;

    public static Toast Make(string message, Core.ToastDuration duration = Core.ToastDuration.Short, double textSize = 14) =>
        new() { m_text = message };

    public Task Show()
    {
        Console.WriteLine(m_text);
        return Task.CompletedTask;
    }
}

public class Snackbar
{
    private string m_text;

    public static Snackbar Make(string message, Action action = null, string actionButtonText = "OK") =>
        new() { m_text = $"{message} [{actionButtonText}]" };

    public Task Show()
    {
        Console.WriteLine(m_text);
        return Task.CompletedTask;
    }
}
