/*
 * Code-behind for a modal page whose web view loads the bound view model's GameURI; the back image
 * and the hardware back button both pop the modal.
 */
using OBDEVAN.Santa.Mobile.ViewModels.Arcade;

namespace OBDEVAN.Santa.Mobile.Views.Arcade;

public partial class PlayGameView : ContentPage
{
	public PlayGameView()
	{
		InitializeComponent();
        imgBack.Source = ImageSource.FromResource("OBDEVAN.Santa.Mobile.Assets.Images.back-50px.png");
    }

	public PlayGameView(PlayGameViewModel viewModel) : this()
	{
		BindingContext = viewModel;
	}

    private void Back_TapGestureRecognizer_Tapped(object sender, EventArgs e)
    {
        ClosePage();
    }

    protected override bool OnBackButtonPressed()
    {
        ClosePage();
        // Returning true suppresses the default back handling, so only the modal pop runs.
        return true;
    }

    private async void ClosePage()
    {
        await Navigation.PopModalAsync();
    }
}
