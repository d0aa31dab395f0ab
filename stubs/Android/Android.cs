// Stand-in for the Android platform types that MainActivity, MainApplication and Resource.Designer use:
// the Android device is not on these machines. Only the members the app calls are here.
namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    public class Application
    {
        public Application(IntPtr handle, Android.Runtime.JniHandleOwnership ownership)
        {
        }

        public virtual void OnCreate()
        {
        }
    }

    public class Activity
    {
        /// <summary>
        /// Empty in this stub, whereas Android's Activity.onCreate restores the activity's state
        /// and must be called by every subclass.
        /// </summary>
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }

        /// <summary>Default key handling: nothing on the stand-in device consumes the key.</summary>
        public virtual bool DispatchKeyEvent(Android.Views.KeyEvent e)
        {
            // Android's version passes the key to the window and the activity's key handlers and
            // returns true when one of them consumes it.
            return false;
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
        ScreenLayout = 0x100,
        UiMode = 0x200,
        ScreenSize = 0x400,
        SmallestScreenSize = 0x800,
        Density = 0x1000
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }
}

namespace Android.Views
{
    public enum Keycode
    {
        Back = 4
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1
    }

    public class KeyEvent
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Android.App.Activity
    {
    }
}

namespace _Microsoft.Android.Resource.Designer
{
    public class ResourceConstant
    {
    }
}
