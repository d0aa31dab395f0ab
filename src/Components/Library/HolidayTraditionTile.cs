/*
 * Renders a non-interactive library tile: a flat transparent card that stacks, centered and top to
 * bottom, a large title, a small image, a body text and a shared divider graphic. The three
 * content values arrive as parameters and are shown as given. Unlike the activity tile's elevated,
 * clickable card, this one has no elevation and no click handling.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Library
{
    /// <summary>
    /// Tile describing a classic holiday tradition.
    /// </summary>
    public class HolidayTraditionTile
        : ComponentBase
    {
        #region Rendering
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent(0, typeof(MudPaper));
            __builder.AddComponentParameter(1, "Elevation", 0);
            // The margin and the 98% height match the activity tile's card, so both kinds of tile
            // take the same space in a layout.
            __builder.AddComponentParameter(2, "Style", "background-color:transparent;margin:15px;height:98%;");
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)(__builder2 =>
            {
                // The leading break adds blank space above the title; the later break pairs space
                // out the text and the divider.
                __builder2.AddMarkupContent(4, "<br>\r\n    ");
                __builder2.OpenComponent(5, typeof(MudText));
                __builder2.AddComponentParameter(6, "Align", Align.Center);
                __builder2.AddComponentParameter(7, "Typo", Typo.h4);
                __builder2.AddComponentParameter(8, "Style", "pointer-events:none;");
                // The title uses the theme's Info colour while the body text below uses Dark,
                // which sets it apart.
                __builder2.AddComponentParameter(9, "Color", Color.Info);
                __builder2.AddAttribute(10, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(11, TileTitle);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(12, "\r\n    ");
                __builder2.OpenComponent(13, typeof(MudImage));
                __builder2.AddComponentParameter(14, "Src", TileImageSrc);
                __builder2.AddComponentParameter(15, "ObjectFit", ObjectFit.Contain);
                // At 50 pixels high this image is an icon-sized accent, well below the activity
                // tile's 125 pixel image; ObjectFit.Contain keeps its proportions inside that box.
                __builder2.AddComponentParameter(16, "Height", 50);
                __builder2.AddComponentParameter(17, "Style", "pointer-events:none;display:block;margin-left:auto;margin-right:auto;margin-top:5px;");
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(18, "\r\n    <br>\r\n    ");
                __builder2.OpenComponent(19, typeof(MudText));
                __builder2.AddComponentParameter(20, "Align", Align.Center);
                __builder2.AddComponentParameter(21, "Style", "pointer-events:none;");
                __builder2.AddComponentParameter(22, "Color", Color.Dark);
                __builder2.AddAttribute(23, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    // TileText is added as text content, so any markup in it is shown literally
                    // rather than rendered as HTML.
                    __builder3.AddContent(24, TileText);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(25, "\r\n    <br>\r\n    ");
                __builder2.OpenComponent(26, typeof(MudImage));
                // The divider path is fixed, so every tradition tile ends with the same graphic at
                // 250 pixels wide.
                __builder2.AddComponentParameter(27, "Src", "assets/images/library/pagecontent-divider.png");
                __builder2.AddComponentParameter(28, "ObjectFit", ObjectFit.Contain);
                __builder2.AddComponentParameter(29, "Width", 250);
                __builder2.AddComponentParameter(30, "Style", "pointer-events:none;display:block;margin-left:auto;margin-right:auto;margin-bottom:5px;");
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(31, "\r\n    <br>");
            }));
            __builder.CloseComponent();
        }
        #endregion

        /// <summary>
        /// Gets or sets the source for the tile image.
        /// </summary>
        /// <value>
        /// The tile image source.
        /// </value>
        [Parameter]
        public string TileImageSrc { get; set; } = default!;

        /// <summary>
        /// Gets or sets the tile title.
        /// </summary>
        /// <value>
        /// The tile title.
        /// </value>
        [Parameter]
        public string TileTitle { get; set; } = default!;

        /// <summary>
        /// Gets or sets the tile text.
        /// </summary>
        /// <value>
        /// The tile text.
        /// </value>
        [Parameter]
        public string TileText { get; set; } = default!;
        [Inject]
        private LanguageService languageService { get; set; } = default!;
    }
}
