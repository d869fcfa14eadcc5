// Stand-in for CommunityToolkit.Maui (not served by NuGet here): how long a toast stays on screen.
namespace CommunityToolkit.Maui.Core;

public enum ToastDuration
{
    Short,
    Long
}
