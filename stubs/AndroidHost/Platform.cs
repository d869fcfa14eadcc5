// Part of the Android host stand-in: what the platform gives the app. SecureStorage kept in a file,
// the named font sizes, and a handler for the window and each page shown. The handler renders
// nothing; its MauiContext serves the app's own services and the answer to an alert.
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;

namespace AndroidHost;

/// <summary>
/// Keeps the values as plain JSON in one file, where the platform's SecureStorage encrypts them.
/// Each call reads the whole file, or rewrites the whole file.
/// </summary>
public sealed class FileSecureStorage : ISecureStorage
{
    private readonly string m_path;

    public FileSecureStorage(string path) => m_path = path;

    private Dictionary<string, string> Read() => File.Exists(m_path)
        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(m_path))
        : new Dictionary<string, string>();

    private void Write(Dictionary<string, string> values)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(m_path)));
        File.WriteAllText(m_path, JsonSerializer.Serialize(values));
    }

    public Task<string> GetAsync(string key) => Task.FromResult(Read().GetValueOrDefault(key));

    public Task SetAsync(string key, string value)
    {
        var values = Read();
        values[key] = value;
        Write(values);
        return Task.CompletedTask;
    }

    public bool Remove(string key)
    {
        var values = Read();
        var removed = values.Remove(key);
        Write(values);
        return removed;
    }

    public void RemoveAll() => Write(new Dictionary<string, string>());
}

public sealed class FontNamedSizeService : IFontNamedSizeService
{
    public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => size switch
    {
        NamedSize.Micro => 10,
        NamedSize.Small => 14,
        NamedSize.Medium => 17,
        NamedSize.Large => 22,
        _ => 14
    };
}

/// <summary>
/// The app's services, and the alert answer that a platform registers under its key.
/// </summary>
public sealed class HostServices : IServiceProvider, IKeyedServiceProvider
{
    private const string AlertKey = "Microsoft.Maui.Controls.DisplayAlert";
    private readonly IServiceProvider m_services;
    private readonly Func<Page, AlertArguments, Task<bool>> m_alert;

    public HostServices(IServiceProvider services, Func<Page, AlertArguments, Task<bool>> alert)
    {
        m_services = services;
        m_alert = alert;
    }

    public object GetService(Type serviceType) => m_services.GetService(serviceType);

    public object GetKeyedService(Type serviceType, object serviceKey) =>
        AlertKey.Equals(serviceKey) && serviceType == typeof(Func<Page, AlertArguments, Task<bool>>)
            ? m_alert
            : ((IKeyedServiceProvider)m_services).GetKeyedService(serviceType, serviceKey);

    public object GetRequiredKeyedService(Type serviceType, object serviceKey) =>
        GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} under {serviceKey}.");
}

/// <summary>
/// Creates no platform view. PlatformView is null, property updates and commands do nothing, and
/// every measure gives Size.Zero, where a platform handler builds and lays out a native control.
/// </summary>
public sealed class HostHandler : IViewHandler
{
    public HostHandler(IMauiContext mauiContext) => MauiContext = mauiContext;

    public IMauiContext MauiContext { get; private set; }
    public IElement VirtualView { get; private set; }
    IView IViewHandler.VirtualView => VirtualView as IView;
    public object PlatformView => null;
    public bool HasContainer { get; set; }
    public object ContainerView => null;

    public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
    public void SetVirtualView(IElement view) => VirtualView = view;
    public void UpdateValue(string property) { }
    public void Invoke(string command, object args = null) { }
    public void DisconnectHandler() => VirtualView = null;
    public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;
    public void PlatformArrange(Rect frame) { }
}
