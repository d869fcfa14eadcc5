// Part of the Android host stand-in: starts the app as MainApplication does
// (MauiProgram.CreateMauiApp), opens the App's window with its AppShell, shows the page the Shell is
// on as text, sends Appearing and Disappearing as that page changes, and takes taps and typing.
using System.Reflection;
using System.Text;
using DyspozytorNadwodni;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;
using ReactiveUI;

namespace AndroidHost;

public sealed class Host : IDisposable
{
    private readonly TextWriter m_output;
    private MauiApp m_app;
    private IMauiContext m_context;

    /// <summary>
    /// storagePath is the file that keeps SecureStorage; alert answers each alert the app shows.
    /// </summary>
    public Host(string storagePath, TextWriter output, Func<AlertArguments, Task<bool>> alert)
    {
        m_output = output;
        Alert = alert;
        Storage = new FileSecureStorage(storagePath);
    }

    public FileSecureStorage Storage { get; }
    public Func<AlertArguments, Task<bool>> Alert { get; set; }
    public IServiceProvider Services => m_app.Services;
    public Page Page { get; private set; }

    private static Shell Shell => Shell.Current;

    /// <summary>
    /// The tab bar of the page shown (page, its ShellContent, ShellSection, then the TabBar).
    /// </summary>
    private TabBar TabBar => Page.Parent?.Parent?.Parent as TabBar;

    public void Start()
    {
        DispatcherProvider.SetCurrent(UiThread.Instance);
        typeof(SecureStorage).GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static)!.Invoke(null, new object[] { Storage });
        DependencyService.Register<IFontNamedSizeService, FontNamedSizeService>();

        UiThread.Instance.Invoke(() =>
        {
            // Set from the main thread: under a test runner ReactiveUI keeps this per thread.
            RxApp.MainThreadScheduler = new System.Reactive.Concurrency.SynchronizationContextScheduler(UiThread.Instance);
            m_app = MauiProgram.CreateMauiApp();
            m_context = new MauiContext(new HostServices(m_app.Services, (page, arguments) => Alert(arguments)));
            var app = m_app.Services.GetRequiredService<IApplication>();
            var window = (Window)app.CreateWindow(null);
            window.Handler = new HostHandler(m_context);
            Shell.Handler = new HostHandler(m_context);
            // Without a platform the Shell raises no Navigated event; its CurrentState follows each
            // navigation.
            Shell.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == nameof(Shell.CurrentState))
                {
                    UiThread.Instance.Dispatch(ShowCurrentPage);
                }
            };
            ShowCurrentPage();
        });
    }

    private void ShowCurrentPage()
    {
        var page = ((IShellContentController)Shell.CurrentItem.CurrentItem.CurrentItem).GetOrCreateContent();
        if (page == Page)
        {
            return;
        }

        (Page as IPageController)?.SendDisappearing();
        Page = page;
        page.Handler ??= new HostHandler(m_context);
        ((IPageController)page).SendAppearing();
        m_output.WriteLine(Screen());
    }

    /// <summary>
    /// The page shown: its labels, its entries (numbered, a password as stars), its buttons and the
    /// tabs of its tab bar.
    /// </summary>
    public string Screen() => UiThread.Instance.Invoke(() =>
    {
        var text = new StringBuilder($"=== {Page.Title ?? Page.GetType().Name} ===\n");
        var entry = 0;
        var buttons = new List<string>();
        foreach (var element in Elements(Page))
        {
            if (element is Button button)
            {
                buttons.Add($"[{button.Text}]");
                continue;
            }

            if (buttons.Count > 0)
            {
                text.AppendLine(string.Join(" ", buttons));
                buttons.Clear();
            }

            if (element is Label { Text.Length: > 0 } label)
            {
                text.AppendLine(label.Text);
            }
            else if (element is Entry field)
            {
                var value = field.IsPassword ? new string('*', field.Text?.Length ?? 0) : field.Text;
                text.AppendLine($"entry {++entry} ({field.Placeholder ?? field.StyleId}): {value}");
            }
        }

        if (buttons.Count > 0)
        {
            text.AppendLine(string.Join(" ", buttons));
        }

        if (TabBar is { } tabBar)
        {
            text.AppendLine("tabs: " + string.Join(" | ", tabBar.Items.Select(x => x == tabBar.CurrentItem ? $"<{x.Title}>" : x.Title)));
        }

        return text.ToString().TrimEnd();
    });

    private static IEnumerable<Element> Elements(IVisualTreeElement parent)
    {
        foreach (var child in parent.GetVisualChildren())
        {
            if (child is Element element)
            {
                yield return element;
            }

            foreach (var descendant in Elements(child))
            {
                yield return descendant;
            }
        }
    }

    /// <summary>
    /// Types the text into the entry with that number on the screen.
    /// </summary>
    public void Type(int entry, string text) => UiThread.Instance.Invoke(() =>
    {
        var field = Elements(Page).OfType<Entry>().ElementAtOrDefault(entry - 1) ?? throw new ArgumentException($"No entry {entry}.");
        field.Text = text;
    });

    /// <summary>
    /// Taps the button, or the tab, with that text.
    /// </summary>
    public void Tap(string text) => UiThread.Instance.Invoke(() =>
    {
        var button = Elements(Page).OfType<Button>().FirstOrDefault(x => x.Text == text);
        if (button != null)
        {
            ((IButtonController)button).SendClicked();
            return;
        }

        var tab = TabBar?.Items.FirstOrDefault(x => x.Title == text) ?? throw new ArgumentException($"No button {text}.");
        _ = Shell.GoToAsync($"///{tab.CurrentItem.Route}");
    });

    /// <summary>
    /// Leaves the page shown and ends the app's services, as Android does when the app closes.
    /// </summary>
    public void Dispose() => UiThread.Instance.Invoke(() =>
    {
        (Page as IPageController)?.SendDisappearing();
        m_app?.Dispose();
    });
}
