/*
 * Renders a clickable library tile: an elevated transparent card showing an image, a title, a
 * subtitle and a divider graphic, followed by an ExternalLinkDisclaimer component. A click on the
 * card runs TileClick, which hands TileNavUrl to the disclaimer's PromptAndNavigate. The
 * disclaimer instance is reached through a reference captured during rendering, so the card and
 * the disclaimer must be rendered together. All four content values come in as parameters and are
 * shown as given.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Utility;
using OBDEVAN.Santa.Mobile.Services.Language;
using OBDEVAN.Santa.Mobile.Theme;
namespace OBDEVAN.Santa.Mobile.Components.Library
{
    /// <summary>
    ///  Tile to use for things like Christmas Easter eggs.
    /// </summary>
    public class HolidayActivityTile
        : ComponentBase
    {
        #region Rendering
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent(0, typeof(MudPaper));
            __builder.AddComponentParameter(1, "Elevation", 10);
            // The click handler is supplied as a plain Action that ignores the event arguments and
            // calls TileClick.
            __builder.AddComponentParameter(2, "onclick", new Action(() => {TileClick();}));
            __builder.AddComponentParameter(3, "Style", "background-color:transparent;margin:15px;height:98%;");

            __builder.AddAttribute(4,"ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.AddMarkupContent(5, "<br>\r\n    ");
                __builder2.OpenComponent(6, typeof(MudImage));
                __builder2.AddComponentParameter(7, "Src", TileImageSrc);
                __builder2.AddComponentParameter(8, "ObjectFit", ObjectFit.Contain);
                __builder2.AddComponentParameter(9, "Height", 125);
                // pointer-events:none on the image, both texts and the divider stops them from
                // becoming the click target, so a press anywhere on the tile is taken by the card
                // underneath and reaches its onclick.
                __builder2.AddComponentParameter(10, "Style", "pointer-events:none;display:block;margin-left:auto;margin-right:auto;margin-top:5px;");
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(11, "\r\n    ");
                __builder2.OpenComponent(12, typeof(MudText));
                __builder2.AddComponentParameter(13, "Align", Align.Center);
                __builder2.AddComponentParameter(14, "Typo", Typo.h4);
                __builder2.AddComponentParameter(15, "Style", "pointer-events:none;");
                __builder2.AddComponentParameter(16, "Color", Color.Dark);
                __builder2.AddAttribute(17, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(18, TileTitle);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(19, "\r\n    ");
                __builder2.OpenComponent(20, typeof(MudText));
                __builder2.AddComponentParameter(21, "Align", Align.Center);
                __builder2.AddComponentParameter(22, "Style", "pointer-events:none;");
                __builder2.AddComponentParameter(23, "Color", Color.Dark);
                __builder2.AddAttribute(24, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(25, TileSubtitle);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(26, "\r\n    <br>\r\n    ");
                __builder2.OpenComponent(27, typeof(MudImage));
                __builder2.AddComponentParameter(28, "Src", "assets/images/library/pagecontent-divider.png");
                __builder2.AddComponentParameter(29, "ObjectFit", ObjectFit.Contain);
                // The divider is a fixed asset at a fixed 250 pixel width, the same for every
                // tile, while the top image follows TileImageSrc at a fixed 125 pixel height.
                __builder2.AddComponentParameter(30, "Width", 250);
                __builder2.AddComponentParameter(31, "Style", "pointer-events:none;display:block;margin-left:auto;margin-right:auto;margin-bottom:5px;");
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(32, "\r\n    <br>");
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(33, "\r\n\r\n");
            // The disclaimer is rendered outside the card as its sibling, and the reference
            // capture stores the created instance in extLink; TileClick depends on that field.
            __builder.OpenComponent<ExternalLinkDisclaimer>(34);
            __builder.AddComponentReferenceCapture(35, __value => {extLink = (ExternalLinkDisclaimer)__value;});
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
        /// Gets or sets the tile subtitle.
        /// </summary>
        /// <value>
        /// The tile subtitle.
        /// </value>
        [Parameter]
        public string TileSubtitle { get; set; } = default!;

        /// <summary>
        /// Gets or sets the tile nav URL.
        /// </summary>
        /// <value>
        /// The tile nav URL.
        /// </value>
        [Parameter]
        public string TileNavUrl { get; set; } = default!;

        /// <summary>
        /// Set only by the reference capture during rendering, so it stays unassigned until the
        /// first render completes; clicks can only arrive after that render.
        /// </summary>
        private ExternalLinkDisclaimer extLink {get;set;} = default!;

        [Inject]
        private NavigationManager NavManager { get; set; } = default!;

        [Inject]
        private LanguageService languageService { get; set; } = default!;

        /// <summary>
        /// Tiles the click.
        /// </summary>
        public void TileClick()
        {
            // The URL goes to the disclaimer unchanged; what prompt is shown and how navigation
            // happens are decided inside PromptAndNavigate.
            extLink.PromptAndNavigate(TileNavUrl);
        }
    }
}
