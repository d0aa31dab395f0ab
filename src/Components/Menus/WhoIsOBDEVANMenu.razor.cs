/*
 * Renders one button-like card, a satellite image next to a fixed heading, that navigates to a
 * single route when clicked. The card is a transparent, elevated MudPaper marked with role=button,
 * and a MudStack lays the image and text in a vertically centered row. Both children ignore
 * pointer events, so any click on the card reaches the paper's onclick, which calls NavClick.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Menus;

public class WhoIsOBDEVANMenu : ComponentBase
{
    #region Injectables

    [Inject] private NavigationManager NavManager { get; set; }
    [Inject] private LanguageService languageService { get; set; }

    #endregion

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudPaper>(0);
        // The paper is not a button element, so role=button lets assistive technology announce it
        // as one.
        __builder.AddComponentParameter(1, "role", "button");
        __builder.AddComponentParameter(2, "Class", "d-inline-block px-2 py-2");
        __builder.AddComponentParameter(3, "Style", "background:transparent;cursor:pointer;");
        __builder.AddComponentParameter(4, "Elevation", 2);
        // The handler goes onto the paper's element as an extra attribute. This click handler is
        // how the card reacts to input.
        __builder.AddComponentParameter(5, "onclick", (Action)(() => NavClick()));
        __builder.AddAttribute(6, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<MudStack>(7);
            __builder2.AddComponentParameter(8, "Row", true);
            __builder2.AddComponentParameter(9, "Justify", Justify.FlexStart);
            __builder2.AddComponentParameter(10, "AlignItems", AlignItems.Center);
            __builder2.AddAttribute(11, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudImage>(12);
                __builder3.AddComponentParameter(13, "Src", "assets/images/menu/satellite.png");
                // A 50px-high box with ScaleDown shows the image at its natural size unless that
                // is larger than the box, in which case it shrinks to fit and keeps its aspect
                // ratio.
                __builder3.AddComponentParameter(14, "Height", 50);
                __builder3.AddComponentParameter(15, "ObjectFit", ObjectFit.ScaleDown);
                __builder3.AddComponentParameter(16, "Style", "pointer-events:none;");
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(17, "\r\n        ");
                __builder3.OpenComponent<MudText>(18);
                __builder3.AddComponentParameter(19, "Class", "px-2");
                __builder3.AddComponentParameter(20, "Typo", Typo.h5);
                __builder3.AddComponentParameter(21, "Color", Color.Secondary);
                __builder3.AddComponentParameter(22, "Style", "pointer-events:none;");
                __builder3.AddAttribute(23, "ChildContent", (RenderFragment)(__builder4 => { __builder4.AddContent(24, "Who is OBDEVAN?"); }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    private void NavClick()
    {
        // Client-side navigation to the card's target route, with no full page reload.
        NavManager.NavigateTo("/noradhq/whoisnorad");
    }
}
