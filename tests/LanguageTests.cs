/*
 * Tests for language. They cover LanguageService's English texts and its fallback to English for a
 * UI culture that does not ship, check that every shipped language has every text English has, and
 * walk the drawer's links and its language switch. The switch is checked by a forced reload and
 * then a fresh context that reads the app's changed language service. The finally blocks restore
 * the cultures and language, because the app and the thread outlive each test.
 */
using System.Globalization;
using Bunit;
using Bunit.TestDoubles;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Menus;
using OBDEVAN.Santa.Mobile.Data.Language;
using OBDEVAN.Santa.Mobile.Services.Chat;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Tests;

public class LanguageTests
{
    /// <summary>
    /// The app's own service, shared with every context that falls back on the device's services.
    /// </summary>
    private static LanguageService AppLanguage => Device.Services.GetRequiredService<LanguageService>();

    [Fact]
    public void Language_service_gives_English_texts_and_English_for_a_UI_language_that_does_not_ship()
    {
        // Flat texts are read as properties and nested texts as a path of objects.
        Assert.Equal("About Santa", AppLanguage.TextTranslations._4461653263811899797);
        Assert.Equal("OBDEVAN's Mission", AppLanguage.TextTranslations.ObdevanMission);
        Assert.Equal("Days", AppLanguage.NestedTranslation.earthPage.countdown.days);

        var culture = CultureInfo.CurrentUICulture;
        try
        {
            CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
            // de-DE does not ship, so a new service picks English. fr-CA matches the shipped
            // French by its two-letter name.
            Assert.Equal(("en", "About Santa"), (new LanguageService().TwoLetterISOLanguageName, new LanguageService().TextTranslations._4461653263811899797));
            CultureInfo.CurrentUICulture = new CultureInfo("fr-CA");
            Assert.Equal("fr", new LanguageService().TwoLetterISOLanguageName);
        }
        finally
        {
            CultureInfo.CurrentUICulture = culture;
        }
    }

    [Fact]
    public void Every_shipped_language_has_each_text_that_English_has()
    {
        // Both the thread's UI culture and the default for new threads are saved and restored, so
        // the language changes below cannot leak into later tests.
        var (culture, defaultCulture) = (CultureInfo.CurrentUICulture, CultureInfo.DefaultThreadCurrentUICulture);
        try
        {
            var english = new LanguageService();
            foreach (var language in english.SupportedLanguages)
            {
                var other = new LanguageService();
                other.ChangeLanguage(language);
                // Only properties that English sets are checked, and each must be non-blank in the
                // other language; the message names the language and the property.
                foreach (var text in typeof(Translations).GetProperties().Where(p => p.GetValue(english.TextTranslations) != null))
                    Assert.False(string.IsNullOrWhiteSpace((string)text.GetValue(other.TextTranslations)), $"{language.Name}: {text.Name}");
                Assert.NotNull(other.NestedTranslation.exitingWebsiteAlert.content3);
            }
        }
        finally
        {
            (CultureInfo.CurrentUICulture, CultureInfo.DefaultThreadCurrentUICulture) = (culture, defaultCulture);
        }
    }

    [Fact]
    public async Task Menu_button_opens_the_drawer_whose_links_reach_home_and_each_section()
    {
        await using var context = Device.Context();
        var navigation = context.Services.GetRequiredService<NavigationManager>();
        var routes = context.Render<Routes>();
        // The drawer starts closed, and the first icon button opens it.
        Assert.False(routes.FindComponent<MudDrawer>().Instance.Open);

        await routes.InvokeAsync(() => routes.Find(".mud-icon-button").Click());

        var drawer = routes.FindComponent<MudDrawer>();
        Assert.True(drawer.Instance.Open);
        var links = drawer.FindComponent<NavMenu>().FindAll("a").Select(a => a.GetAttribute("href")).ToArray();
        // The links must come in this order.
        Assert.Equal(new[] { "/", "/noradhq/noradhq", "/library", "/music", "/arcade", "/noradhq/whoisnorad" }, links);
        foreach (var link in links)
        {
            // Each link has to resolve to a page type rather than the not-found text.
            await routes.InvokeAsync(() => navigation.NavigateTo(link));
            Assert.DoesNotContain("Sorry, there's nothing at this address", routes.Markup);
            Assert.NotNull(routes.FindComponent<RouteView>().Instance.RouteData.PageType);
        }
    }

    [Fact]
    public async Task Choosing_French_in_the_drawer_reloads_in_French_and_English_brings_English_back()
    {
        try
        {
            await using var context = Device.Context();
            var navigation = (BunitNavigationManager)context.Services.GetRequiredService<NavigationManager>();
            navigation.NavigateTo("/library");
            var routes = context.Render<Routes>();

            await routes.InvokeAsync(() => routes.FindComponent<NavMenu>().FindAll(".mud-nav-link").Single(l => l.TextContent.Contains("Français")).Click());

            // Choosing French navigates with ForceLoad, which reloads the app.
            Assert.True(navigation.History.First().Options.ForceLoad);
            // A new context stands for the reloaded page and picks up French from the app's
            // language service.
            await using var french = Device.Context();
            french.Services.GetRequiredService<NavigationManager>().NavigateTo("/library");
            var reloaded = french.Render<Routes>();
            Assert.Contains("À propos du père Noël", reloaded.Markup);
            Assert.Contains("Secondes", french.Render<OBDEVAN.Santa.Mobile.Components.CountdownTimers.CountdownTimer>().Markup);
            // While French is chosen, the chat is not reported as Available.
            Assert.NotEqual(ChatAvailability.Available, await new RadarAvailabilityChecker().GetChatAvailability());
            await reloaded.InvokeAsync(() => french.Services.GetRequiredService<NavigationManager>().NavigateTo("/library/aboutsanta"));
            Assert.EndsWith("Virginia_fr.mp3", reloaded.Find("audio").GetAttribute("src"));

            await reloaded.InvokeAsync(() => reloaded.FindComponent<NavMenu>().FindAll(".mud-nav-link").Single(l => l.TextContent.Contains("English")).Click());
            // Choosing English changes both the service and the thread's UI culture.
            Assert.Equal("en", AppLanguage.TwoLetterISOLanguageName);
            Assert.Equal("en", CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
        }
        finally
        {
            // Switches back to the first supported language even when an assertion failed, since
            // later tests expect it.
            AppLanguage.ChangeLanguage(AppLanguage.SupportedLanguages[0]);
        }
    }
}
