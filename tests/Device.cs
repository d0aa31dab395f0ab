using Android.Runtime;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OBDEVAN.Santa.Mobile.Tests;

/// <summary>
/// Starts the app once, as the stand-in device does: MainApplication creates the MAUI app through
/// MauiProgram, and MainActivity shows the App's MainPage.
/// </summary>
public static class Device
{
    private static readonly Lazy<MainActivity> activity = new(() =>
    {
        Microsoft.Maui.PlatformServices.Initialize();
        return Microsoft.Maui.PlatformServices.InvokeAsync(() =>
        {
            new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
            var mainActivity = new MainActivity();
            mainActivity.Create();
            return mainActivity;
        }).Result;
    });

    public static MainActivity Activity => activity.Value;

    public static IServiceProvider Services => Activity is null ? null : Microsoft.Maui.MauiApplication.Current.Services;

    public static INavigation Navigation => Application.Current.MainPage.Navigation;

    /// <summary>A bUnit context whose services fall back on the app's own registrations.</summary>
    public static BunitContext Context()
    {
        var context = new BunitContext();
        context.JSInterop.Mode = JSRuntimeMode.Loose;
        // MudBlazor's services bind to the page's JS runtime and navigation, which bUnit provides.
        context.Services.AddMudServices();
        context.Services.AddFallbackServiceProvider(Services);
        return context;
    }

    /// <summary>Runs on the main thread and waits until the work it posted there has run too.</summary>
    public static T OnMainThread<T>(Func<T> function)
    {
        _ = Activity;
        var result = Microsoft.Maui.PlatformServices.InvokeAsync(function).Result;
        Microsoft.Maui.PlatformServices.InvokeAsync(() => true).Wait();
        return result;
    }

    public static void CloseModals()
    {
        OnMainThread(() => { while (Navigation.ModalStack.Count > 0) Navigation.PopModalAsync(false); return true; });
    }

    public static void WaitFor(Func<bool> condition, int seconds = 10)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        while (!condition())
        {
            if (DateTime.UtcNow > until)
                throw new TimeoutException();
            Thread.Sleep(50);
        }
    }
}
