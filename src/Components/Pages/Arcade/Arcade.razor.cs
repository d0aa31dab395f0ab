/*
 * A Blazor page at /arcade that loads a list of games from a JSON file packaged with the app and
 * shows them as a grid of tiles. The grid sits inside two nested decoration frames and a
 * navigation frame. The render tree is built by hand rather than from markup. Each tile is either
 * playable or locked, depending on how its CalendarDay compares with the santaTrackerService's
 * GameDayAvailable value. A featured tile at the top shows the latest playable game. Until loading
 * finishes, Games is null and only the headings render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Arcade;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Data.Games;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;
using OBDEVAN.Santa.Mobile.Services.SantaTracker;
using System.Text.Json;
using Color = MudBlazor.Color;
using Justify = MudBlazor.Justify;
using Typo = MudBlazor.Typo;

namespace OBDEVAN.Santa.Mobile.Components.Pages.Arcade
{
    [Route("/arcade")]
    public class Arcade : ComponentBase
    {
        /// <summary>
        /// Null until OnInitializedAsync has deserialized games.json, so every render path checks
        /// it before use.
        /// </summary>
        protected List<Game>? Games;

        [Inject]
        private SantaTrackerService santaTrackerService { get; set; } = default!;

        [Inject]
        private LanguageService languageService { get; set; } = default!;

        /// <summary>
        /// The sequence numbers 0–11 here, and 12 onward in the content methods, are fixed per code
        /// position so Blazor's diffing can match frames between renders. Reusing or reordering
        /// them would confuse that matching.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DecorationFrame>(0);
            builder.AddComponentParameter(1, "DecoratorImageSource", "assets/images/decorators/spot_arcade.png");
            builder.AddComponentParameter(2, "DecoratorJustification", DecoratorJustification.Right);
            builder.AddComponentParameter(3, "DecoratorIncludeMaxHeightScrollBuffer", true);
            // Each ChildContent is a RenderFragment lambda, so the inner frame is written into its
            // own builder when the outer frame renders its child content.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(spotBuilder =>
            {
                spotBuilder.OpenComponent<DecorationFrame>(5);
                spotBuilder.AddComponentParameter(6, "DecoratorImageSource", "assets/images/decorators/groundmountains.png");
                spotBuilder.AddComponentParameter(7, "DecoratorJustification", DecoratorJustification.FullRight);
                spotBuilder.AddComponentParameter(8, "DecoratorIncludeMaxHeightScrollBuffer", true);
                spotBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(groundBuilder =>
                {
                    groundBuilder.OpenComponent<NavigationFrame>(10);
                    // The method group is cast so that BuildArcadeContent is itself used as the
                    // navigation frame's child content.
                    groundBuilder.AddAttribute(11, "ChildContent", (RenderFragment)BuildArcadeContent);
                    groundBuilder.CloseComponent();
                }));
                spotBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildArcadeContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(12, "div");
            // At 98% width, with flex centering, the grid below stays in the middle of the page.
            builder.AddAttribute(13, "style", "width:98%;padding-top:10px;display:flex;justify-content:center;align-items:center;");
            builder.OpenComponent<MudGrid>(14);
            builder.AddComponentParameter(15, "Spacing", 1);
            builder.AddComponentParameter(16, "Class", "ps-2");
            builder.AddComponentParameter(17, "Style", "max-width:1200px;");
            builder.AddComponentParameter(18, "Justify", Justify.Center);
            builder.AddAttribute(19, "ChildContent", (RenderFragment)BuildGridItems);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Columns are twelfths. Headings span the full row, the featured tile takes 4 on xs and 3
        /// on md, and each day tile takes 3 on xs and 2 on md, which gives four or six per row.
        /// </summary>
        private void BuildGridItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(20);
            builder.AddComponentParameter(21, "xs", 12);
            builder.AddAttribute(22, "ChildContent", Heading(Typo.h5, languageService.TextTranslations._494935983657519362));
            builder.CloseComponent();
            builder.AddMarkupContent(23, "\r\n\r\n                    ");

            builder.OpenComponent<MudItem>(24);
            builder.AddComponentParameter(25, "xs", 4);
            builder.AddComponentParameter(26, "md", 3);
            builder.AddAttribute(27, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                // Before loading completes, this item renders empty instead of calling
                // GetLatestPlayableGame, which dereferences Games.
                if (Games == null) return;

                var latestGame = GetLatestPlayableGame();
                if (latestGame == null)
                {
                    // When no game is playable yet, the featured slot shows the locked image for
                    // day 1.
                    Tile("", GetTileLockedImagePath(1), "")(itemBuilder);
                }
                else
                {
                    Tile(latestGame.Name, GetTileGameImagePath(latestGame.CalendarDay), latestGame.GameURI)(itemBuilder);
                }
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(28, "\r\n\r\n                    ");

            builder.OpenComponent<MudItem>(29);
            builder.AddComponentParameter(30, "xs", 12);
            builder.AddAttribute(31, "ChildContent", Heading(Typo.h6, "December"));
            builder.CloseComponent();

            if (Games != null)
            {
                foreach (var game in Games)
                {
                    // Every game reuses sequence numbers 32–35, as is normal inside a loop. Tiles
                    // are therefore matched by position in the list.
                    builder.OpenComponent<MudItem>(32);
                    builder.AddComponentParameter(33, "xs", 3);
                    builder.AddComponentParameter(34, "md", 2);
                    // Locked tiles get an empty name and path, so only the locked image identifies
                    // them.
                    builder.AddAttribute(35, "ChildContent", IsGamePlayable(game.CalendarDay)
                        ? Tile(game.Name, GetTileGameImagePath(game.CalendarDay), game.GameURI)
                        : Tile("", GetTileLockedImagePath(game.CalendarDay), ""));
                    builder.CloseComponent();
                }
            }
        }

        private static RenderFragment Heading(Typo typo, string? text) => builder =>
        {
            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Color", Color.Secondary);
            builder.AddComponentParameter(2, "Typo", typo);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(4, text)));
            builder.CloseComponent();
        };

        /// <summary>
        /// The tile's sequence numbers start at 0 because the fragment is written into whatever
        /// builder invokes it.
        /// </summary>
        private static RenderFragment Tile(string? gameName, string tileImageSrc, string? gamePath) => builder =>
        {
            builder.OpenComponent<ArcadeTile>(0);
            builder.AddComponentParameter(1, "GameName", gameName);
            builder.AddComponentParameter(2, "TileImageSrc", tileImageSrc);
            builder.AddComponentParameter(3, "GamePath", gamePath);
            builder.CloseComponent();
        };

        protected override async Task OnInitializedAsync()
        {
            // FileSystem.OpenAppPackageFileAsync reads from the app package rather than over HTTP.
            // Any failure to open or parse the file surfaces as an exception from initialization.
            using var stream = await FileSystem.OpenAppPackageFileAsync("wwwroot/assets/data/games.json");
            using var reader = new StreamReader(stream);
            var contents = await reader.ReadToEndAsync();
            // The list keeps the JSON order, which GetLatestPlayableGame depends on. A JSON
            // literal null leaves Games null.
            Games = JsonSerializer.Deserialize<List<Game>>(contents);

            await base.OnInitializedAsync();
        }

        private string GetTileLockedImagePath(int calendarDay) => $"assets/images/arcade/tiles/{calendarDay}.png";
        private string GetTileGameImagePath(int calendarDay) => $"assets/images/arcade/games/{calendarDay}.png";
        /// <summary>
        /// The comparison is inclusive. If GameDayAvailable returns 5, days 1 through 5 are
        /// playable and day 6 is locked.
        /// </summary>
        private bool IsGamePlayable(int calendarDay) => calendarDay <= santaTrackerService.GameDayAvailable();

        /// <summary>
        /// Walks Games in list order and returns the last game seen before the first locked one.
        /// For days 1, 2, 3 with day 2 available, the result is day 2. Games is non-null here
        /// because the only caller returns first when it is null.
        /// </summary>
        private Game? GetLatestPlayableGame()
        {
            Game? latestPlayableGame = null;
            foreach (var game in Games!)
            {
                // The loop stops at the first locked game, so a playable game listed after a
                // locked one is never chosen.
                if (!IsGamePlayable(game.CalendarDay)) break;
                latestPlayableGame = game;
            }
            return latestPlayableGame;
        }
    }
}
