/*
 * Renders a centered grid of four clickable tiles and navigates to a page under /noradhq when one
 * is clicked. Each tile shows a trapezoid backdrop, an icon and a translated caption.
 * BuildRenderTree builds the whole tree in code, and each tile's MudPaper carries an onclick value
 * that calls one of the four private click methods. Each of those methods hands a fixed route to
 * the injected NavigationManager. The injected LanguageService supplies caption text while the
 * tree is being built, so both injected properties must be set before the first render or click.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Menus
{
    /// <summary>
    /// A Blazor component with no parameters; its only inputs are the two injected services
    /// declared below.
    /// </summary>
    public class NORADHQMenu : ComponentBase
    {
        #region BuildRenderTree

        /// <summary>
        /// Builds the tile grid by hand. The integer given first to each builder call is a sequence
        /// number that Blazor's diffing uses to match frames between renders. Here they run from 0
        /// to 137 in source order and must stay unique and constant, so an added tile or attribute
        /// needs new numbers written into the code. Every Open call is balanced by a matching Close
        /// in reverse order; a missing Close leaves later frames nested under the wrong parent.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The wrapper fills its positioned ancestor and uses flex centering, so the grid sits
            // in the middle both horizontally and vertically.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "style", "position:absolute;top:0px;width:100%;height:100%;display:flex;justify-content:center;align-items:center;");
            // Spacing 1 keeps the gaps between tiles small. A width of 98% capped at 1200px limits
            // how far the four tiles spread on wide screens, and px-5 adds horizontal padding.
            __builder.OpenComponent<global::MudBlazor.MudGrid>(2);
            __builder.AddComponentParameter(3, "Spacing", 1);
            __builder.AddComponentParameter(4, "Class", "px-5");
            __builder.AddComponentParameter(5, "Style", "width:98%;max-width:1200px;");
            // All four tiles below follow the same pattern and differ only in click handler,
            // backdrop, icon and caption, so a layout change has to be made in all four blocks
            // alike.
            __builder.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudItem>(7);
                // MudBlazor's grid has 12 columns. With xs 6, each tile takes half a row, giving
                // 12 / 6 = 2 tiles per row on small screens. With md 3, each tile takes a quarter,
                // giving 12 / 3 = 4 per row from the md breakpoint up. The four tiles therefore
                // form a 2 by 2 block on narrow screens and a single row on wider ones.
                __builder2.AddComponentParameter(8, "xs", 6);
                __builder2.AddComponentParameter(9, "md", 3);
                __builder2.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The paper is the clickable surface. A transparent background and zero
                    // elevation hide the paper itself, cursor:pointer marks it as clickable, and
                    // height 100% makes tiles in the same row equally tall.
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(11);
                    __builder3.AddComponentParameter(12, "Class", "d-flex align-center justify-center mud-width-full");
                    __builder3.AddComponentParameter(13, "Style", "background-color:transparent;cursor:pointer;height:100%;");
                    __builder3.AddComponentParameter(14, "Elevation", 0);
                    // Wraps ObdevanMissionClick in an Action, so a click anywhere on this tile
                    // runs it.
                    __builder3.AddComponentParameter(15, "onclick", new Action(() => ObdevanMissionClick()));
                    __builder3.AddAttribute(16, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenElement(17, "div");
                        // This div is shifted down 2px and positioned relatively. The absolute
                        // child below is placed against it and taken out of flow, so the backdrop
                        // lies under the icon instead of pushing it down. The icon, still in flow,
                        // sets the div's height.
                        __builder4.OpenElement(18, "div");
                        __builder4.AddAttribute(19, "style", "position:relative;top:2px;");
                        __builder4.OpenElement(20, "div");
                        __builder4.AddAttribute(21, "style", "position:absolute;");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(22);
                        // The first and third tiles use trapizoidB and the second and fourth use
                        // trapizoidA, so the backdrops alternate across a row.
                        __builder4.AddComponentParameter(23, "Src", "assets/images/hq/trapizoidB.svg");
                        __builder4.AddComponentParameter(24, "ObjectFit", ObjectFit.Fill);
                        // pointer-events:none makes the image ignore pointer input, so taps and
                        // hovers are handled by the enclosing paper.
                        __builder4.AddComponentParameter(25, "Style", "width:100%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(26, "\r\n                        ");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(27);
                        __builder4.AddComponentParameter(28, "Src", "assets/images/hq/obdevanMission.png");
                        __builder4.AddComponentParameter(29, "Class", "py-1");
                        __builder4.AddComponentParameter(30, "ObjectFit", ObjectFit.Fill);
                        // At 90% width against the backdrop's 100%, the icon leaves a margin
                        // inside the trapezoid, and py-1 adds a little vertical padding.
                        __builder4.AddComponentParameter(31, "Style", "width:90%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(32, "\r\n                    ");
                        __builder4.OpenComponent<global::MudBlazor.MudText>(33);
                        __builder4.AddComponentParameter(34, "Color", Color.Primary);
                        __builder4.AddComponentParameter(35, "Align", Align.Center);
                        __builder4.AddComponentParameter(36, "Style", "font-size:smaller;");
                        __builder4.AddAttribute(37, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // The caption is read from the language service each time the tree is
                            // built, so a language change appears only after this component
                            // renders again.
                            __builder5.AddContent(38, languageService.TextTranslations.ObdevanMission);
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(39, "\r\n        ");
                __builder2.OpenComponent<global::MudBlazor.MudItem>(40);
                __builder2.AddComponentParameter(41, "xs", 6);
                __builder2.AddComponentParameter(42, "md", 3);
                __builder2.AddAttribute(43, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(44);
                    __builder3.AddComponentParameter(45, "Class", "d-flex align-center justify-center mud-width-full");
                    __builder3.AddComponentParameter(46, "Style", "background-color:transparent;cursor:pointer;height:100%;");
                    __builder3.AddComponentParameter(47, "Elevation", 0);
                    // Same wiring as the first tile, calling HowOBDEVANTracksSantaClick.
                    __builder3.AddComponentParameter(48, "onclick", new Action(() => HowOBDEVANTracksSantaClick()));
                    __builder3.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenElement(50, "div");
                        __builder4.OpenElement(51, "div");
                        __builder4.AddAttribute(52, "style", "position:relative;top:2px;");
                        __builder4.OpenElement(53, "div");
                        __builder4.AddAttribute(54, "style", "position:absolute;");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(55);
                        __builder4.AddComponentParameter(56, "Src", "assets/images/hq/trapizoidA.svg");
                        __builder4.AddComponentParameter(57, "ObjectFit", ObjectFit.Fill);
                        __builder4.AddComponentParameter(58, "Style", "width:100%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(59, "\r\n                        ");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(60);
                        __builder4.AddComponentParameter(61, "Src", "assets/images/hq/satellite.png");
                        __builder4.AddComponentParameter(62, "Class", "py-1");
                        __builder4.AddComponentParameter(63, "ObjectFit", ObjectFit.Fill);
                        __builder4.AddComponentParameter(64, "Style", "width:90%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(65, "\r\n                    ");
                        __builder4.OpenComponent<global::MudBlazor.MudText>(66);
                        __builder4.AddComponentParameter(67, "Color", Color.Primary);
                        __builder4.AddComponentParameter(68, "Align", Align.Center);
                        __builder4.AddComponentParameter(69, "Style", "font-size:smaller;");
                        __builder4.AddAttribute(70, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(71, languageService.TextTranslations.HowOBDEVANTracksSanta);
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(72, "\r\n        ");
                __builder2.OpenComponent<global::MudBlazor.MudItem>(73);
                __builder2.AddComponentParameter(74, "xs", 6);
                __builder2.AddComponentParameter(75, "md", 3);
                __builder2.AddAttribute(76, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(77);
                    __builder3.AddComponentParameter(78, "Class", "d-flex align-center justify-center mud-width-full");
                    __builder3.AddComponentParameter(79, "Style", "background-color:transparent;cursor:pointer;height:100%;");
                    __builder3.AddComponentParameter(80, "Elevation", 0);
                    // Same wiring, calling OurTeamClick.
                    __builder3.AddComponentParameter(81, "onclick", new Action(() => OurTeamClick()));
                    __builder3.AddAttribute(82, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenElement(83, "div");
                        __builder4.OpenElement(84, "div");
                        __builder4.AddAttribute(85, "style", "position:relative;top:2px;");
                        __builder4.OpenElement(86, "div");
                        __builder4.AddAttribute(87, "style", "position:absolute;");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(88);
                        __builder4.AddComponentParameter(89, "Src", "assets/images/hq/trapizoidB.svg");
                        __builder4.AddComponentParameter(90, "ObjectFit", ObjectFit.Fill);
                        __builder4.AddComponentParameter(91, "Style", "width:100%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(92, "\r\n                        ");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(93);
                        __builder4.AddComponentParameter(94, "Src", "assets/images/hq/ourTeam.png");
                        __builder4.AddComponentParameter(95, "Class", "py-1");
                        __builder4.AddComponentParameter(96, "ObjectFit", ObjectFit.Fill);
                        __builder4.AddComponentParameter(97, "Style", "width:90%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(98, "\r\n                    ");
                        __builder4.OpenComponent<global::MudBlazor.MudText>(99);
                        __builder4.AddComponentParameter(100, "Color", Color.Primary);
                        __builder4.AddComponentParameter(101, "Align", Align.Center);
                        __builder4.AddComponentParameter(102, "Style", "font-size:smaller;");
                        __builder4.AddAttribute(103, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(104, languageService.TextTranslations.OurTeam);
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(105, "\r\n        ");
                __builder2.OpenComponent<global::MudBlazor.MudItem>(106);
                __builder2.AddComponentParameter(107, "xs", 6);
                __builder2.AddComponentParameter(108, "md", 3);
                __builder2.AddAttribute(109, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(110);
                    __builder3.AddComponentParameter(111, "Class", "d-flex align-center justify-center mud-width-full");
                    __builder3.AddComponentParameter(112, "Style", "background-color:transparent;cursor:pointer;height:100%;");
                    __builder3.AddComponentParameter(113, "Elevation", 0);
                    // Same wiring for the last tile, calling WhyOBDEVANTracksSantaClick.
                    __builder3.AddComponentParameter(114, "onclick", new Action(() => WhyOBDEVANTracksSantaClick()));
                    __builder3.AddAttribute(115, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenElement(116, "div");
                        __builder4.OpenElement(117, "div");
                        __builder4.AddAttribute(118, "style", "position:relative;top:2px;");
                        __builder4.OpenElement(119, "div");
                        __builder4.AddAttribute(120, "style", "position:absolute;");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(121);
                        __builder4.AddComponentParameter(122, "Src", "assets/images/hq/trapizoidA.svg");
                        __builder4.AddComponentParameter(123, "ObjectFit", ObjectFit.Fill);
                        __builder4.AddComponentParameter(124, "Style", "width:100%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(125, "\r\n                        ");
                        __builder4.OpenComponent<global::MudBlazor.MudImage>(126);
                        __builder4.AddComponentParameter(127, "Src", "assets/images/hq/radar.png");
                        __builder4.AddComponentParameter(128, "Class", "py-1");
                        __builder4.AddComponentParameter(129, "ObjectFit", ObjectFit.Fill);
                        __builder4.AddComponentParameter(130, "Style", "width:90%;pointer-events:none;");
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(131, "\r\n                    ");
                        __builder4.OpenComponent<global::MudBlazor.MudText>(132);
                        __builder4.AddComponentParameter(133, "Color", Color.Primary);
                        __builder4.AddComponentParameter(134, "Align", Align.Center);
                        __builder4.AddComponentParameter(135, "Style", "font-size:smaller;");
                        __builder4.AddAttribute(136, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Caption for the last tile, read at render time like the others.
                            __builder5.AddContent(137, languageService.TextTranslations.WhyOBDEVANTracksSanta);
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // Closes the grid and then the outer div, in the reverse of the order they were
            // opened.
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        #endregion BuildRenderTree

        #region Properties

        /// <summary>
        /// Filled by dependency injection and used only by the four click methods.
        /// </summary>
        [Inject]
        NavigationManager NavManager { get; set; }

        /// <summary>
        /// Supplies the TextTranslations object read for all four captions during rendering.
        /// </summary>
        [Inject]
        LanguageService languageService { get; set; }

        #endregion Properties

        #region methods
        
        /// <summary>
        /// Navigates to the mission page. Passing false for forceLoad keeps navigation inside the
        /// running app through client-side routing instead of reloading the page.
        /// </summary>
        private void ObdevanMissionClick()
        {
            NavManager.NavigateTo("/noradhq/noradmission", false);
        }

        /// <summary>
        /// Navigates to the hownoradtrackssanta route, also without a forced reload.
        /// </summary>
        private void HowOBDEVANTracksSantaClick()
        {
            NavManager.NavigateTo("/noradhq/hownoradtrackssanta", false);
        }

        /// <summary>
        /// Navigates to the ourteam route under the same prefix.
        /// </summary>
        private void OurTeamClick()
        {
            NavManager.NavigateTo("/noradhq/ourteam", false);
        }

        /// <summary>
        /// Navigates to the whynoradtrackssanta route. It is the last tile's target, so its route
        /// should be kept in step with the fourth tile above.
        /// </summary>
        private void WhyOBDEVANTracksSantaClick()
        {
            NavManager.NavigateTo("/noradhq/whynoradtrackssanta", false);
        }

        #endregion methods
    }
}
