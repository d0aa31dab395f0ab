/*
 * Backs the ten-track audio player markup, holding only an injected LanguageService; the markup
 * binds no C# members.
 */
using Microsoft.AspNetCore.Components;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Music;

public partial class MusicPlayer : ComponentBase
{
    [Inject]
    private LanguageService languageService { get; set; }
}
