/*
 * Renders a holiday traditions library page as a responsive grid of tiles inside a navigation
 * frame. BuildRenderTree passes BuildPage as the frame's child content; BuildPage draws a header
 * image and a MudGrid whose child content is BuildTiles; BuildTiles emits one MudItem per entry
 * returned by GetTiles. Tile titles and texts are read from the injected LanguageService's
 * translations on each render, while image paths are fixed in code.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Library;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Pages.Library;

[Route("/library/holidaytraditions")]
public class HolidayTraditions : ComponentBase
{
    /// <summary>
    /// Supplies the translated strings read by GetTiles; it must be injected before the first
    /// render.
    /// </summary>
    [Inject]
    private LanguageService languageService { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<NavigationFrame>(0);
        // BuildPage runs as the frame's child content, so all page markup sits inside
        // NavigationFrame.
        builder.AddAttribute(1, "ChildContent", (RenderFragment)BuildPage);
        builder.CloseComponent();
    }

    private void BuildPage(RenderTreeBuilder builder)
    {
        builder.OpenElement(2, "div");
        // The max-width of 1500px with automatic side margins centres the page on wide screens;
        // the 98% image width keeps the header inside the padding.
        builder.AddAttribute(3, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1500px;margin-left:auto;margin-right:auto;");
        builder.AddMarkupContent(4, "<img src=\"assets/images/library/librarybook-top.png\" style=\"width:98%\">\r\n        ");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "style", "background-color:antiquewhite;");
        builder.OpenComponent<MudGrid>(7);
        builder.AddComponentParameter(8, "Spacing", 1);
        builder.AddComponentParameter(9, "Class", "ps-2 justify-content-center");
        // BuildTiles fills the grid; its sequence numbers start at 10, right after the 0 to 10
        // used here, so no two frames share a number.
        builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildTiles);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    private void BuildTiles(RenderTreeBuilder builder)
    {
        var tiles = GetTiles();
        for (int i = 0; i < tiles.Length; i++)
        {
            var tile = tiles[i];
            // Each tile reserves a block of ten sequence numbers: i = 0 uses 11 to 19, i = 1 uses
            // 20 to 29 (20 is the separator), and the last of the 19 tiles, i = 18, ends at 199.
            // Fixed numbers per position let the renderer match tiles between renders.
            int sequence = 11 + i * 10;

            // The whitespace separator goes only between tiles, taking sequence - 1, the one
            // number in each block that the tile itself leaves unused.
            if (i > 0)
            {
                builder.AddMarkupContent(sequence - 1, "\r\n\r\n                ");
            }

            builder.OpenComponent<MudItem>(sequence);
            builder.AddComponentParameter(sequence + 1, "xs", 12);
            // The tile spans the full row on extra-small screens, half a row from medium, and a
            // third from large.
            builder.AddComponentParameter(sequence + 2, "md", 6);
            builder.AddComponentParameter(sequence + 3, "lg", 4);
            // tile and sequence are declared inside the loop body, so each lambda captures its own
            // iteration's values rather than the final ones.
            builder.AddAttribute(sequence + 4, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<HolidayTraditionTile>(sequence + 5);
                item.AddComponentParameter(sequence + 6, "TileTitle", tile.Title);
                item.AddComponentParameter(sequence + 7, "TileText", tile.Text);
                item.AddComponentParameter(sequence + 8, "TileImageSrc", tile.ImageSrc);
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }

    private (string Title, string Text, string ImageSrc)[] GetTiles()
    {
        // Read at every call, so a re-render shows the current translations; the array order fixes
        // tile order on the page.
        var translations = languageService.TextTranslations;
        return new (string Title, string Text, string ImageSrc)[]
        {
            (translations._6133495983093212227, translations._6214068380971758886, "assets/images/library/holidaytraditions/unitedstatesFlag.png"),
            (translations._3486679398271885916, translations._7545058270432539851, "assets/images/library/holidaytraditions/canadaFlag.png"),
            (translations._8147072510678737075, translations._4019773709757062193, "assets/images/library/holidaytraditions/mexicoFlag.png"),
            (translations._8730014444392551030, translations._5758301251545089323, "assets/images/library/holidaytraditions/englandFlag.png"),
            (translations._4451202090740543367, translations._2772626007954690315, "assets/images/library/holidaytraditions/icelandFlag.png"),
            (translations._80663871075536039, translations._2940614193220672995, "assets/images/library/holidaytraditions/japanFlag.png"),
            (translations._6014862663057951430, translations._6785400072152866335, "assets/images/library/holidaytraditions/germanyFlag.png"),
            (translations._2427223107800831324, translations._5731967129111726496, "assets/images/library/holidaytraditions/italyFlag.png"),
            (translations._3847673789207378086, translations._1721133023172143897, "assets/images/library/holidaytraditions/spainFlag.png"),
            (translations._956678847762152494, translations._2038999481564566943, "assets/images/library/holidaytraditions/franceFlag.png"),
            (translations._5134090110001463731, translations._7061444657661658396, "assets/images/library/holidaytraditions/chinaFlag.png"),
            (translations._185815212249169742, translations._6898301984738813540, "assets/images/library/holidaytraditions/russiaFlag.png"),
            (translations._5414293408829797992, translations._1858948169024252938, "assets/images/library/holidaytraditions/brazilFlag.png"),
            (translations._797743923912773831, translations._602226267583098080, "assets/images/library/holidaytraditions/australiaFlag.png"),
            (translations._7015687759738910427, translations._7903131505284795437, "assets/images/library/holidaytraditions/israelFlag.png"),
            (translations._212820117866187249, translations._953820827720377661, "assets/images/library/holidaytraditions/indiaFlag.png"),
            (translations._7893693635471733470, translations._1162183922934063316, "assets/images/library/holidaytraditions/saudiFlag.png"),
            (translations._4102304872659643424, translations._410311613869338287, "assets/images/library/holidaytraditions/kenyaFlag.png"),
            (translations._7108948537958128740, translations._3319932110247274370, "assets/images/library/holidaytraditions/swedenFlag.png"),
        };
    }
}
