/*
 * Sends both the back icon's tap and the device back button to one modal pop that closes the page.
 */
namespace OBDEVAN.Santa.Mobile.Views.SantaTracker;

using Microsoft.Maui.Controls;


public partial class SantaTrackerView : ContentPage
{
	public SantaTrackerView()
	{
		InitializeComponent();

		imgBack.Source = ImageSource.FromResource("OBDEVAN.Santa.Mobile.Assets.Images.back-50px.png");
	}

	private void Back_TapGestureRecognizer_Tapped(object sender, EventArgs e)
	{
		ClosePage();
	}
	protected override bool OnBackButtonPressed()
	{
		ClosePage();
		// True marks the press as handled, so the default back navigation does not also run.
		return true;
	}

	private async void ClosePage()
	{
	   await Navigation.PopModalAsync();
    }
}
