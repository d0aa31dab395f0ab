/*
 * Renders one hero image beside caller-supplied content inside a transparent, padded, flat
 * MudPaper, and ContentPosition picks the arrangement. When it equals Left, two grids are built
 * and MudHidden shows one of them depending on screen width. Extra-small screens get the image
 * stacked above the content, and from the small breakpoint up the content sits in the left half
 * with the image in the right half. Any other value builds a single grid whose items are full
 * width on extra-small screens and half width from small up, so the image comes first or sits on
 * the left in both cases. The component keeps no state of its own and reads its three parameters
 * each time the tree is built.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Library;

public class AboutSantaContentItem : ComponentBase
{

    #region Injectables

    [Inject] private LanguageService languageService { get; set; }

    #endregion

    #region Parameters

    /// <summary>
    /// Shown in the content slot. In the Left layout it is added to both responsive grids, and
    /// MudHidden decides which copy is shown at a given width.
    /// </summary>
    [Parameter] public RenderFragment ChildContent { get; set; }
    /// <summary>
    /// The same source feeds all three MudImage blocks below. Each is capped at 300px tall and uses
    /// Contain, so the whole picture stays visible at its own aspect ratio, centered in its box.
    /// </summary>
    [Parameter] public string HeroImageSrc { get; set; }
    /// <summary>
    /// Only Left is tested for, so every other value of this enum falls through to the image-first
    /// layout in the else branch.
    /// </summary>
    [Parameter] public ContentPosition ContentPosition { get; set; }

    #endregion

    /// <summary>
    /// Sequence numbers run 0–56 in the Left branch and 57–85 in the other, with no overlap. When
    /// ContentPosition changes between renders, the diff therefore sees different frames and
    /// rebuilds the subtree instead of patching one layout into the other. New frames need numbers
    /// that collide with neither range.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The two sizes need different orders: image first when stacked, but content first when
        // side by side. So this branch builds two grids and lets a pair of MudHidden blocks choose
        // one.
        if (ContentPosition == ContentPosition.Left)
        {
            __builder.OpenComponent<MudPaper>(0);
            __builder.AddComponentParameter(1, "Elevation", 0);
            __builder.AddComponentParameter(2, "Style", "background-color:transparent;width:100%;padding:20px;");
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)(__builder2 =>
            {
                // MudHidden with SmAndUp hides its content from the sm breakpoint upward, so this
                // stacked grid is what extra-small screens see.
                __builder2.OpenComponent<MudHidden>(4);
                __builder2.AddComponentParameter(5, "Breakpoint", Breakpoint.SmAndUp);
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<MudGrid>(7);
                    __builder3.AddAttribute(8, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudItem>(9);
                        // xs=12 spans the full 12-column row, so the image item and the content
                        // item below it stack vertically.
                        __builder4.AddComponentParameter(10, "xs", 12);
                        __builder4.AddAttribute(11, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<MudPaper>(12);
                            __builder5.AddComponentParameter(13, "Elevation", 0);
                            __builder5.AddComponentParameter(14, "Style",
                                "width:100%;background-color:transparent;");
                            __builder5.AddAttribute(15, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                __builder6.OpenComponent<MudImage>(16);
                                __builder6.AddComponentParameter(17, "Src", HeroImageSrc);
                                __builder6.AddComponentParameter(18, "ObjectPosition", ObjectPosition.Center);
                                __builder6.AddComponentParameter(19, "ObjectFit", ObjectFit.Contain);
                                __builder6.AddComponentParameter(20, "Style",
                                    "width:100%;max-height:300px;");
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(21, "\r\n                ");
                        __builder4.OpenComponent<MudItem>(22);
                        __builder4.AddComponentParameter(23, "xs", 12);
                        __builder4.AddAttribute(24, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<MudPaper>(25);
                            __builder5.AddComponentParameter(26, "Elevation", 0);
                            __builder5.AddComponentParameter(27, "Style",
                                "width:100%;background-color:transparent;");
                            __builder5.AddAttribute(28, "ChildContent",
                                (RenderFragment)(__builder6 => { __builder6.AddContent(29, ChildContent); }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(30, "\r\n\r\n        ");
                __builder2.OpenComponent<MudHidden>(31);
                // Hidden only at Xs, so this grid covers sm and wider and complements the SmAndUp
                // block above. Changing one breakpoint without the other would leave a width range
                // where both grids or neither grid show.
                __builder2.AddComponentParameter(32, "Breakpoint", Breakpoint.Xs);
                __builder2.AddAttribute(33, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<MudGrid>(34);
                    __builder3.AddAttribute(35, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                         __builder4.OpenComponent<MudItem>(36);
                         // Two xs=6 items make 6+6=12 columns, one row of halves: the content goes
                         // in the left half and the image in the right half.
                         __builder4.AddComponentParameter(37, "xs", 6);
                         __builder4.AddAttribute(38, "ChildContent", (RenderFragment)(__builder5 =>
                         {
                             __builder5.OpenComponent<MudPaper>(39);
                             __builder5.AddComponentParameter(40, "Elevation", 0);
                             __builder5.AddComponentParameter(41, "Style",
                                 "width:100%;background-color:transparent;");
                             __builder5.AddAttribute(42, "ChildContent",
                                 (RenderFragment)(__builder6 => { __builder6.AddContent(43, ChildContent); }));
                             __builder5.CloseComponent();
                         }));
                         __builder4.CloseComponent();
                         __builder4.AddMarkupContent(44, "\r\n\r\n                ");
                         __builder4.OpenComponent<MudItem>(45);
                         __builder4.AddComponentParameter(46, "xs", 6);
                         __builder4.AddAttribute(47, "ChildContent", (RenderFragment)(__builder5 =>
                         {
                             __builder5.OpenComponent<MudPaper>(48);
                             __builder5.AddComponentParameter(49, "Elevation", 0);
                             __builder5.AddComponentParameter(50, "Style",
                                 "width:100%;background-color:transparent;");
                             __builder5.AddAttribute(51, "ChildContent", (RenderFragment)(__builder6 =>
                             {
                                 __builder6.OpenComponent<MudImage>(52);
                                 __builder6.AddComponentParameter(53, "Src", HeroImageSrc);
                                 __builder6.AddComponentParameter(54, "ObjectPosition", ObjectPosition.Center);
                                 __builder6.AddComponentParameter(55, "ObjectFit", ObjectFit.Contain);
                                 __builder6.AddComponentParameter(56, "Style",
                                     "width:100%;max-height:300px;");
                                 __builder6.CloseComponent();
                             }));
                             __builder5.CloseComponent();
                         }));
                         __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
        else
        {
            // In this layout the image comes first in source order, which suits both the stacked
            // and the side-by-side arrangement, so one grid is enough and no MudHidden pair is
            // used.
            __builder.OpenComponent<MudPaper>(57);
            __builder.AddComponentParameter(58, "Elevation", 0);
            __builder.AddComponentParameter(59, "Style", "background-color:transparent;width:100%;padding:20px;");
            __builder.AddAttribute(60, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<MudGrid>(61);
                __builder2.AddAttribute(62, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<MudItem>(63);
                    // With xs=12 and sm=6, each item is a full row on extra-small screens and half
                    // a row from sm up. This gives image above content on narrow screens and image
                    // left of content on wider ones.
                    __builder3.AddComponentParameter(64, "xs", 12);
                    __builder3.AddComponentParameter(65, "sm", 6);
                    __builder3.AddAttribute(66, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudPaper>(67);
                        __builder4.AddComponentParameter(68, "Elevation", 0);
                        __builder4.AddComponentParameter(69, "Style",
                            "width:100%;background-color:transparent;");
                        __builder4.AddAttribute(70, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<MudImage>(71);
                            __builder5.AddComponentParameter(72, "Src", HeroImageSrc);
                            __builder5.AddComponentParameter(73, "ObjectPosition", ObjectPosition.Center);
                            __builder5.AddComponentParameter(74, "ObjectFit", ObjectFit.Contain);
                            __builder5.AddComponentParameter(75, "Style",
                                "width:100%;max-height:300px;");
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(76, "\r\n            ");
                    __builder3.OpenComponent<MudItem>(77);
                    __builder3.AddComponentParameter(78, "xs", 12);
                    __builder3.AddComponentParameter(79, "sm", 6);
                    __builder3.AddAttribute(80, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudPaper>(81);
                        __builder4.AddComponentParameter(82, "Elevation", 0);
                        __builder4.AddComponentParameter(83, "Style",
                            "width:100%;background-color:transparent;");
                        __builder4.AddAttribute(84, "ChildContent",
                            (RenderFragment)(__builder5 => { __builder5.AddContent(85, ChildContent); }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
