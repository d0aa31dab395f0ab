// Stand-in for MAUI's BlazorWebView (package Microsoft.AspNetCore.Components.WebView.Maui, not served
// here). It holds the host page and root components that MainPage.xaml sets, and renders them with the
// app's own services through the served WebViewManager; the stand-in device shows them to a browser.
using System.Collections.ObjectModel;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebView;
using Microsoft.AspNetCore.Components.WebView.Maui;
using Microsoft.Extensions.FileProviders;
using Microsoft.Maui;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2021/maui", "Microsoft.AspNetCore.Components.WebView.Maui")]

namespace Microsoft.AspNetCore.Components.WebView.Maui
{
    public class RootComponent
    {
        public string Selector { get; set; }
        public Type ComponentType { get; set; }
        public IDictionary<string, object> Parameters { get; set; }
    }

    public class RootComponentsCollection : ObservableCollection<RootComponent>
    {
    }

    public class BlazorWebView : View
    {
        public string HostPage { get; set; }

        public RootComponentsCollection RootComponents { get; } = new();

        /// <summary>
        /// Renders the root components for pages that attach at <paramref name="appBaseUri"/>; the
        /// host page and static files come from <paramref name="contentRoot"/>, MAUI's content root
        /// (the host page's folder).
        /// </summary>
        public async Task<BrowserWebViewManager> StartAsync(IServiceProvider services, Uri appBaseUri, IFileProvider contentRoot)
        {
            var hostPageRelativePath = Path.GetFileName(HostPage);
            var manager = await PlatformServices.InvokeAsync(() => new BrowserWebViewManager(services, appBaseUri, contentRoot, hostPageRelativePath));
            foreach (var component in RootComponents)
            {
                await manager.Dispatcher.InvokeAsync(() => manager.AddRootComponentAsync(component.ComponentType, component.Selector,
                    component.Parameters == null ? ParameterView.Empty : ParameterView.FromDictionary(component.Parameters)));
            }
            return manager;
        }
    }

    /// <summary>
    /// A WebViewManager whose page is a browser tab: messages from the page come in through
    /// <see cref="Receive"/>, and messages to it go out through the sender of the page last attached.
    /// </summary>
    public class BrowserWebViewManager : WebViewManager
    {
        private readonly Uri appBaseUri;
        private Action<string> sender;

        public BrowserWebViewManager(IServiceProvider services, Uri appBaseUri, IFileProvider contentRoot, string hostPageRelativePath)
            : base(services, new MainThreadDispatcher(), appBaseUri, contentRoot, new JSComponentConfigurationStore(), hostPageRelativePath)
        {
            this.appBaseUri = appBaseUri;
        }

        public void Attach(Action<string> pageSender) => sender = pageSender;

        public void Receive(string message) => MessageReceived(appBaseUri, message);

        public bool TryGetResponse(string uri, out int statusCode, out Stream content, out IDictionary<string, string> headers)
            => TryGetResponseContent(uri, allowFallbackOnHostPage: true, out statusCode, out _, out content, out headers);

        /// <summary>The browser opens the app's address itself.</summary>
        protected override void NavigateCore(Uri absoluteUri)
        {
        }

        protected override void SendMessage(string message) => sender?.Invoke(message);
    }

    /// <summary>Blazor's dispatcher on the device's main thread, as MAUI's BlazorWebView uses.</summary>
    public class MainThreadDispatcher : Dispatcher
    {
        public override bool CheckAccess() => Thread.CurrentThread == PlatformServices.MainThread;

        public override Task InvokeAsync(Action workItem) => PlatformServices.InvokeAsync(() => { workItem(); return true; });

        public override Task InvokeAsync(Func<Task> workItem) => PlatformServices.InvokeAsync(workItem).Unwrap();

        public override Task<TResult> InvokeAsync<TResult>(Func<TResult> workItem) => PlatformServices.InvokeAsync(workItem);

        public override Task<TResult> InvokeAsync<TResult>(Func<Task<TResult>> workItem) => PlatformServices.InvokeAsync(workItem).Unwrap();
    }
}

namespace Microsoft.Extensions.DependencyInjection
{
    public static class BlazorWebViewServiceCollectionExtensions
    {
        public static IServiceCollection AddMauiBlazorWebView(this IServiceCollection services) => services.AddBlazorWebView();
    }
}
