/*
 * Sets up page routing for the Blazor UI. The Router searches the assembly containing MauiProgram
 * for routable components. On a match, Found renders the component through RouteView, using
 * MainLayout as the default layout. FocusOnNavigate then moves focus to the element matching "h1"
 * after navigation.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using OBDEVAN.Santa.Mobile.Components.Layout;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile;

public class Routes : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<Router>(0);
        __builder.AddComponentParameter(1, nameof(Router.AppAssembly), Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(typeof(MauiProgram).Assembly));
        // Found is a template that receives the matched RouteData, and the same routeData feeds
        // both RouteView and FocusOnNavigate so they agree on the current page.
        __builder.AddAttribute(2, nameof(Router.Found), (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.RouteData>)((routeData) => (__builder2) => {
            __builder2.OpenComponent<RouteView>(3);
            __builder2.AddComponentParameter(4, nameof(RouteView.RouteData), Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(routeData));
            __builder2.AddComponentParameter(5, nameof(RouteView.DefaultLayout), Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(typeof(MainLayout)));
            __builder2.CloseComponent();
            // This whitespace markup sits between the two components and renders no element.
            __builder2.AddMarkupContent(6, "\r\n        ");
            __builder2.OpenComponent<FocusOnNavigate>(7);
            __builder2.AddComponentParameter(8, nameof(FocusOnNavigate.RouteData), Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(routeData));
            __builder2.AddComponentParameter(9, nameof(FocusOnNavigate.Selector), "h1");
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    /// <summary>
    /// This resolves to the singleton registered in MauiProgram, so every component that injects it
    /// shares one instance.
    /// </summary>
    [global::Microsoft.AspNetCore.Components.InjectAttribute] private LanguageService? languageService { get; set; }
}
