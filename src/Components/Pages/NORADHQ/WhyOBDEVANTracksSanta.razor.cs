#pragma warning disable 1591

namespace OBDEVAN.Santa.Mobile.Components.Pages.NORADHQ
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.AspNetCore.Components.Web.Virtualization;
    using Microsoft.JSInterop;
    using MudBlazor;
    using OBDEVAN.Santa.Mobile;
    using OBDEVAN.Santa.Mobile.Components;
    using OBDEVAN.Santa.Mobile.Components.Frames;
    using OBDEVAN.Santa.Mobile.Services.Language;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using System.Net.Http.Json;

    /// <summary>
    /// Blazor's router maps this path to the component. The path takes no route parameters, so the
    /// page always renders the same content apart from translations.
    /// </summary>
    [Route("/noradhq/whynoradtrackssanta")]
    public class WhyOBDEVANTracksSanta : ComponentBase
    {
        /// <summary>
        /// A transparent background lets the page's background image show through each photo panel.
        /// The flex centering settings are shared by every paper that wraps an image.
        /// </summary>
        private const string PaperStyle = "background-color:transparent;justify-content:center;align-content:center;";
        /// <summary>
        /// Each photo fills its grid cell's width but is capped at 300px tall. The 300px cap
        /// applies to all four image slots.
        /// </summary>
        private const string ImageStyle = "width:100%;max-height:300px;";

        /// <summary>
        /// Blazor sets this property before the first render. Every translated string below is read
        /// from its TextTranslations, and nothing in this class re-renders when the language
        /// changes.
        /// </summary>
        [Inject]
        private LanguageService languageService { get; set; }

        /// <summary>
        /// Sequence numbers passed to the builder are fixed constants that Blazor's diffing uses to
        /// match frames between renders. Each must stay unique within its builder and must never be
        /// computed or reused. When adding content, pick unused numbers rather than renumbering.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<NavigationFrame>(0);
            // The lambda becomes NavigationFrame's child fragment, and its contents render
            // wherever that frame places them.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(frame =>
            {
                // The background image is absolutely positioned and drawn before the content.
                // pointer-events:none keeps it from catching taps meant for the text and photos it
                // may overlap.
                frame.AddMarkupContent(2, "<div style=\"position:absolute;top:0px;width:100%;height:100%;display:flex;justify-content:center;align-items:start;pointer-events:none;\"><img src=\"assets/images/hq/backgroundimg.png\" style=\"width:100%;max-height:80%;object-fit:contain;\"></div>\r\n    ");
                frame.OpenElement(3, "div");
                // max-width together with auto side margins centres the content column once the
                // screen is wider than 1500px. Below that width the column fills the screen, less
                // 15px of padding.
                frame.AddAttribute(4, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1500px;margin-left:auto;margin-right:auto;");

                frame.OpenComponent<MudText>(5);
                frame.AddComponentParameter(6, "Align", Align.Center);
                frame.AddComponentParameter(7, "Typo", Typo.h4);
                frame.AddAttribute(8, "ChildContent", (RenderFragment)(title =>
                {
                    // AddContent HTML-encodes the string, so markup inside a translation shows as
                    // literal text.
                    title.AddContent(9, languageService.TextTranslations._4215515168273104122);
                }));
                frame.CloseComponent();
                // AddMarkupContent inserts raw HTML without encoding. That is how the line breaks
                // here reach the page, so only constant markup belongs in these calls.
                frame.AddMarkupContent(10, "\r\n        <br>\r\n\r\n        ");

                frame.OpenComponent<MudGrid>(11);
                // Spacing 1 sets a small gap between items. The justify-content-center class
                // centres a row that items do not fill.
                frame.AddComponentParameter(12, "Spacing", 1);
                frame.AddComponentParameter(13, "Class", "ps-2 justify-content-center");
                frame.AddAttribute(14, "ChildContent", (RenderFragment)(grid =>
                {
                    // Photo with caption
                    grid.OpenComponent<MudItem>(15);
                    // On MudBlazor's 12-column grid, xs 12 gives the full width on phones, so
                    // items stack. md 6 gives half the width from medium screens up, so this photo
                    // and the next paragraph sit side by side.
                    grid.AddComponentParameter(16, "xs", 12);
                    grid.AddComponentParameter(17, "md", 6);
                    grid.AddAttribute(18, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudPaper>(19);
                        item.AddComponentParameter(20, "Elevation", 0);
                        item.AddComponentParameter(21, "Style", PaperStyle);
                        item.AddAttribute(22, "ChildContent", (RenderFragment)(paper =>
                        {
                            paper.OpenComponent<MudImage>(23);
                            // ScaleDown shows the whole image and never enlarges it past its
                            // natural size. A small photo stays small instead of blurring to fill
                            // the 300px box.
                            paper.AddComponentParameter(24, "ObjectFit", ObjectFit.ScaleDown);
                            paper.AddComponentParameter(25, "ObjectPosition", ObjectPosition.Center);
                            paper.AddComponentParameter(26, "Src", "assets/images/hq/whynoradtracks/santa_and_shoup.jpg");
                            paper.AddComponentParameter(27, "Style", ImageStyle);
                            paper.CloseComponent();
                            paper.AddMarkupContent(28, "\r\n                    ");
                            paper.OpenComponent<MudText>(29);
                            paper.AddComponentParameter(30, "Align", Align.Center);
                            paper.AddAttribute(31, "ChildContent", (RenderFragment)(caption =>
                            {
                                // The caption is two translated lines separated by a break. The
                                // three trailing breaks leave space below the photo.
                                caption.AddContent(32, languageService.TextTranslations._1790730401572460251);
                                caption.AddMarkupContent(33, "\r\n                        <br>\r\n                        ");
                                caption.AddContent(34, languageService.TextTranslations._3408280330392930828);
                                caption.AddMarkupContent(35, "\r\n                        <br><br><br>");
                            }));
                            paper.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(36, "\r\n            ");

                    // Opening paragraphs
                    grid.OpenComponent<MudItem>(37);
                    grid.AddComponentParameter(38, "xs", 12);
                    grid.AddComponentParameter(39, "md", 6);
                    grid.AddAttribute(40, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudText>(41);
                        item.AddAttribute(42, "ChildContent", (RenderFragment)(text =>
                        {
                            // The three translated paragraphs render in one text block, separated
                            // by blank lines. Each AddContent call is encoded separately.
                            text.AddContent(43, languageService.TextTranslations._4927807585831758632);
                            text.AddMarkupContent(44, "\r\n                    <br><br>\r\n                    ");
                            text.AddContent(45, languageService.TextTranslations._3541296847295738848);
                            text.AddMarkupContent(46, "\r\n                    <br><br>\r\n                    ");
                            text.AddContent(47, languageService.TextTranslations._371451809122317867);
                            text.AddMarkupContent(48, "\r\n                    <br><br>");
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(49, "\r\n\r\n\r\n            ");

                    // Wide screens: text beside the photo
                    grid.OpenComponent<MudHidden>(50);
                    // This block is hidden at small widths and below, so it shows only from medium
                    // up. There the text cell comes first and sits to the left of the photo.
                    grid.AddComponentParameter(51, "Breakpoint", Breakpoint.SmAndDown);
                    grid.AddAttribute(52, "ChildContent", (RenderFragment)(hidden =>
                    {
                        hidden.OpenComponent<MudItem>(53);
                        hidden.AddComponentParameter(54, "xs", 12);
                        hidden.AddComponentParameter(55, "md", 6);
                        hidden.AddAttribute(56, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudText>(57);
                            item.AddAttribute(58, "ChildContent", (RenderFragment)(text =>
                            {
                                // The same translation appears again in the narrow-screen block.
                                // Since exactly one of the two hidden blocks is visible at any
                                // width, the paragraph shows once.
                                text.AddContent(59, languageService.TextTranslations._7091086954004173477);
                                text.AddMarkupContent(60, "\r\n                        <br><br>");
                            }));
                            item.CloseComponent();
                        }));
                        hidden.CloseComponent();
                        hidden.AddMarkupContent(61, "\r\n                ");
                        hidden.OpenComponent<MudItem>(62);
                        hidden.AddComponentParameter(63, "xs", 12);
                        hidden.AddComponentParameter(64, "md", 6);
                        hidden.AddAttribute(65, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudPaper>(66);
                            item.AddComponentParameter(67, "Elevation", 0);
                            item.AddComponentParameter(68, "Style", PaperStyle);
                            item.AddAttribute(69, "ChildContent", (RenderFragment)(paper =>
                            {
                                paper.OpenComponent<MudImage>(70);
                                paper.AddComponentParameter(71, "ObjectFit", ObjectFit.ScaleDown);
                                paper.AddComponentParameter(72, "ObjectPosition", ObjectPosition.Center);
                                paper.AddComponentParameter(73, "Src", "assets/images/hq/whynoradtracks/volunteers.jpg");
                                paper.AddComponentParameter(74, "Style", ImageStyle);
                                paper.CloseComponent();
                            }));
                            item.CloseComponent();
                        }));
                        hidden.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(75, "\r\n            ");

                    // Narrow screens: photo above the text
                    grid.OpenComponent<MudHidden>(76);
                    // This block is hidden from medium up, the exact complement of the block
                    // above. On narrow screens, where items stack, it puts the photo above the
                    // paragraph.
                    grid.AddComponentParameter(77, "Breakpoint", Breakpoint.MdAndUp);
                    grid.AddAttribute(78, "ChildContent", (RenderFragment)(hidden =>
                    {
                        hidden.OpenComponent<MudItem>(79);
                        hidden.AddComponentParameter(80, "xs", 12);
                        hidden.AddComponentParameter(81, "md", 6);
                        hidden.AddAttribute(82, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudPaper>(83);
                            item.AddComponentParameter(84, "Elevation", 0);
                            item.AddComponentParameter(85, "Style", PaperStyle);
                            item.AddAttribute(86, "ChildContent", (RenderFragment)(paper =>
                            {
                                paper.OpenComponent<MudImage>(87);
                                paper.AddComponentParameter(88, "ObjectFit", ObjectFit.ScaleDown);
                                paper.AddComponentParameter(89, "ObjectPosition", ObjectPosition.Center);
                                // This is the same image as in the wide-screen block. If the photo
                                // changes, both sources must change together, or wide and narrow
                                // screens will show different pictures.
                                paper.AddComponentParameter(90, "Src", "assets/images/hq/whynoradtracks/volunteers.jpg");
                                paper.AddComponentParameter(91, "Style", ImageStyle);
                                paper.CloseComponent();
                            }));
                            item.CloseComponent();
                        }));
                        hidden.CloseComponent();
                        hidden.AddMarkupContent(92, "\r\n                ");
                        hidden.OpenComponent<MudItem>(93);
                        hidden.AddComponentParameter(94, "xs", 12);
                        hidden.AddComponentParameter(95, "md", 6);
                        hidden.AddAttribute(96, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudText>(97);
                            item.AddAttribute(98, "ChildContent", (RenderFragment)(text =>
                            {
                                text.AddContent(99, languageService.TextTranslations._7091086954004173477);
                                text.AddMarkupContent(100, "\r\n                        <br><br>");
                            }));
                            item.CloseComponent();
                        }));
                        hidden.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(101, "\r\n\r\n            ");

                    // Closing paragraph
                    grid.OpenComponent<MudItem>(102);
                    // With only xs set, the 12-column width holds at every breakpoint. The closing
                    // paragraph always spans the full content column.
                    grid.AddComponentParameter(103, "xs", 12);
                    grid.AddAttribute(104, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudText>(105);
                        item.AddAttribute(106, "ChildContent", (RenderFragment)(text =>
                        {
                            // No breaks follow this paragraph, so the closing photo starts right
                            // after the text.
                            text.AddContent(107, languageService.TextTranslations._6226586140168855574);
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(108, "\r\n\r\n            ");

                    // Closing photo
                    grid.OpenComponent<MudItem>(109);
                    grid.AddComponentParameter(110, "xs", 12);
                    grid.AddAttribute(111, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudPaper>(112);
                        item.AddComponentParameter(113, "Elevation", 0);
                        item.AddComponentParameter(114, "Style", PaperStyle);
                        item.AddAttribute(115, "ChildContent", (RenderFragment)(paper =>
                        {
                            paper.OpenComponent<MudImage>(116);
                            paper.AddComponentParameter(117, "ObjectFit", ObjectFit.ScaleDown);
                            paper.AddComponentParameter(118, "ObjectPosition", ObjectPosition.Center);
                            // The closing photo uses the same paper and image styles as the
                            // others. It is still capped at 300px tall even though its cell is
                            // full width.
                            paper.AddComponentParameter(119, "Src", "assets/images/hq/whynoradtracks/volunteers2.jpg");
                            paper.AddComponentParameter(120, "Style", ImageStyle);
                            paper.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                // Closes the MudGrid. Opens and closes must nest in reverse order, so the grid has
                // to close before the content div it sits in.
                frame.CloseComponent();

                // Closes the content div opened at the start of the frame's fragment. The outer
                // builder then closes NavigationFrame itself.
                frame.CloseElement();
            }));
            builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
