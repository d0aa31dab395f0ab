/*
 * Backs the four-book library menu. Each book tile's click handler sends NavManager to a fixed
 * /library route, and the tile captions come from the injected LanguageService translations.
 */
using Microsoft.AspNetCore.Components;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Menus;

public partial class LibraryMenu : ComponentBase
{
    [Inject]
    NavigationManager NavManager { get; set; }

	[Inject]
    private LanguageService languageService { get; set; }

	/// <summary>
	/// Passing false, false means no forced full page load and no history replacement, so Back
	/// returns to this menu.
	/// </summary>
	private void AboutSantaClick()
    {
        NavManager.NavigateTo("/library/aboutsanta", false, false);
    }

    private void SantasSleighClick()
    {
        NavManager.NavigateTo("/library/santassleigh", false, false);
    }

    private void HolidayTraditionsClick()
    {
        NavManager.NavigateTo("/library/holidaytraditions", false, false);
    }

    private void HolidayActivitiesClick()
    {
        NavManager.NavigateTo("/library/holidayactivities", false, false);
    }
}
