/*
 * Renders a routed Blazor page in which a DecorationFrame, showing a satellite image on its right,
 * wraps a NavigationFrame that holds a two-cell MudBlazor grid. The first cell shows a logo image.
 * The second cell stacks two translated headings, a horizontal rule and two fixed paragraphs. Each
 * node is built by opening a component or element, adding its parameters, passing nested content
 * as a RenderFragment lambda and then closing it. The only state it uses is the injected
 * LanguageService, whose TextTranslations supply the two heading strings while the page renders.
 */
namespace OBDEVAN.Santa.Mobile.Components.Pages.NORADHQ
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using MudBlazor;
    using OBDEVAN.Santa.Mobile.Components.Frames;
    using OBDEVAN.Santa.Mobile.Enumerations;
    using OBDEVAN.Santa.Mobile.Services.Language;

    /// <summary>
    /// The Route attribute lets the router find this component by navigation path.
    /// </summary>
    [Route("/noradhq/whoisnorad")]
    public class WhoIsOBDEVAN : ComponentBase
    {
        /// <summary>
        /// Dependency injection fills this before the first render. The default! initializer only
        /// silences the nullable warning, so nothing should read it from a constructor.
        /// </summary>
        [Inject] private LanguageService languageService { get; set; } = default!;

        /// <summary>
        /// Sequence numbers are fixed literals that rise in source order, and the renderer diffs
        /// frames by them. Keep them unique and constant for each call site when editing, and pair
        /// every Open call with a Close inside the same fragment.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Parameters are set by name as strings, so a renamed DecorationFrame parameter fails
            // at runtime rather than at build time.
            __builder.OpenComponent<DecorationFrame>(0);
            __builder.AddComponentParameter(1, "DecoratorImageSource", "assets/images/menu/satellite.png");
            __builder.AddComponentParameter(2, "DecoratorJustification", DecoratorJustification.Right);
            __builder.AddComponentParameter(3, "DecoratorIncludeMaxHeightScrollBuffer", true);
            // The lambda runs only when DecorationFrame renders its child content, and it writes
            // through its own builder. Nested content must therefore use __builder2, not the outer
            // builder.
            __builder.AddAttribute(4, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<NavigationFrame>(5);
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    // Spacing 0 removes the gutter between cells, and the Class string pads the
                    // grid with MudBlazor spacing classes.
                    __builder3.OpenComponent<MudBlazor.MudGrid>(7);
                    __builder3.AddComponentParameter(8, "Spacing", 0);
                    __builder3.AddComponentParameter(9, "Class", "px-5 py-10");
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudItem>(11);
                        // Out of MudBlazor's 12 grid columns, xs and sm at 12 make each cell full
                        // width so the cells stack on narrow screens. From the md breakpoint up, 6
                        // places them side by side as two halves.
                        __builder4.AddComponentParameter(12, "xs", 12);
                        __builder4.AddComponentParameter(13, "sm", 12);
                        __builder4.AddComponentParameter(14, "md", 6);
                        __builder4.AddComponentParameter(15, "Style", "display:flex;align-content:center;justify-content:center;align-items:center;justify-items:center;");
                        __builder4.AddAttribute(16, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudImage>(17);
                            __builder5.AddComponentParameter(18, "Src", "assets/images/obdevan/noradlogo.png");
                            __builder5.AddComponentParameter(19, "ObjectFit", MudBlazor.ObjectFit.ScaleDown);
                            // The image takes half its cell, capped at 500px. In a 600px cell it
                            // is 300px wide; in a 1400px cell half would be 700px, so the cap
                            // holds it at 500px.
                            __builder5.AddComponentParameter(20, "Style", "width:50%;max-width:500px;");
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(21, "\r\n            ");
                        __builder4.OpenComponent<MudBlazor.MudItem>(22);
                        __builder4.AddComponentParameter(23, "xs", 12);
                        __builder4.AddComponentParameter(24, "sm", 12);
                        __builder4.AddComponentParameter(25, "md", 6);
                        __builder4.AddComponentParameter(26, "Style", "display:flex;align-content:center;justify-content:center;align-items:center;justify-items:center;");
                        __builder4.AddAttribute(27, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenElement(28, "div");
                            // This wrapper caps the text column at 500px, the same cap used for
                            // the logo.
                            __builder5.AddAttribute(29, "style", "width:100%;max-width:500px;");
                            __builder5.AddMarkupContent(30, "<br>\r\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudText>(31);
                            __builder5.AddComponentParameter(32, "Color", MudBlazor.Color.Secondary);
                            __builder5.AddComponentParameter(33, "Align", MudBlazor.Align.Center);
                            __builder5.AddAttribute(34, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // AddContent HTML-encodes the string. The translation is read from
                                // languageService each time this fragment renders and is not
                                // stored by the page.
                                __builder6.AddContent(35, this.languageService.TextTranslations._2004153352421145839);
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(36, "\r\n                    <br>\r\n                    ");
                            // AddMarkupContent inserts this raw HTML as written, without encoding.
                            // It draws a centred rule at 80% of the column width.
                            __builder5.AddMarkupContent(37, "<div style=\"width:100%;display:flex;align-items:center;align-content:center;justify-content:center;\"><hr style=\"border-top:1px solid;width:80%;align-self:center;\"></div>\r\n                    <br>\r\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudText>(38);
                            __builder5.AddComponentParameter(39, "Color", MudBlazor.Color.Secondary);
                            __builder5.AddComponentParameter(40, "Align", MudBlazor.Align.Center);
                            __builder5.AddAttribute(41, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddContent(42, this.languageService.TextTranslations._4060040892758340936);
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(43, "\r\n                    <br>\r\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudText>(44);
                            __builder5.AddComponentParameter(45, "Align", MudBlazor.Align.Center);
                            __builder5.AddAttribute(46, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // This paragraph is literal markup rather than a languageService
                                // lookup, so its text is the same whichever language is selected.
                                __builder6.AddMarkupContent(47, "\r\n                        24 hours a day, 365 days a year, OBDEVAN tracks everything that flies in and around North America in defense of our homelands.\r\n                    ");
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(48, "\r\n                    <br>\r\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudText>(49);
                            __builder5.AddComponentParameter(50, "Align", MudBlazor.Align.Center);
                            __builder5.AddAttribute(51, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddMarkupContent(52, "\r\n                        OBDEVAN has been tracking Santa since 1955 when a young child accidently dialed the unlisted phone number of the Continental Air Defense Command (CONAD) Operations Center in Colorado Springs, Colorado, believing she was calling Santa Claus after seeing a promotion in a local newspaper.\r\n                    ");
                            }));
                            __builder5.CloseComponent();
                            // This closes the width-capped div. It must follow the last MudText so
                            // that all four text blocks stay inside the 500px column.
                            __builder5.CloseElement();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            // Closing runs in reverse order of opening: grid, then NavigationFrame, then this
            // DecorationFrame.
            __builder.CloseComponent();
        }
    }
}
