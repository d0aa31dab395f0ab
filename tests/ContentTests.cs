/*
 * Renders the app's router in a bUnit context at chosen addresses and clicks tiles, found by their
 * image source, to check that the HQ, home, library and music pages reach their components and
 * content. Between steps each test navigates back through the context's NavigationManager.
 * External links are checked through the confirmation dialog shown in a separately rendered
 * MudDialogProvider.
 */
using System.Text.Json;
using AngleSharp.Dom;
using Bunit;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Library;
using OBDEVAN.Santa.Mobile.Components.Music;
using OBDEVAN.Santa.Mobile.Components.NORADHQ;
using OBDEVAN.Santa.Mobile.Components.Pages;
using OBDEVAN.Santa.Mobile.Components.Pages.Library;
using OBDEVAN.Santa.Mobile.Components.Pages.NORADHQ;
using OBDEVAN.Santa.Mobile.Data.OurTeam;

namespace OBDEVAN.Santa.Mobile.Tests;

public class ContentTests
{
    /// <summary>The app's router at an address, with the dialog provider that MainLayout holds.</summary>
    private static (IRenderedComponent<Routes> Routes, NavigationManager Navigation) At(BunitContext context, string uri)
    {
        // The navigation happens before Render so that the router's first render already shows
        // that address.
        var navigation = context.Services.GetRequiredService<NavigationManager>();
        navigation.NavigateTo(uri);
        return (context.Render<Routes>(), navigation);
    }

    /// <summary>Runs on the renderer's dispatcher, after any navigation queued there, so no tick of the countdown comes between.</summary>
    private static Task ClickTile(IRenderedComponent<Routes> routes, string imageSrc)
        => routes.InvokeAsync(() => routes.Find($"img[src='{imageSrc}']").Closest(".mud-paper").Click());

