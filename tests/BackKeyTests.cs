/*
 * Checks that the activity's back key closes the open modal only on key-down and reports the key
 * as handled. With nothing to close, or on key-up, it returns false so the default handling runs.
 */
using Android.Views;
using OBDEVAN.Santa.Mobile.Views.SantaTracker;

namespace OBDEVAN.Santa.Mobile.Tests;

public class BackKeyTests
{
    [Fact]
    public void Back_key_down_closes_the_open_modal_and_is_handled_else_the_default_runs()
    {
        Device.CloseModals();
        var backDown = new KeyEvent(KeyEventActions.Down, Keycode.Back);
        Device.OnMainThread(() => Device.Navigation.PushModalAsync(new SantaTrackerView()));
        Assert.Single(Device.Navigation.ModalStack);

        // A key-up for Back is not handled and leaves the modal open.
        Assert.False(Device.OnMainThread(() => Device.Activity.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, Keycode.Back))));
        Assert.Single(Device.Navigation.ModalStack);
        Assert.True(Device.OnMainThread(() => Device.Activity.DispatchKeyEvent(backDown)));
        Assert.Empty(Device.Navigation.ModalStack);

        // The same key-down with an empty modal stack is not handled.
        Assert.False(Device.OnMainThread(() => Device.Activity.DispatchKeyEvent(backDown)));
    }
}
