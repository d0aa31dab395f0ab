/*
 * Checks the app's start wiring: the window's MainPage hosts a BlazorWebView on wwwroot/index.html
 * with Routes as its single root at #app, and index.html loads the Blazor WebView script.
 * Rendering Routes must then place Home inside MainLayout and show four menu icons.
 */
using Bunit;
using Microsoft.AspNetCore.Components.WebView.Maui;
using OBDEVAN.Santa.Mobile.Components.Layout;
using OBDEVAN.Santa.Mobile.Components.Pages;

namespace OBDEVAN.Santa.Mobile.Tests;

public class StartTests
{
    [Fact]
    public async Task App_started_by_MainApplication_shows_MainPage_hosting_Routes_which_renders_Home_in_MainLayout()
    {
        var page = Assert.IsType<MainPage>(((Window)Device.Activity.Window).Page);
        var webView = Assert.IsType<BlazorWebView>(page.Content);
        Assert.Equal("wwwroot/index.html", webView.HostPage);
        var root = Assert.Single(webView.RootComponents);
        Assert.Equal(("#app", typeof(Routes)), (root.Selector, root.ComponentType));
        Assert.Contains("_framework/blazor.webview.js", File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "wwwroot/index.html")));

        await using var context = Device.Context();
        var routes = context.Render<Routes>();
        // bUnit's FindComponent throws when nothing matches, so this chain itself asserts the
        // nesting.
        routes.FindComponent<MainLayout>().FindComponent<Home>();
        Assert.Contains("Who is OBDEVAN?", routes.Markup);
        // Counts img elements whose src starts with the menu icon path prefix.
        Assert.Equal(4, routes.FindAll("img[src^='assets/images/menu/icon-']").Count);
    }
}