    [Fact]
    public async Task HQ_tiles_open_mission_tracking_with_sleigh_data_team_from_data_and_why_we_track()
    {
        await using var context = Device.Context();
        var (routes, navigation) = At(context, "/noradhq/noradhq");
        Assert.Contains("OBDEVAN's Mission", routes.Markup);

        await ClickTile(routes, "assets/images/hq/obdevanMission.png");
        // FindComponent throws when the component is absent, so this call is itself the assertion.
        routes.FindComponent<OBDEVANMission>();
        navigation.NavigateTo("/noradhq/noradhq");
        await ClickTile(routes, "assets/images/hq/satellite.png");
        // The sleigh data is nested inside the tracking page.
        routes.FindComponent<HowOBDEVANTracksSanta>().FindComponent<SleighTechnicalData>();
        navigation.NavigateTo("/noradhq/noradhq");
        await ClickTile(routes, "assets/images/hq/ourTeam.png");
        // The expected team comes from the same ourteam.json that is copied to the output, and the
        // images must appear in its order.
        var team = JsonSerializer.Deserialize<List<Team>>(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "wwwroot/assets/data/ourteam.json")));
        // The team loads after the first render, so this retries until the images match.
        routes.WaitForAssertion(() => Assert.Equal(team.Select(t => t.ImagePath), routes.FindComponent<OurTeam>().FindAll("img[src^='assets/images/ourteam/']").Select(i => i.GetAttribute("src"))));
        navigation.NavigateTo("/noradhq/noradhq");
        await ClickTile(routes, "assets/images/hq/radar.png");
        Assert.Contains("Why OBDEVAN Tracks Santa", routes.FindComponent<WhyOBDEVANTracksSanta>().Markup);
    }

    [Fact]
    public async Task Home_button_opens_who_is_OBDEVAN()
    {
        await using var context = Device.Context();
        var (routes, _) = At(context, "/");

        await ClickTile(routes, "assets/images/menu/satellite.png");

        Assert.Contains("OBDEVAN has been tracking Santa since 1955", routes.FindComponent<WhoIsOBDEVAN>().Markup);
    }

    [Fact]
    public async Task Library_books_open_about_santa_with_letters_in_the_language_sleigh_traditions_and_activities()
    {
        await using var context = Device.Context();
        var (routes, navigation) = At(context, "/library");

        await ClickTile(routes, "assets/images/library/book_aboutsanta.png");
        // With the app in English, the letters' audio files are the English ones, in this order.
        Assert.Equal(new[] { "https://media.example/letter/mp3/Virginia_en.mp3", "https://media.example/letter/mp3/Editor_en.mp3" },
            routes.FindComponent<AboutSanta>().FindAll("audio").Select(a => a.GetAttribute("src")));
        // The back button goes back through JS interop, and loose mode records the call so
        // VerifyInvoke can find it.
        await routes.InvokeAsync(() => routes.Find("button.navigation-back").Click());
        context.JSInterop.VerifyInvoke("history.back");

        navigation.NavigateTo("/library");
        await ClickTile(routes, "assets/images/library/book_santassleigh.png");
        Assert.Contains("Sleigh Dimensions", routes.FindComponent<SantasSleigh>().Markup);
        navigation.NavigateTo("/library");
        await ClickTile(routes, "assets/images/library/book_worldtraditions.png");
        // The traditions page has 19 tiles and the activities page has 8.
        Assert.Equal(19, routes.FindComponent<HolidayTraditions>().FindComponents<HolidayTraditionTile>().Count);
        navigation.NavigateTo("/library");
        await ClickTile(routes, "assets/images/library/book_holidayactivities.png");
        Assert.Equal(8, routes.FindComponent<HolidayActivities>().FindComponents<HolidayActivityTile>().Count);
    }

    [Fact]
    public async Task External_links_ask_first_then_OK_leaves_for_the_address_and_cancel_stays()
    {
        await using var context = Device.Context();
        var (routes, navigation) = At(context, "/library/holidayactivities");
        // The confirmation dialog renders into this provider, so it is the one read and clicked.
        var provider = context.Render<MudDialogProvider>();

        // Activity tile 4 links outside the app, so a tap asks first.
        routes.FindComponents<HolidayActivityTile>()[4].Find(".mud-paper").Click();
        provider.WaitForAssertion(() => Assert.Contains("You are about to leave the app", provider.Markup));
        provider.FindAll("button").Single(b => b.TextContent.Contains("CANCEL")).Click();
        provider.WaitForAssertion(() => Assert.DoesNotContain("You are about to leave the app", provider.Markup));
        // Cancel closes the dialog and leaves the address unchanged.
        Assert.Equal("http://localhost/library/holidayactivities", navigation.Uri);

        routes.FindComponents<HolidayActivityTile>()[4].Find(".mud-paper").Click();
        // Retries until the dialog's OK button exists, then clicks it. The app then navigates to
        // the external address.
        provider.WaitForAssertion(() => provider.FindAll("button").Single(b => b.TextContent.Contains("OK")).Click());
        routes.WaitForAssertion(() => Assert.Equal("https://spaceplace.nasa.gov/", navigation.Uri));

        navigation.NavigateTo("/library/aboutsanta");
        await routes.InvokeAsync(() => routes.FindAll("a").Single(b => b.TextContent.Contains("World population clock")).Click());
        provider.WaitForAssertion(() => provider.FindAll("button").Single(b => b.TextContent.Contains("OK")).Click());
        routes.WaitForAssertion(() => Assert.Equal("https://www.census.gov/popclock/", navigation.Uri));

        navigation.NavigateTo("/noradhq/ourteam");
        // A team member's image is also an external link behind the same dialog.
        routes.WaitForAssertion(() => routes.Find("img[src^='assets/images/ourteam/']").Click());
        provider.WaitForAssertion(() => provider.FindAll("button").Single(b => b.TextContent.Contains("OK")).Click());
        routes.WaitForAssertion(() => Assert.StartsWith("https://polarpartners.example.com", navigation.Uri));
    }

    [Fact]
    public async Task Music_stage_lists_the_playlist_and_load_shows_the_song_player()
    {
        await using var context = Device.Context();
        var (routes, _) = At(context, "/music");
        // The playlist loads after the first render, and ten items are expected.
        routes.WaitForAssertion(() => Assert.Equal(10, routes.FindComponents<PlaylistItemView>().Count));
        var second = routes.FindComponents<PlaylistItemView>()[1];
        Assert.Contains("Cold Roses", second.Markup);

        await second.InvokeAsync(() => second.Find("button").Click());

        // Loading replaces the item's button with a player whose audio source is the song.
        Assert.Empty(second.FindAll("button"));
        Assert.Contains("https://archive.org/download/ra2007-07-21/ra2007-07-21d1t05_64kb.mp3",
            second.FindAll("audio source").Select(s => s.GetAttribute("src")));
    }
}
