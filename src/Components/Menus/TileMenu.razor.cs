/*
 * Shows a row of four clickable image tiles, each sending the app to its own fixed route. The grid
 * holds four items of xs=3, which fill the 12 columns in one row at every width. Each tile is an
 * elevated, transparent MudPaper carrying a click lambda, and the image inside ignores pointer
 * events so clicks reach the paper. The four handlers at the end only call NavigateTo with their
 * route, and no state is kept between renders.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Menus;

public class TileMenu : ComponentBase
{
    #region Injectables

    [Inject] private NavigationManager NavManager { get; set; }
    [Inject] private LanguageService languageService { get; set; }

    #endregion

    /// <summary>
    /// Sequence numbers 0–67 are fixed per source position. A new tile needs frame numbers not used
    /// anywhere else in this method so that render diffs line up.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudGrid>(0);
        __builder.AddComponentParameter(1, "Spacing", 1);
        __builder.AddComponentParameter(2, "Class", "px-5");
        // The grid is capped at 1200px wide, so on large screens each tile tops out at about
        // 300px, less the spacing and the px-5 side padding.
        __builder.AddComponentParameter(3, "Style", "max-width:1200px;");
        __builder.AddAttribute(4, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<MudItem>(5);
            // 3 of 12 columns gives 4×3=12, so the four tiles fill exactly one row. A fifth tile
            // would wrap onto a new row unless every xs were lowered, for example to 2 for six
            // tiles.
            __builder2.AddComponentParameter(6, "xs", 3);
            __builder2.AddAttribute(7, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudPaper>(8);
                // Flex centering puts the icon in the middle of the tile, and mud-width-full
                // stretches the paper across its grid cell.
                __builder3.AddComponentParameter(9, "Class", "d-flex align-center justify-center mud-width-full");
                __builder3.AddComponentParameter(10, "Style",
                    "background-color:transparent;cursor:pointer;");
                __builder3.AddComponentParameter(11, "Elevation", 2);
                // The handler goes onto the paper's rendered element as an extra attribute. The
                // lambda forwards the click to the matching navigation method below.
                __builder3.AddComponentParameter(12, "onclick", (Action)(() => ObdevanHQClick()));
                __builder3.AddAttribute(13, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(14, "div");
                    // Nudges the icon 2px down from where flex centering would place it.
                    __builder4.AddAttribute(15, "style", "position:relative;top:2px;");
                    __builder4.OpenComponent<MudImage>(16);
                    __builder4.AddComponentParameter(17, "Src", "assets/images/menu/icon-noradhq-color.png");
                    __builder4.AddComponentParameter(18, "ObjectFit", ObjectFit.Contain);
                    // pointer-events:none lets clicks on the icon fall through to the paper
                    // underneath, so the whole tile, icon included, triggers the paper's onclick.
                    __builder4.AddComponentParameter(19, "Style", "width:100%;pointer-events:none;");
                    __builder4.CloseComponent();
                    __builder4.CloseElement();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(20, "\r\n    ");
            __builder2.OpenComponent<MudItem>(21);
            __builder2.AddComponentParameter(22, "xs", 3);
            __builder2.AddAttribute(23, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudPaper>(24);
                __builder3.AddComponentParameter(25, "Class", "d-flex align-center justify-center mud-width-full");
                __builder3.AddComponentParameter(26, "Style",
                    "background-color:transparent;cursor:pointer;");
                __builder3.AddComponentParameter(27, "Elevation", 2);
                __builder3.AddComponentParameter(28, "onclick", (Action)(() => LibraryClick()));
                __builder3.AddAttribute(29, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(30, "div");
                    __builder4.AddAttribute(31, "style", "position:relative;top:2px;");
                    __builder4.OpenComponent<MudImage>(32);
                    __builder4.AddComponentParameter(33, "Src", "assets/images/menu/icon-library-color.png");
                    __builder4.AddComponentParameter(34, "ObjectFit", ObjectFit.Contain);
                    __builder4.AddComponentParameter(35, "Style", "width:100%;pointer-events:none;");
                    __builder4.CloseComponent();
                    __builder4.CloseElement();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(36, "\r\n    ");
            __builder2.OpenComponent<MudItem>(37);
            __builder2.AddComponentParameter(38, "xs", 3);
            __builder2.AddAttribute(39, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudPaper>(40);
                __builder3.AddComponentParameter(41, "Class", "d-flex align-center justify-center mud-width-full");
                __builder3.AddComponentParameter(42, "Style",
                    "background-color:transparent;cursor:pointer;");
                __builder3.AddComponentParameter(43, "Elevation", 2);
                __builder3.AddComponentParameter(44, "onclick", (Action)(() => MusicStageClick()));
                __builder3.AddAttribute(45, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(46, "div");
                    __builder4.AddAttribute(47, "style", "position:relative;top:2px;");
                    __builder4.OpenComponent<MudImage>(48);
                    __builder4.AddComponentParameter(49, "Src", "assets/images/menu/icon-musicstage-color.png");
                    __builder4.AddComponentParameter(50, "ObjectFit", ObjectFit.Contain);
                    __builder4.AddComponentParameter(51, "Style", "width:100%;pointer-events:none;");
                    __builder4.CloseComponent();
                    __builder4.CloseElement();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(52, "\r\n    ");
            __builder2.OpenComponent<MudItem>(53);
            __builder2.AddComponentParameter(54, "xs", 3);
            __builder2.AddAttribute(55, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudPaper>(56);
                __builder3.AddComponentParameter(57, "Class", "d-flex align-center justify-center mud-width-full");
                __builder3.AddComponentParameter(58, "Style",
                    "background-color:transparent;cursor:pointer;");
                __builder3.AddComponentParameter(59, "Elevation", 2);
                __builder3.AddComponentParameter(60, "onclick", (Action)(() => ArcadeClick()));
                __builder3.AddAttribute(61, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenElement(62, "div");
                    __builder4.AddAttribute(63, "style", "position:relative;top:2px;");
                    __builder4.OpenComponent<MudImage>(64);
                    __builder4.AddComponentParameter(65, "Src", "assets/images/menu/icon-arcade-color.png");
                    __builder4.AddComponentParameter(66, "ObjectFit", ObjectFit.Contain);
                    __builder4.AddComponentParameter(67, "Style", "width:100%;pointer-events:none;");
                    __builder4.CloseComponent();
                    __builder4.CloseElement();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    private void ObdevanHQClick()
    {
        // NavigateTo without forceLoad is handled by the client-side router, so the app changes
        // page without a full reload. A relative path like this one resolves against the app's
        // base URI.
        NavManager.NavigateTo("/noradhq/noradhq");
    }

    /// <summary>
    /// Each handler maps one tile to one route. A new tile needs its own handler here plus a new
    /// MudItem above that points its onclick at it.
    /// </summary>
    private void LibraryClick()
    {
        NavManager.NavigateTo("/library");
    }

    private void MusicStageClick()
    {
        NavManager.NavigateTo("/music");
    }

    private void ArcadeClick()
    {
        NavManager.NavigateTo("/arcade");
    }
}
