/*
 * Holds the address that the game page's web view loads through its GameURI binding.
 */
namespace OBDEVAN.Santa.Mobile.ViewModels.Arcade;
public class PlayGameViewModel
{
    public string GameURI { get; set; }
}
