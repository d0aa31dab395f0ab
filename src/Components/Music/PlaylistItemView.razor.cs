/*
 * Shows one playlist item's image, title, artist and album. The audio element is created only
 * after the Load button calls LoadAudioWithControls, so neither the ogg nor the mp3 source is
 * requested until the user asks.
 */
using Microsoft.AspNetCore.Components;
using OBDEVAN.Santa.Mobile.Data.Music;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Music;

public partial class PlaylistItemView : ComponentBase
{
    [Inject]
    private LanguageService languageService { get; set; }

    /// <summary>
    /// While null, the component renders nothing.
    /// </summary>
    [Parameter]
    public PlaylistItem PlaylistItem { get; set; }

    /// <summary>
    /// Nothing in this component resets the flag, so once set, the player stays in place of the
    /// button.
    /// </summary>
    private bool LoadAudio { get; set; } = false;

    public void LoadAudioWithControls()
    {
        LoadAudio = true;
    }
}
