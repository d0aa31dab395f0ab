/*
 * Renders the /library page as nested layout components: an outer decoration frame with a
 * right-justified library image wraps a second frame with a full-right ground image, which wraps a
 * navigation frame holding the library menu. Each frame receives its inner content as a
 * ChildContent render fragment, so the nesting order decides which decoration sits outermost.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Menus;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Pages.Library;

[Route("/library")]
public class LibraryMain : ComponentBase
{
    [Inject]
    private LanguageService languageService { get; set; } = null!;

    /// <summary>
    /// The sequence numbers 0 to 12 stay fixed for each position so Blazor's diffing can match
    /// frames between renders; keep them unique and constant when adding or moving calls.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent(0, typeof(DecorationFrame));
        __builder.AddComponentParameter(1, "DecoratorImageSource", "assets/images/decorators/spot_library_lg.png");
        __builder.AddComponentParameter(2, "DecoratorJustification", DecoratorJustification.Right);
        __builder.AddComponentParameter(3, "DecoratorIncludeMaxHeightScrollBuffer", true);
        __builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(__builder2 => {
            __builder2.OpenComponent(5, typeof(DecorationFrame));
            __builder2.AddComponentParameter(6, "DecoratorImageSource", "assets/images/decorators/groundmountains.png");
            __builder2.AddComponentParameter(7, "DecoratorJustification", DecoratorJustification.FullRight);
            __builder2.AddComponentParameter(8, "DecoratorIncludeMaxHeightScrollBuffer", true);
            __builder2.AddComponentParameter(9, "ChildContent", (RenderFragment)(__builder3 => {
                __builder3.OpenComponent(10, typeof(NavigationFrame));
                __builder3.AddComponentParameter(11, "ChildContent", (RenderFragment)(__builder4 => {
                    // The menu is opened with no parameters.
                    __builder4.OpenComponent(12, typeof(LibraryMenu));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
