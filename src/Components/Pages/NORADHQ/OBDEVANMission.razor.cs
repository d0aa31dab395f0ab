/*
 * Renders the mission page inside a NavigationFrame: a non-interactive background picture pinned
 * to the top, and over it a centred column up to 1500px wide holding an h4 heading and a MudGrid
 * of images and paragraphs. All text is read from the injected language service's TextTranslations
 * at render time, while the images are fixed asset paths. The grid holds three parts. First comes
 * an image-and-text row. Next is a second row built twice under opposite MudHidden breakpoints, so
 * its order changes with screen width. Last is a full-width closing item with two more paragraphs.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Services.Language;
using MudBlazor;

namespace OBDEVAN.Santa.Mobile.Components.Pages.NORADHQ
{
    [Route("/noradhq/noradmission")]
    public class OBDEVANMission : ComponentBase
    {
        [Inject] private LanguageService languageService { get; set; }

        /// <summary>
        /// Builds the tree strictly in document order. Each OpenComponent or OpenElement must be
        /// matched by a Close, in reverse order of opening, and the literal sequence numbers stay
        /// unique so diffing can pair frames across renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<NavigationFrame>(0);
            __builder.AddAttribute(1, "ChildContent", (RenderFragment)((__builder2) =>
            {
                // Background layer: absolutely positioned over the whole frame and aligned to the
                // top with align-items:start. It has pointer-events:none so it never intercepts
                // taps meant for the content.
                __builder2.AddMarkupContent(2, "<div style=\"position:absolute;top:0px;width:100%;height:100%;display:flex;justify-content:center;align-items:start;pointer-events:none;\"><img src=\"assets/images/hq/backgroundimg.png\" style=\"width:100%;max-height:80%;object-fit:contain;\"></div>\r\n    ");
                __builder2.OpenElement(3, "div");
                // The block container is centred by its auto side margins and stops growing at
                // 1500px. The 15px padding keeps text off the screen edges.
                __builder2.AddAttribute(4, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1500px;margin-left:auto;margin-right:auto;");
                __builder2.OpenComponent<MudText>(5);
                __builder2.AddComponentParameter(6, "Align", Align.Center);
                __builder2.AddComponentParameter(7, "Typo", Typo.h4);
                __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    // Heading text comes from a translation property, so it is read afresh
                    // whenever this fragment renders.
                    __builder3.AddContent(9, languageService.TextTranslations._2515285977824492255);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(10, "\r\n        <br>\r\n\r\n        ");
                __builder2.OpenComponent<MudGrid>(11);
                __builder2.AddComponentParameter(12, "Spacing", 1);
                // justify-content-center centres the items of any row they do not fill.
                __builder2.AddComponentParameter(13, "Class", "ps-2 justify-content-center");
                __builder2.AddAttribute(14, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudItem>(15);
                    // xs 12 with md 6: below the md breakpoint each item spans the whole row and
                    // the items stack. From md up, two items share a row, 6 + 6 = 12 columns.
                    __builder3.AddComponentParameter(16, "xs", 12);
                    __builder3.AddComponentParameter(17, "md", 6);
                    __builder3.AddAttribute(18, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudPaper>(19);
                        __builder4.AddComponentParameter(20, "Elevation", 0);
                        // Elevation 0 and a transparent background make the paper an unshadowed
                        // holder, leaving the page background visible around the image.
                        __builder4.AddComponentParameter(21, "Style", "background-color:transparent;justify-content:center;align-content:center;");
                        __builder4.AddAttribute(22, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudImage>(23);
                            // ScaleDown shows the image at its natural size or smaller, never
                            // enlarged. It sits in a box as wide as the item and at most 200px
                            // tall.
                            __builder5.AddComponentParameter(24, "ObjectFit", ObjectFit.ScaleDown);
                            __builder5.AddComponentParameter(25, "ObjectPosition", ObjectPosition.Center);
                            __builder5.AddComponentParameter(26, "Src", "assets/images/hq/mission/mission1.jpg");
                            __builder5.AddComponentParameter(27, "Style", "width:100%;max-height:200px;");
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(28, "\r\n            ");
                    __builder3.OpenComponent<MudItem>(29);
                    __builder3.AddComponentParameter(30, "xs", 12);
                    __builder3.AddComponentParameter(31, "md", 6);
                    __builder3.AddAttribute(32, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        // This item stacks an h6 subtitle, a line break and a body paragraph, each
                        // from its own translation property.
                        __builder4.OpenComponent<MudText>(33);
                        __builder4.AddComponentParameter(34, "Align", Align.Center);
                        __builder4.AddComponentParameter(35, "Typo", Typo.h6);
                        __builder4.AddAttribute(36, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddContent(37, languageService.TextTranslations._2004153352421145839);
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(38, "\r\n                <br>\r\n                ");
                        __builder4.OpenComponent<MudText>(39);
                        __builder4.AddAttribute(40, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddContent(41, languageService.TextTranslations._6270389318575278993);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(42, "\r\n\r\n            ");
                    // The second row exists twice. This copy is hidden at SmAndDown, so it shows
                    // only from md up, and it puts the text first: at two columns the text sits
                    // left and the mission2 image right, mirroring the first row. The copy below
                    // is hidden at MdAndUp, so it shows only on small screens, and it puts the
                    // image first: in the single stacked column the image comes above its text, as
                    // in the first row.
                    __builder3.OpenComponent<MudHidden>(43);
                    __builder3.AddComponentParameter(44, "Breakpoint", Breakpoint.SmAndDown);
                    __builder3.AddAttribute(45, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudItem>(46);
                        __builder4.AddComponentParameter(47, "xs", 12);
                        __builder4.AddComponentParameter(48, "md", 6);
                        __builder4.AddAttribute(49, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudText>(50);
                            __builder5.AddAttribute(51, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                // Same translation property as in the other copy of this row, so
                                // the text is identical at every width; changing one means
                                // changing both.
                                __builder6.AddContent(52, languageService.TextTranslations._3324042786545192028);
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(53, "\r\n                ");
                        __builder4.OpenComponent<MudItem>(54);
                        __builder4.AddComponentParameter(55, "xs", 12);
                        __builder4.AddComponentParameter(56, "md", 6);
                        __builder4.AddAttribute(57, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudPaper>(58);
                            __builder5.AddComponentParameter(59, "Elevation", 0);
                            __builder5.AddComponentParameter(60, "Style", "background-color:transparent;justify-content:center;align-content:center;");
                            __builder5.AddAttribute(61, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudImage>(62);
                                __builder6.AddComponentParameter(63, "ObjectFit", ObjectFit.ScaleDown);
                                __builder6.AddComponentParameter(64, "ObjectPosition", ObjectPosition.Center);
                                // Same image path and style as the small-screen copy; keep the two
                                // in step.
                                __builder6.AddComponentParameter(65, "Src", "assets/images/hq/mission/mission2.jpg");
                                __builder6.AddComponentParameter(66, "Style", "width:100%;max-height:200px;");
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(67, "\r\n            ");
                    __builder3.OpenComponent<MudHidden>(68);
                    // Hidden from md up, so this image-first copy only renders on small screens,
                    // where each item is full width.
                    __builder3.AddComponentParameter(69, "Breakpoint", Breakpoint.MdAndUp);
                    __builder3.AddAttribute(70, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudItem>(71);
                        __builder4.AddComponentParameter(72, "xs", 12);
                        __builder4.AddComponentParameter(73, "md", 6);
                        __builder4.AddAttribute(74, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudPaper>(75);
                            __builder5.AddComponentParameter(76, "Elevation", 0);
                            __builder5.AddComponentParameter(77, "Style", "background-color:transparent;justify-content:center;align-content:center;");
                            __builder5.AddAttribute(78, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudImage>(79);
                                __builder6.AddComponentParameter(80, "ObjectFit", ObjectFit.ScaleDown);
                                __builder6.AddComponentParameter(81, "ObjectPosition", ObjectPosition.Center);
                                __builder6.AddComponentParameter(82, "Src", "assets/images/hq/mission/mission2.jpg");
                                __builder6.AddComponentParameter(83, "Style", "width:100%;max-height:200px;");
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(84, "\r\n                ");
                        __builder4.OpenComponent<MudItem>(85);
                        __builder4.AddComponentParameter(86, "xs", 12);
                        __builder4.AddComponentParameter(87, "md", 6);
                        __builder4.AddAttribute(88, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudText>(89);
                            __builder5.AddAttribute(90, "ChildContent", (RenderFragment)((__builder6) =>
                            {
                                __builder6.AddContent(91, languageService.TextTranslations._3324042786545192028);
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(92, "\r\n\r\n            ");
                    __builder3.OpenComponent<MudItem>(93);
                    // Only xs is set, so unlike the items above, this closing item is not narrowed
                    // to half width at md and takes the whole row.
                    __builder3.AddComponentParameter(94, "xs", 12);
                    __builder3.AddAttribute(95, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        // The leading line break separates these paragraphs from the row above.
                        __builder4.AddMarkupContent(96, "<br>\r\n                ");
                        __builder4.OpenComponent<MudText>(97);
                        __builder4.AddAttribute(98, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddContent(99, languageService.TextTranslations._4796083806953368783);
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(100, "\r\n                <br>\r\n                ");
                        __builder4.OpenComponent<MudText>(101);
                        __builder4.AddAttribute(102, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddContent(103, languageService.TextTranslations._6387239809877632699);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                // Closes the MudGrid first and then the div opened before the heading; reversing
                // these two calls would unbalance the tree.
                __builder2.CloseComponent();
                __builder2.CloseElement();
            }));
            __builder.CloseComponent();
        }
    }
}
