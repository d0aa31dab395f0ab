/*
 * Loads the page's XAML and publishes its Navigation to MainActivity, so the back key can pop
 * modal pages.
 */
using Microsoft.AspNetCore.Components.WebView.Maui;
using OBDEVAN.Santa.Mobile.Components.Layout;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile;

public partial class MainPage : ContentPage
{
    public MainPage()
    {
        InitializeComponent();
        MainActivity.Navigation = Navigation;
    }
}
