/*
 * Tests for the arcade page. Each test renders it with the device clock fixed on one day, then
 * checks which of its 25 tiles show a game image and what tapping a tile opens. Tile 0 follows the
 * current day, and tiles 1 to 24 stand for December days 1 to 24.
 */
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using OBDEVAN.Santa.Mobile.Components.Arcade;
using OBDEVAN.Santa.Mobile.Components.Pages.Arcade;
using OBDEVAN.Santa.Mobile.ViewModels.Arcade;
using OBDEVAN.Santa.Mobile.Views.Arcade;

namespace OBDEVAN.Santa.Mobile.Tests;

public class ArcadeTests
{
    /// <summary>The arcade page with the device's clock on the given day.</summary>
    private static (BunitContext Context, IReadOnlyList<IRenderedComponent<ArcadeTile>> Tiles) ArcadeOn(DateTime deviceDay)
    {
        // A context whose services fall back on the app's registrations, so the singleton added
        // next takes precedence over the app's own tracker.
        var context = Device.Context();
        // The tracker is built from two fixed clocks, and the second one is at the chosen day; the
        // arcade's unlocking is checked against that day.
        context.Services.AddSingleton(SantaTrackerTests.Tracker(new SantaTrackerTests.FixedClock(DateTime.UtcNow), new SantaTrackerTests.FixedClock(deviceDay)));
        var arcade = context.Render<Arcade>();
        // The tiles can appear after the first render, so this retries until all 25 exist; the
        // list is then read again so the returned components are the final ones.
        arcade.WaitForAssertion(() => Assert.Equal(25, arcade.FindComponents<ArcadeTile>().Count));
        return (context, arcade.FindComponents<ArcadeTile>());
    }

    private static string[] Images(IEnumerable<IRenderedComponent<ArcadeTile>> tiles) => tiles.Select(t => t.Instance.TileImageSrc).ToArray();

    [Theory]
    [InlineData(1)]
    [InlineData(18)]
    [InlineData(24)]
    public async Task December_days_up_to_today_show_their_games_and_later_days_are_locked(int today)
    {
        var (context, tiles) = ArcadeOn(new DateTime(2026, 12, today, 12, 0, 0, DateTimeKind.Utc));
        await using var _ = context;

        // Tile 0 shows the current day's game image.
        Assert.Equal($"assets/images/arcade/games/{today}.png", tiles[0].Instance.TileImageSrc);
        // With today = 18, tiles 1 to 18 show game images 1 to 18 and tiles 19 to 24 show locked
        // tile images 19 to 24.
        Assert.Equal(Enumerable.Range(1, 24).Select(d => d <= today ? $"assets/images/arcade/games/{d}.png" : $"assets/images/arcade/tiles/{d}.png"), Images(tiles.Skip(1)));
        // Days after today have an empty GamePath, so a tap has nothing to open.
        Assert.All(tiles.Skip(1 + today), t => Assert.Equal("", t.Instance.GamePath));
    }

    [Fact]
    public async Task Outside_December_every_game_is_locked()
    {
        var (context, tiles) = ArcadeOn(new DateTime(2026, 11, 30, 12, 0, 0, DateTimeKind.Utc));
        await using var _ = context;

        // Outside December even tile 0 is locked and shows tile image 1, hence the Prepend ahead
        // of the 24 locked days.
        Assert.Equal(Enumerable.Range(1, 24).Select(d => $"assets/images/arcade/tiles/{d}.png").Prepend("assets/images/arcade/tiles/1.png"), Images(tiles));
    }

    [Fact]
    public async Task Unlocked_tile_opens_its_game_which_back_image_or_back_button_closes_and_locked_tile_does_nothing()
    {
        // The device and its modal stack are shared by all tests, so any modal left open by
        // another test is closed first.
        Device.CloseModals();
        var (context, tiles) = ArcadeOn(new DateTime(2026, 12, 3, 12, 0, 0, DateTimeKind.Utc));
        await using var _ = context;

        // On day 3, tile 5 is locked, so the tap pushes no modal.
        tiles[5].Find(".mud-paper").Click();
        Assert.Empty(Device.Navigation.ModalStack);

        tiles[2].Find(".mud-paper").Click();
        var game = Assert.IsType<PlayGameView>(Assert.Single(Device.Navigation.ModalStack));
        // The game's WebView is found as a sibling of the back image in the same Grid.
        var web = ((Grid)game.FindByName<Image>("imgBack").Parent).Children.OfType<WebView>().Single();
        Assert.Equal("https://games.example.org/day2/", ((UrlWebViewSource)web.Source).Url);
        // The tap must run on the main thread; OnMainThread also waits for the pop that the tap
        // posts, so the stack is empty when checked.
        Device.OnMainThread(() => { Remote.Tap(game.FindByName<Image>("imgBack")); return true; });
        Assert.Empty(Device.Navigation.ModalStack);

        tiles[0].Find(".mud-paper").Click();
        Assert.Equal("https://games.example.org/day3/", ((PlayGameViewModel)Device.Navigation.ModalStack.Single().BindingContext).GameURI);
        // SendBackButtonPressed returns true when the page handled the press by closing itself.
        Assert.True(Device.OnMainThread(() => Device.Navigation.ModalStack.Single().SendBackButtonPressed()));
        Assert.Empty(Device.Navigation.ModalStack);
    }
}
