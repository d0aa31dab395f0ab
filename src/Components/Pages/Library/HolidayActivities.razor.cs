/*
 * Renders the holiday activities library page at its route: a navigation frame wraps a centered
 * block, capped at 1500px wide, with a book-top banner image above a tinted grid of activity
 * tiles. BuildRenderTree passes RenderPage as the frame's child content, and RenderPage passes
 * RenderTiles as the grid's content. On each render, RenderTiles reads the injected language
 * service's translations and emits one tile per fixed entry. Each tile gets a title, a subtitle
 * built from several translated pieces, a local image path and an absolute destination URL.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Library;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Pages.Library;

[Route("/library/holidayactivities")]
public class HolidayActivities : ComponentBase
{
    /// <summary>
    /// Filled by the framework's dependency injection before rendering. RenderTiles dereferences it
    /// with the null-forgiving operator, so a null here throws when TextTranslations is read.
    /// </summary>
    [Inject]
    LanguageService? languageService { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<NavigationFrame>(0);
        // Passing RenderPage as a RenderFragment lets NavigationFrame decide where the page body
        // appears inside its own markup.
        builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderPage);
        builder.CloseComponent();
    }

    private void RenderPage(RenderTreeBuilder builder)
    {
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1500px;margin-left:auto;margin-right:auto;");
        builder.AddMarkupContent(4, "<img src=\"assets/images/library/librarybook-top.png\" style=\"width:98%\">\r\n        ");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "style", "background-color:antiquewhite;");
        builder.OpenComponent<MudGrid>(7);
        builder.AddComponentParameter(8, "Spacing", 1);
        builder.AddComponentParameter(9, "Class", "ps-2 justify-content-center");
        // Sequence numbers 2 to 10 are used here, and RenderTiles continues from 11. This keeps
        // each number tied to one fixed spot in this component's output for diffing.
        builder.AddAttribute(10, "ChildContent", (RenderFragment)RenderTiles);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderTiles(RenderTreeBuilder builder)
    {
        // Translations are read on every render, so a re-render after a language change shows the
        // new text.
        var texts = languageService!.TextTranslations;

        // Array order is display order. Subtitle pieces are joined with single spaces, and the
        // seventh entry inserts "? " before its last piece.
        var tiles = new (string Title, string Subtitle, string ImageSrc, string NavUrl)[]
        {
            (texts._8817650814650778131,
                texts._185714284255054124 + " " + texts._2070208620217077175 + " " + texts._7720554510598392432,
                "assets/images/library/holidayactivities/santa.png",
                "https://www.portablenorthpole.com/"),
            (texts._782530811772364544,
                texts._1070198350528529685 + " " + texts._5740971753936273164,
                "assets/images/library/holidayactivities/elfontheshelf.png",
                "https://www.elfontheshelf.com/north-pole-games"),
            (texts._5056014389388760775,
                texts._7158352100451938845 + " " + texts._737019624768503931,
                "assets/images/library/holidayactivities/santa2.png",
                "https://www.youtube.com/watch?v=q3MVFtVQKO0"),
            (texts._4202750327649163322,
                texts._2712786172414663576 + " " + texts._6858358777642102410,
                "assets/images/library/holidayactivities/lotzofhappy.png",
                "https://snowythemouse.com/snowys-north-pole-village/"),
            (texts._8087621829168765019,
                texts._1447165703241889666 + " " + texts._8087621829168765019,
                "assets/images/library/holidayactivities/spaceplace.png",
                "https://spaceplace.nasa.gov/"),
            (texts._1503340614205614090,
                texts._2472557552688243480 + " " + texts._5573011704774103118,
                "assets/images/library/holidayactivities/scijinks.png",
                "https://scijinks.gov/"),
            (texts._3066203170363489421,
                texts._559256536899734469 + " " + texts._3066203170363489421 + "? " + texts._8940180554784390721,
                "assets/images/library/holidayactivities/spacecert.png",
                "https://www.spacefoundation.org/what-we-do/space-certification/"),
            (texts._2357827538044759860,
                texts._4126163390491368543 + " " + texts._2680962685884969465 + " " + texts._2228193594141922086,
                "assets/images/library/holidayactivities/christmaspark.png",
                "http://www.christmasinthepark.com/p/other/284"),
        };

        // The whitespace markup goes only between tiles: with 8 tiles, 7 separators are emitted
        // and none comes before the first.
        bool first = true;
        foreach (var tile in tiles)
        {
            if (!first)
            {
                builder.AddMarkupContent(11, "\r\n\r\n                ");
            }
            first = false;

            // The same sequence numbers repeat on every iteration. Without keys, the diff matches
            // tiles to the previous render by position.
            builder.OpenComponent<MudItem>(12);
            // On the 12-column grid, a tile takes a full row on extra-small screens, half from md
            // and a third from lg. At lg, the 8 tiles fall into rows of 3, 3 and 2.
            builder.AddComponentParameter(13, "xs", 12);
            builder.AddComponentParameter(14, "md", 6);
            builder.AddComponentParameter(15, "lg", 4);
            // The lambda captures tile, and a C# foreach gives each iteration its own variable.
            // Each fragment therefore renders its own entry, even though it runs after the loop
            // has finished.
            builder.AddAttribute(16, "ChildContent", (RenderFragment)(tileBuilder =>
            {
                tileBuilder.OpenComponent<HolidayActivityTile>(17);
                tileBuilder.AddComponentParameter(18, "TileTitle", tile.Title);
                tileBuilder.AddComponentParameter(19, "TileSubtitle", tile.Subtitle);
                tileBuilder.AddComponentParameter(20, "TileImageSrc", tile.ImageSrc);
                tileBuilder.AddComponentParameter(21, "TileNavUrl", tile.NavUrl);
                tileBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
