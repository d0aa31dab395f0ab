using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Frames
{
    /// <summary>
    /// Decorates the bottom of the frame component with a graphic.
    /// </summary>
    public class DecorationFrame
        :ComponentBase
    {
        /// <summary>
        /// Gets or sets the body content.
        /// </summary>
        /// <value>
        /// The body content.
        /// </value>
        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        #region Decorators
        [Inject]
        private LanguageService languageService { get; set; } = default!;

        /// <summary>
        /// Gets or sets the source for the decorator image.
        /// </summary>
        /// <value>
        /// The decorator image source.
        /// </value>
        [Parameter]
        public string? DecoratorImageSource { get; set; }

        /// <summary>
        /// Gets or sets the breakpoint for the decorator.
        /// </summary>
        /// <value>
        /// The decorator breakpoint.
        /// </value>
        [Parameter]
        public Breakpoint DecoratorBreakpoint { get; set; } = Breakpoint.None;

        /// <summary>
        /// Gets or sets the justification of the decorator.
        /// </summary>
        /// <value>
        /// The decorator justification.
        /// </value>
        [Parameter]
        public DecoratorJustification DecoratorJustification { get; set; } = DecoratorJustification.Full;

        /// <summary>
        /// Gets or sets a value indicating whether to include a bit of empty space at the bottom of the frame
        ///  to compensate for the header above granting visibility to the decorator.
        /// </summary>
        /// <value>
        ///   <c>true</c> if including [a buffer space at the bottom of the frame to prevent the header ]; otherwise, <c>false</c>.
        /// </value>
        [Parameter]
        public bool DecoratorIncludeMaxHeightScrollBuffer { get; set; }
        #endregion

        /// <summary>
        /// Builds the render tree.
        /// </summary>
        /// <param name="__builder">The builder.</param>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddContent(0, ChildContent);

            if (!String.IsNullOrWhiteSpace(DecoratorImageSource))
            {
                __builder.OpenComponent<MudHidden>(1);
                __builder.AddComponentParameter(2, "Breakpoint", DecoratorBreakpoint);
                __builder.AddAttribute(3, "ChildContent", (RenderFragment)(__builder2 =>
                {
                    if (DecoratorIncludeMaxHeightScrollBuffer)
                    {
                        __builder2.AddMarkupContent(4, "<div style=\"height:200px;background-color:transparent;\"></div>");
                    }
                    __builder2.OpenElement(5, "div");
                    __builder2.AddAttribute(6, "style", "width:100%; position:fixed; bottom:0; pointer-events:none");
					__builder2.OpenElement(7,"img");
                    __builder2.AddAttribute(8, "src", DecoratorImageSource);
                    __builder2.AddAttribute(9, "style", getDecoratorImageStyle());
					__builder2.CloseElement();
					__builder2.CloseElement();
                }));
                __builder.CloseComponent();
            }
        }

        private string getDecoratorImageStyle()
        {
            string ret = "position:relative; display:block;";

            if (DecoratorJustification == DecoratorJustification.Left)
            {
                ret += "float:left;width:40%;height:20%;max-height:200px;object-fit:scale-down;object-position:0% 100%;";
            }
            if (DecoratorJustification == DecoratorJustification.Right)
            {
                ret += "float:right;width:40%;height:20%;max-height:200px;object-fit:scale-down;object-position:100% 100%;";
            }
            if (DecoratorJustification == DecoratorJustification.Center)
            {
                ret += "float:center;width:100%;height:20%;max-height:200px;object-fit:scale-down;object-position:50% 100%;";
            }
            if (DecoratorJustification == DecoratorJustification.Full)
            {
                ret += "float:left; width:100%; height:auto; max-height:200px;object-fit:scale-down;object-position:50% 100%;";
            }
            if (DecoratorJustification == DecoratorJustification.FullRight)
            {
                ret += "float:right; width:100%; height:auto; max-height:200px;object-fit:scale-down;object-position:100% 100%;";
            }
            if (DecoratorJustification == DecoratorJustification.FullLeft)
            {
                ret += "float:left; width:100%; height:auto; max-height:200px;object-fit:scale-down;object-position:0% 100%;";
            }


            return ret;
        }
	}
}
