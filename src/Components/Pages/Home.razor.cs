/*
 * Renders the app's root page in code with a RenderTreeBuilder rather than markup. Four
 * DecorationFrame components are nested, each passing the next as its ChildContent, and the
 * innermost one wraps content built by buildContent. That content shows a countdown limited by
 * breakpoint, a tile menu and a second menu, plus a chat menu only when the injected checker
 * reports chat as available. The chat check runs each time the content renders.
 */
namespace OBDEVAN.Santa.Mobile.Components.Pages
{
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using MudBlazor;
    using OBDEVAN.Santa.Mobile.Components.CountdownTimers;
    using OBDEVAN.Santa.Mobile.Components.Frames;
    using OBDEVAN.Santa.Mobile.Components.Menus;
    using OBDEVAN.Santa.Mobile.Enumerations;
    using OBDEVAN.Santa.Mobile.Services.Chat;
    using OBDEVAN.Santa.Mobile.Services.Language;

    [Route("/")]
    public class Home : ComponentBase
    {
        /// <summary>
        /// Shared by the two outermost frames, which pass this same image with different
        /// justification and breakpoint values.
        /// </summary>
        private const string villageImage = "assets/images/decorators/village16x9_transparent.png";
        /// <summary>
        /// Applied to the wrappers of both bottom menus so they are centred and spaced identically.
        /// </summary>
        private const string centeredMenuStyle = "display:flex;width:100%;align-content:center;justify-content:center;padding-top:40px;";

        /// <summary>
        /// Read only by isChatAvailable, which dereferences it with the null-forgiving operator, so
        /// rendering throws if injection left it null.
        /// </summary>
        [Inject]
        private IChatAvailabilityChecker? chatAvailabilityChecker { get; set; }

        [Inject]
        private LanguageService? languageService { get; set; }

        #region Rendering
        /// <summary>
        /// Builds the page: nested decoration frames around the countdown, tile menu and the optional chat menu
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers 0 through 43 are literal and unique across this builder and every
            // nested fragment. The diff uses them to match frames between renders, so any new
            // frame needs its own fixed number rather than a computed one.
            builder.OpenComponent<DecorationFrame>(0);
            builder.AddComponentParameter(1, "DecoratorImageSource", villageImage);
            builder.AddComponentParameter(2, "DecoratorJustification", DecoratorJustification.Center);
            builder.AddComponentParameter(3, "DecoratorBreakpoint", Breakpoint.MdAndUp);
            builder.AddComponentParameter(4, "DecoratorIncludeMaxHeightScrollBuffer", true);
            // Each frame's ChildContent is a lambda that opens the next frame. This gives four
            // levels: centred village, right village, left library, left mountains, then the page
            // content.
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(outer =>
            {
                outer.OpenComponent<DecorationFrame>(6);
                outer.AddComponentParameter(7, "DecoratorImageSource", villageImage);
                outer.AddComponentParameter(8, "DecoratorJustification", DecoratorJustification.Right);
                outer.AddComponentParameter(9, "DecoratorBreakpoint", Breakpoint.SmAndDown);
                outer.AddComponentParameter(10, "DecoratorIncludeMaxHeightScrollBuffer", true);
                outer.AddAttribute(11, "ChildContent", (RenderFragment)(middle =>
                {
                    middle.OpenComponent<DecorationFrame>(12);
                    middle.AddComponentParameter(13, "DecoratorImageSource", "assets/images/decorators/spot_library_traditionsoftheworld_left.png");
                    middle.AddComponentParameter(14, "DecoratorJustification", DecoratorJustification.Left);
                    middle.AddComponentParameter(15, "DecoratorBreakpoint", Breakpoint.SmAndDown);
                    middle.AddComponentParameter(16, "DecoratorIncludeMaxHeightScrollBuffer", true);
                    middle.AddAttribute(17, "ChildContent", (RenderFragment)(inner =>
                    {
                        inner.OpenComponent<DecorationFrame>(18);
                        inner.AddComponentParameter(19, "DecoratorImageSource", "assets/images/decorators/groundmountains_left.png");
                        inner.AddComponentParameter(20, "DecoratorJustification", DecoratorJustification.Left);
                        inner.AddComponentParameter(21, "DecoratorBreakpoint", Breakpoint.SmAndDown);
                        inner.AddComponentParameter(22, "DecoratorIncludeMaxHeightScrollBuffer", true);
                        // Method group conversion, so buildContent runs whenever the innermost
                        // frame renders its child content.
                        inner.AddAttribute(23, "ChildContent", (RenderFragment)buildContent);
                        inner.CloseComponent();
                    }));
                    middle.CloseComponent();
                }));
                outer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds the content shown inside the innermost decoration frame
        /// </summary>
        private void buildContent(RenderTreeBuilder content)
        {
            content.OpenElement(24, "div");
            content.AddAttribute(25, "class", "px-2");

            // MudHidden hides its ChildContent at the given breakpoint, so the countdown and its
            // trailing line break appear only below the medium breakpoint.
            content.OpenComponent<MudHidden>(26);
            content.AddComponentParameter(27, "Breakpoint", Breakpoint.MdAndUp);
            content.AddAttribute(28, "ChildContent", (RenderFragment)(hidden =>
            {
                hidden.OpenElement(29, "div");
                hidden.AddAttribute(30, "style", "width:100%;display:flex;justify-content:center;align-items:center;");
                hidden.OpenComponent<CountdownTimer>(31);
                hidden.CloseComponent();
                hidden.CloseElement();
                // The markup strings here and below are whitespace and a line break carried over
                // from template layout. Each still consumes its own sequence number.
                hidden.AddMarkupContent(32, "\r\n                        <br>");
            }));
            content.CloseComponent();
            content.CloseElement();

            content.AddMarkupContent(33, "\r\n\r\n\r\n                ");
            content.OpenElement(34, "div");
            content.AddAttribute(35, "style", "width:98%;padding-top:20px;display:flex;justify-content:center;align-items:center;");
            content.OpenComponent<TileMenu>(36);
            content.CloseComponent();
            content.CloseElement();

            content.AddMarkupContent(37, "\r\n\r\n                ");
            content.OpenElement(38, "div");
            content.AddAttribute(39, "style", centeredMenuStyle);
            content.OpenComponent<WhoIsOBDEVANMenu>(40);
            content.CloseComponent();
            content.CloseElement();

            // Evaluated on every render of this content, so the chat menu is included or left out
            // according to the checker's answer at that moment.
            if (isChatAvailable())
            {
                content.OpenElement(41, "div");
                content.AddAttribute(42, "style", centeredMenuStyle);
                content.OpenComponent<RadarChatMenu>(43);
                content.CloseComponent();
                content.CloseElement();
            }
        }
        #endregion

        #region Private functions
        /// <summary>
        /// Check to see if chat is available
        /// </summary>
        /// <returns>true when the checker reports chat as available</returns>
        private bool isChatAvailable()
        {
            // Result waits synchronously for the checker's task during rendering, and a faulted
            // task surfaces as an AggregateException. Any value other than Available leaves the
            // chat menu out.
            return chatAvailabilityChecker!.GetChatAvailability().Result == ChatAvailability.Available;
        }

        #endregion
    }
}
