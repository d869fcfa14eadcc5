// Stand-in for CommunityToolkit.Maui (not served by NuGet here): the builder call the app makes. The
// stand-in's layout needs no registration, so the builder is handed back as it is.
namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
    public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
}
