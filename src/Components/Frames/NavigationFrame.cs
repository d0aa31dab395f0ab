/*
 * Wraps child content in a relatively positioned frame with a back button above it. Clicking the
 * button runs the browser's history.back through JavaScript interop, so it returns to whichever
 * page came before rather than to a fixed route.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using MudBlazor;

namespace OBDEVAN.Santa.Mobile.Components.Frames
{
    /// <summary>
    /// Frames a sub-page under a back control that returns to the previous page; the page's content,
    /// backgrounds placed absolutely included, sits inside the frame.
    /// </summary>
    public class NavigationFrame
        : ComponentBase
    {
        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // position:relative makes this div the reference box for absolutely positioned
            // children, so their backgrounds stay within the frame.
            __builder.AddAttribute(1, "style", "position:relative;width:100%;min-height:70vh;");
            __builder.OpenComponent<MudIconButton>(2);
            __builder.AddComponentParameter(3, "Icon", Icons.Material.Filled.ArrowBack);
            __builder.AddComponentParameter(4, "Color", Color.Secondary);
            __builder.AddComponentParameter(5, "Class", "navigation-back");
            // The z-index lifts the button above later siblings that are placed absolutely, which
            // would otherwise paint over it and catch its clicks.
            __builder.AddComponentParameter(6, "Style", "position:relative;z-index:10;");
            __builder.AddComponentParameter(7, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, GoBack));
            __builder.CloseComponent();
            __builder.AddContent(8, ChildContent);
            __builder.CloseElement();
        }

        private async Task GoBack()
        {
            await JS.InvokeVoidAsync("history.back");
        }
    }
}
