/*
 * Builds the MAUI application by registering App, a bundled font, the Blazor WebView, localization
 * and MudBlazor services. It then adds three app singletons, each created by a factory lambda.
 */
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.Logging;
using MudBlazor.Services;
using OBDEVAN.Santa.Mobile.Services.Chat;
using OBDEVAN.Santa.Mobile.Services.Language;
using OBDEVAN.Santa.Mobile.Services.SantaTracker;
using OBDEVAN.Santa.Mobile.Services.SantaTracker.DateTimeRetriever;

namespace OBDEVAN.Santa.Mobile;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .ConfigureFonts(fonts => { fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular"); });

        builder.Services.AddMauiBlazorWebView();
        builder.Services.AddLocalization();
        builder.Services.AddMudServices();

        // A single SantaTrackerService is shared for the app's lifetime and is built with a
        // CountdownDateTimeAPIRetriever and a LocalDateTimeUtcRetriever.
        builder.Services.AddSingleton(_ =>
        {
            return new SantaTrackerService(new CountdownDateTimeAPIRetriever(), new LocalDateTimeUtcRetriever());
        });

        builder.Services.AddSingleton<LanguageService>(_ => { return new LanguageService(); });

        // The checker is registered under IChatAvailabilityChecker, so consumers resolve the
        // interface and receive this RadarAvailabilityChecker.
        builder.Services.AddSingleton<IChatAvailabilityChecker>(_ =>
        {
            return new RadarAvailabilityChecker();
        });

        return builder.Build();
    }
}
