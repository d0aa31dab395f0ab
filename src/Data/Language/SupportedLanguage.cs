/*
 * Holds a language's display name and its optional two-letter ISO code.
 */
namespace OBDEVAN.Santa.Mobile.Data.Language;

public class SupportedLanguage
{
    public string Name { get; set; }
    public string? TwoLetterISOLanguageName { get; set; }
}
