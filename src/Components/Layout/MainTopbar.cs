/*
 * Renders the app's top bar: a full-width transparent strip with a centered logo image, an icon
 * button laid over that strip, and a countdown timer shown only on larger screens. Pressing the
 * button runs MenuToggle, which forwards the click to the parent through the OnMenuToggle
 * callback; the bar keeps no state of its own.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.CountdownTimers;
using OBDEVAN.Santa.Mobile.Services.Language;
using OBDEVAN.Santa.Mobile.Theme;

namespace OBDEVAN.Santa.Mobile.Components.Layout
{
    /// <summary>
    /// Layout component outputting the default topbar for the mobile app
    /// </summary>
    public class MainTopbar
        : ComponentBase
    {
        #region Rendering
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The outer div is the positioning context, through position:relative, for the
            // absolutely placed button container below.
            __builder.OpenElement(0, "div");
            __builder.AddAttribute(1, "class", "d-flex flex-grow-1");
            __builder.AddAttribute(2, "style", "position:relative;");
            __builder.OpenComponent(3, typeof(MudPaper));
            __builder.AddComponentParameter(4, "Class", "d-flex justify-center flex-shrink-1");
            __builder.AddComponentParameter(5, "Elevation", 0);
            __builder.AddComponentParameter(6, "Width", "100%");
            __builder.AddComponentParameter(7, "Style", "position:relative;background-color:transparent;");
            // The logo is centered in the strip by the justify-center class on its paper and
            // scaled to fit a 100 pixel height without cropping.
            __builder.AddAttribute(8, "ChildContent", (RenderFragment)(__builder2 =>
            {
               
                    __builder2.OpenComponent(9, typeof(MudImage));
                    __builder2.AddComponentParameter(10, "Class", "py-2");
                    __builder2.AddComponentParameter(11, "Src", "assets/images/ntslogo.png");
                    __builder2.AddComponentParameter(12, "ObjectFit", ObjectFit.Contain);
                    __builder2.AddComponentParameter(13, "Height", 100);
                    __builder2.CloseComponent();
               
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(14, "\r\n    ");
            __builder.OpenComponent(15, typeof(MudPaper));
            __builder.AddComponentParameter(16, "Class", "align-self-start p-2");
            __builder.AddComponentParameter(17, "Elevation", 0);
            // position:absolute takes this paper out of the flex flow so it sits over the logo
            // strip instead of beside it, and z-index 100 keeps the button above the strip and
            // clickable.
            __builder.AddComponentParameter(18, "Style", "position:absolute;background-color:transparent;z-index:100;");
            __builder.AddAttribute(19, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent(20, typeof(MudIconButton));
                __builder2.AddComponentParameter(21, "Icon", @"<path d=""M0 0h24v24H0z"" fill=""none""/><path d=""M3 18h18v-2H3v2zm0-5h18v-2H3v2zm0-7v2h18V6H3z""/>");
                __builder2.AddComponentParameter(22, "Color", Color.Inherit);
                // The lambda returns MenuToggle's task, so the callback awaits the parent's
                // handler.
                __builder2.AddComponentParameter(23, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (e) => {return MenuToggle();}));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(24, "\r\n    ");
            __builder.OpenComponent(25, typeof(MudHidden));
            // MudHidden hides its content at the SmAndDown breakpoint, so the countdown appears
            // only on screens wider than that range.
            __builder.AddComponentParameter(26, "Breakpoint", Breakpoint.SmAndDown);
            __builder.AddAttribute(27, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent(28, typeof(CountdownTimer));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
            __builder.CloseElement();
        }
        #endregion

        /// <summary>
        /// Gets or sets the on menu toggle action.
        /// </summary>
        /// <value>
        /// The on menu toggle.
        /// </value>
        [Parameter]
        public EventCallback OnMenuToggle { get; set; }

        /// <summary>
        /// Handles whenever the menu toggle trigger is pulled.
        /// </summary>
        /// <returns></returns>
        private async Task MenuToggle()
        {
            // If the parent set no OnMenuToggle, the default EventCallback completes without doing
            // anything.
            await OnMenuToggle.InvokeAsync();
        }
        [Inject]
        private LanguageService languageService {get;set;} = default!;
    }
}
