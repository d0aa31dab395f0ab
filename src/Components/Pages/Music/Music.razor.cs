/*
 * Builds the music stage page by hand and fills it with a playlist read from a JSON file bundled
 * in the app package. OnInitializedAsync loads the list into PlaylistItems. BuildRenderTree reads
 * that same field to draw one full-width grid cell per song inside two nested decoration frames
 * and a navigation frame. The first render can happen before loading finishes, so the grid is
 * drawn empty until Blazor renders again once initialisation completes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Music;
using OBDEVAN.Santa.Mobile.Data.Music;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;
using System.Text.Json;

namespace OBDEVAN.Santa.Mobile.Components.Pages.Music
{
    [Route("/music")]
    public class Music : ComponentBase
    {
        /// <summary>
        /// Stays null until the JSON file has been read and parsed. It can also stay null if the
        /// file holds the JSON literal null.
        /// </summary>
        protected List<PlaylistItem>? PlaylistItems;

        [Inject]
        private LanguageService languageService { get; set; } = default!;

        /// <summary>
        /// Each sequence number is a fixed literal tied to its place in the code, not to the data,
        /// because Blazor's diffing matches frames by these numbers between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DecorationFrame>(0);
            builder.AddComponentParameter(1, "DecoratorImageSource", "assets/images/decorators/spot_musicstage.png");
            builder.AddComponentParameter(2, "DecoratorJustification", DecoratorJustification.Right);
            builder.AddComponentParameter(3, "DecoratorIncludeMaxHeightScrollBuffer", true);
            // Each ChildContent lambda renders inside the component opened just before it. The
            // order of nesting is outer stage decorator, then ground decorator, then navigation
            // frame, then content.
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(stageBuilder =>
            {
                stageBuilder.OpenComponent<DecorationFrame>(5);
                stageBuilder.AddComponentParameter(6, "DecoratorImageSource", "assets/images/decorators/groundmountains.png");
                stageBuilder.AddComponentParameter(7, "DecoratorJustification", DecoratorJustification.FullRight);
                stageBuilder.AddComponentParameter(8, "DecoratorIncludeMaxHeightScrollBuffer", true);
                stageBuilder.AddAttribute(9, "ChildContent", (RenderFragment)(groundBuilder =>
                {
                    groundBuilder.OpenComponent<NavigationFrame>(10);
                    groundBuilder.AddAttribute(11, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        contentBuilder.OpenElement(12, "div");
                        contentBuilder.AddAttribute(13, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1500px;margin-left:auto;margin-right:auto;");

                        contentBuilder.OpenComponent<MudText>(14);
                        contentBuilder.AddComponentParameter(15, "Align", Align.Center);
                        contentBuilder.AddComponentParameter(16, "Typo", Typo.h4);
                        contentBuilder.AddAttribute(17, "ChildContent", (RenderFragment)(titleBuilder =>
                        {
                            titleBuilder.AddContent(18, "The Music Stage");
                        }));
                        contentBuilder.CloseComponent();

                        contentBuilder.AddMarkupContent(19, "<br>");

                        contentBuilder.OpenComponent<MudGrid>(20);
                        contentBuilder.AddComponentParameter(21, "Spacing", 1);
                        contentBuilder.AddComponentParameter(22, "Class", "ps-2 justify-content-center");
                        contentBuilder.AddAttribute(23, "ChildContent", (RenderFragment)(gridBuilder =>
                        {
                            // This guard covers the render that runs before loading ends, and a
                            // file whose JSON is null.
                            if (PlaylistItems != null)
                            {
                                // Every song reuses sequence numbers 24 to 29. Blazor accepts
                                // repeated numbers inside a loop, but without keys it matches
                                // items by their position. Each lambda captures its own
                                // playlistItem, because C# gives a foreach variable a fresh copy
                                // on every iteration.
                                foreach (var playlistItem in PlaylistItems)
                                {
                                    gridBuilder.OpenComponent<MudItem>(24);
                                    // A value of 12 on MudBlazor's 12-column grid makes every song
                                    // take a whole row at all screen sizes.
                                    gridBuilder.AddComponentParameter(25, "xs", 12);
                                    gridBuilder.AddComponentParameter(26, "Style", "margin-bottom:5px;");
                                    gridBuilder.AddAttribute(27, "ChildContent", (RenderFragment)(itemBuilder =>
                                    {
                                        itemBuilder.OpenComponent<PlaylistItemView>(28);
                                        itemBuilder.AddComponentParameter(29, "PlaylistItem", playlistItem);
                                        itemBuilder.CloseComponent();
                                    }));
                                    gridBuilder.CloseComponent();
                                }
                            }
                        }));
                        contentBuilder.CloseComponent();

                        contentBuilder.CloseElement();
                    }));
                    groundBuilder.CloseComponent();
                }));
                stageBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        protected override async Task OnInitializedAsync()
        {
            // The stream comes from the app's bundled package files, not from the web root at run
            // time. Both usings dispose the reader and the stream even if parsing throws.
            using (var fileStream = await FileSystem.OpenAppPackageFileAsync("wwwroot/assets/data/musicplaylist.json"))
            using (var reader = new StreamReader(fileStream))
            {
                // Malformed JSON throws here and stops initialisation. Property names are matched
                // case-sensitively, which is System.Text.Json's default.
                PlaylistItems = JsonSerializer.Deserialize<List<PlaylistItem>>(await reader.ReadToEndAsync());
            }

            await base.OnInitializedAsync();
        }
    }
}
