/*
 * Loads the app's XAML resources, then makes MainPage the start page.
 */
namespace OBDEVAN.Santa.Mobile;

public partial class App : Application
{
    public App()
    {
        InitializeComponent();

        MainPage = new MainPage();
    }
}
