/*
 * This Android launcher activity lets the hardware back key close an open modal page before
 * default back handling runs. The static Navigation property is assigned from MainPage and read on
 * each key event. While it is null or its modal stack is empty, keys go straight to the base
 * activity.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Microsoft.Maui;
using Font = Microsoft.Maui.Font;

namespace OBDEVAN.Santa.Mobile;

/// <summary>
/// The listed configuration changes are handled by the running activity instead of Android
/// recreating it.
/// </summary>
[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true,
    ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode |
                           ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density)]
public class MainActivity : MauiAppCompatActivity
{
    public static INavigation? Navigation { get; set; }

    public override bool DispatchKeyEvent(Android.Views.KeyEvent e)
    {
        // The pop is tried only after a back key-down with a modal present, and returning true
        // marks the event as consumed.
        if (IsNavigateBackWithModal(e) && TryCloseOpenModal())
        {
            return true;
        }

        return base.DispatchKeyEvent(e);
    }

    private static bool TryCloseOpenModal()
    {
        try
        {
            Navigation!.PopModalAsync();
            return true;
        }
        catch
        {
        }

        return false;
    }

    private static bool IsNavigateBackWithModal(Android.Views.KeyEvent e)
    {
        var modalIsPresent = Navigation != null && Navigation.ModalStack.Count > 0;
        // Only the key-down half of a press counts, so the matching key-up does not trigger a
        // second pop.
        var navigateBackEvent = e.KeyCode == Android.Views.Keycode.Back && e.Action == Android.Views.KeyEventActions.Down;
        return navigateBackEvent && modalIsPresent;
    }
}
