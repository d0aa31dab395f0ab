/*
 * Renders a tappable tile: a MudBlazor paper wrapping an image, where TileImageSrc and GameName
 * feed the picture and its alt text. Tapping runs TileClick, which uses GamePath to open a MAUI
 * modal game page.
 */
using Microsoft.AspNetCore.Components;
using OBDEVAN.Santa.Mobile.ViewModels.Arcade;
using OBDEVAN.Santa.Mobile.Views.Arcade;

namespace OBDEVAN.Santa.Mobile.Components.Arcade;

public class ArcadeTile : ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<global::MudBlazor.MudPaper>(0);
        // The image below sets pointer-events:none, so taps on the picture reach this paper
        // handler.
        __builder.AddComponentParameter(1, "onclick", (System.Action)(() => TileClick()));
        __builder.AddComponentParameter(2, "Elevation", 2);
        __builder.AddComponentParameter(3, "Style", "background-color:transparent;");
        __builder.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<global::MudBlazor.MudImage>(5);
            __builder2.AddComponentParameter(6, "Src", TileImageSrc);
            __builder2.AddComponentParameter(7, "Style", "pointer-events:none;width:100%;");
            __builder2.AddComponentParameter(8, "Alt", GameName);
            __builder2.AddComponentParameter(9, "ObjectFit", global::MudBlazor.ObjectFit.Contain);
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }

    [Inject]
    private NavigationManager NavManager { get; set; }
    [Inject]
    private Services.Language.LanguageService languageService { get; set; }

    [Parameter] public string TileImageSrc { get; set; }
    [Parameter] public string GameName { get; set; }
    [Parameter] public string GamePath { get; set; }

    #region Methods
    public void TileClick()
    {
        // A null, empty or whitespace path makes a tap do nothing.
        if (!string.IsNullOrWhiteSpace(GamePath))
        {
            // This uses the current main page's MAUI navigation stack, not Blazor routing. The
            // push is not awaited, so TileClick returns before the page appears.
            Microsoft.Maui.Controls.Application.Current.MainPage.Navigation.PushModalAsync(new PlayGameView(new PlayGameViewModel { GameURI = GamePath }));
        }
    }
    #endregion
}
