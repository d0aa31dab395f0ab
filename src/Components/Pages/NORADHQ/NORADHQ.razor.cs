/*
 * Renders the page at /noradhq/noradhq as three nested frames. The outer DecorationFrame uses the
 * right-hand monitors image, the inner one uses the left-hand image, and inside them a
 * NavigationFrame holds a full-size background picture with the NORADHQMenu after it. Each frame
 * receives the next level as its ChildContent fragment, so inner content is built only when the
 * enclosing frame renders it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Menus;
using OBDEVAN.Santa.Mobile.Data;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Pages.NORADHQ
{
    [Route("/noradhq/noradhq")]
    public class NORADHQ : ComponentBase
    {
        [Inject] private LanguageService languageService { get; set; }

        /// <summary>
        /// Sequence numbers are fixed literals and unique within the method, so the renderer can
        /// match frames between renders. Every Open call is paired with the Close that follows its
        /// ChildContent.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<DecorationFrame>(0);
            __builder.AddComponentParameter(1, "DecoratorJustification", DecoratorJustification.Right);
            __builder.AddComponentParameter(2, "DecoratorImageSource", "assets/images/decorators/Monitors_right.png");
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<DecorationFrame>(4);
                __builder2.AddComponentParameter(5, "DecoratorJustification", DecoratorJustification.Left);
                __builder2.AddComponentParameter(6, "DecoratorImageSource", "assets/images/decorators/Monitors_left.png");
                __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<NavigationFrame>(8);
                    __builder3.AddAttribute(9, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        // The background layer sets pointer-events:none, so taps pass through it
                        // to the menu that follows. The picture is capped at 80% of the frame
                        // height and centred both ways.
                        __builder4.AddMarkupContent(10, "<div style=\"position:absolute;top:0px;width:100%;height:100%;display:flex;justify-content:center;align-items:center;pointer-events:none;\"><img src=\"assets/images/hq/backgroundimg.png\" style=\"width:100%;max-height:80%;object-fit:contain;\"></div>\r\n\r\n            ");
                        __builder4.OpenComponent<NORADHQMenu>(11);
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
