using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.AspNetCore.Builder;

namespace OBDEVAN.Santa.Mobile.Tests;

/// <summary>
/// Points the app's remote addresses at this machine before anything reads them: the countdown
/// clock at <see cref="ScriptedClock"/>, the chat services at the stand-in servers.
/// </summary>
public static class Remote
{
    public const string ClockUri = "http://127.0.0.1:5391/api/timer/";
    public const string ServersUri = "http://127.0.0.1:5392";

    [ModuleInitializer]
    internal static void PointSettingsHere()
    {
        Environment.SetEnvironmentVariable("OBDEVAN_COUNTDOWN_API_URI", ClockUri);
        Environment.SetEnvironmentVariable("OBDEVAN_CHAT_TOKEN_URI", ServersUri + "/api/directline/token");
        Environment.SetEnvironmentVariable("OBDEVAN_DIRECTLINE_BASE_URI", ServersUri + "/v3/directline/");
    }

    /// <summary>Taps a view as a finger would, through its tap gesture recognizer.</summary>
    public static void Tap(View view)
    {
        var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().Single();
        typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(tap, new object[] { view, null });
    }
}

/// <summary>A clock API whose answer the test sets: a body with a status.</summary>
public static class ScriptedClock
{
    private static readonly HttpListener listener = Start();

    public static string Body { get; set; } = "";
    public static HttpStatusCode Status { get; set; } = HttpStatusCode.OK;

    public static void Answer(string body, HttpStatusCode status = HttpStatusCode.OK)
    {
        _ = listener;
        Body = body;
        Status = status;
    }

    private static HttpListener Start()
    {
        var httpListener = new HttpListener();
        httpListener.Prefixes.Add(Remote.ClockUri);
        httpListener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                var context = await httpListener.GetContextAsync();
                context.Response.StatusCode = (int)Status;
                var bytes = Encoding.UTF8.GetBytes(Body);
                await context.Response.OutputStream.WriteAsync(bytes);
                context.Response.Close();
            }
        });
        return httpListener;
    }
}

/// <summary>The stand-in chat servers at <see cref="Remote.ServersUri"/>, started and stopped by the tests.</summary>
public static class ChatServers
{
    private static WebApplication app;

    public static void Start()
    {
        if (app != null)
            return;
        app = StandInServers.Create(Remote.ServersUri, null);
        app.StartAsync().Wait();
    }

    public static void Stop()
    {
        app?.StopAsync().Wait();
        app?.DisposeAsync().AsTask().Wait();
        app = null;
    }
}
