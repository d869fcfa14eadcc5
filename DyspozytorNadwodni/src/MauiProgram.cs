/*
 * Builds the MAUI app by registering the root App and the community toolkit, then the services,
 * view models and pages, and returns the built app. Services and view models are single shared
 * instances, while pages are built anew on each request.
 */
using CommunityToolkit.Maui;
using DyspozytorNadwodni.Services;
using DyspozytorNadwodni.ViewModels;
using DyspozytorNadwodni.Views;

namespace DyspozytorNadwodni;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit();

        builder.Services.AddSingleton<IUserProvider, UserProvider>();
        builder.Services.AddSingleton<IConcurrencyService, ConcurrencyService>();
        builder.Services.AddSingleton<IDialogService, DialogService>();
        builder.Services.AddSingleton<IReactiveQueueRaftWaterDispatcher, ReactiveQueueRaftWaterDispatcher>();
        builder.Services.AddSingleton<RaftToSailViewModelFactory>();

        // HomeViewModel keeps a static type map that refuses a second instance, so the view models
        // are singletons.
        builder.Services.AddSingleton<ConnectivityStatusViewModel>();
        builder.Services.AddSingleton<HomeViewModel>();
        builder.Services.AddSingleton<LoginViewModel>();
        builder.Services.AddSingleton<LoadingViewModel>();

        // A new page instance binds to the same singleton view model, so that view model's state
        // outlives the page.
        builder.Services.AddTransient<LoadingPage>();
        builder.Services.AddTransient<LoginPage>();
        builder.Services.AddTransient<HomePage>();
        builder.Services.AddTransient<AccountPage>();

        return builder.Build();
    }
}
