// Stand-in Android device. It starts the app as Android does (MainApplication, then MainActivity, on
// the main thread), and shows MainActivity's page, MainPage's BlazorWebView, to a browser: files come
// through the web view manager, and blazor.webview.js's window.external messages travel over a
// WebSocket. Listens on 127.0.0.1 only; DEVICE_PORT changes the port (5000).
using System.Net.WebSockets;
using System.Text;
using System.Threading.Channels;
using Android.Runtime;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.AspNetCore.Http.Extensions;
using Microsoft.Maui;
using OBDEVAN.Santa.Mobile;

var port = Environment.GetEnvironmentVariable("DEVICE_PORT") ?? "5000";
var appBaseUri = new Uri($"http://127.0.0.1:{port}/");

var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, EnvironmentName = Environments.Development });
builder.WebHost.UseUrls(appBaseUri.ToString());
builder.Logging.SetMinimumLevel(LogLevel.Warning);
var web = builder.Build();

PlatformServices.Initialize();
var activity = await PlatformServices.InvokeAsync(() =>
{
    // On a device, Android itself creates the application and the activity and passes a real JNI
    // handle. Here both are built directly on the main thread with a zero handle.
    new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer).OnCreate();
    var mainActivity = new MainActivity();
    mainActivity.Create();
    return mainActivity;
});
// MAUI pages have no renderer here: the device tells when one opens or closes over the web view.
Application.Current.ModalPushed += (_, e) => Console.WriteLine($"Page opened: {e.Modal.GetType().Name}");
Application.Current.ModalPopped += (_, e) => Console.WriteLine($"Page closed: {e.Modal.GetType().Name}");
var page = (ContentPage)((Window)activity.Window).Page;
var webView = (BlazorWebView)page.Content;
var manager = await webView.StartAsync(MauiApplication.Current.Services, appBaseUri, web.Environment.WebRootFileProvider);

const string Bridge = """
<script>
(function () {
    var pending = [], receive = null;
    var socket = new WebSocket('ws://' + location.host + '/_webview');
    socket.onopen = function () { pending.forEach(function (m) { socket.send(m); }); pending = []; };
    socket.onmessage = function (e) { if (receive) receive(e.data); };
    window.external.sendMessage = function (m) { if (socket.readyState === 1) socket.send(m); else pending.push(m); };
    window.external.receiveMessage = function (callback) { receive = callback; };
})();
</script>
""";

// On Android, the BlazorWebView passes these messages through the Android WebView's own message
// channel. Here a WebSocket at /_webview carries them between the browser page and the manager.
web.UseWebSockets();
web.Map("/_webview", async context =>
{
    if (!context.WebSockets.IsWebSocketRequest)
    {
        context.Response.StatusCode = 400;
        return;
    }
    using var socket = await context.WebSockets.AcceptWebSocketAsync();
    var outgoing = Channel.CreateUnbounded<string>(new UnboundedChannelOptions { SingleReader = true });
    manager.Attach(message => outgoing.Writer.TryWrite(message));
    var sending = Task.Run(async () =>
    {
        await foreach (var message in outgoing.Reader.ReadAllAsync())
        {
            if (socket.State != WebSocketState.Open)
                break;
            await socket.SendAsync(Encoding.UTF8.GetBytes(message), WebSocketMessageType.Text, true, CancellationToken.None);
        }
    });
    var buffer = new byte[64 * 1024];
    var received = new MemoryStream();
    try
    {
        while (socket.State == WebSocketState.Open)
        {
            var result = await socket.ReceiveAsync(buffer, CancellationToken.None);
            if (result.MessageType == WebSocketMessageType.Close)
                break;
            received.Write(buffer, 0, result.Count);
            if (result.EndOfMessage)
            {
                manager.Receive(Encoding.UTF8.GetString(received.GetBuffer(), 0, (int)received.Length));
                received.SetLength(0);
            }
        }
    }
    catch (WebSocketException)
    {
    }
    outgoing.Writer.TryComplete();
    await sending;
});
web.MapFallback("{**path}", async context =>
{
    var uri = new Uri(appBaseUri, context.Request.GetEncodedPathAndQuery()).ToString();
    if (!manager.TryGetResponse(uri, out var status, out var content, out var headers))
    {
        context.Response.StatusCode = 404;
        return;
    }
    context.Response.StatusCode = status;
    foreach (var header in headers)
        context.Response.Headers[header.Key] = header.Value;
    using (content)
    {
        if (headers.TryGetValue("Content-Type", out var type) && type.StartsWith("text/html"))
        {
            var html = await new StreamReader(content).ReadToEndAsync();
            context.Response.Headers.ContentLength = null;
            await context.Response.WriteAsync(html.Replace("<head>", "<head>" + Bridge));
        }
        else
        {
            await content.CopyToAsync(context.Response.Body);
        }
    }
});

Console.WriteLine($"The app's web view is at {appBaseUri}");
await web.RunAsync();
