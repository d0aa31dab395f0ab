/*
 * Holds the app's texts for one language. The translation data ships as embedded resources, one
 * Translation file and one NestedTranslation file per supported language; the device's UI language
 * is used when it ships, English otherwise. ChangeLanguage switches the texts and the UI culture and
 * raises LocaleChanged.
 */
using System.Globalization;
using System.Text.Json;
using OBDEVAN.Santa.Mobile.Data.Language;
using OBDEVAN.Santa.Mobile.Data.Language.Nested;

namespace OBDEVAN.Santa.Mobile.Services.Language;

public class LanguageService
{
    private const string DefaultLanguage = "en";

    public List<SupportedLanguage> SupportedLanguages { get; } = new()
    {
        new SupportedLanguage { Name = "English", TwoLetterISOLanguageName = "en" },
        new SupportedLanguage { Name = "Français", TwoLetterISOLanguageName = "fr" }
    };

    public Translations TextTranslations { get; private set; } = default!;
    public NestedTranslation NestedTranslation { get; private set; } = default!;
    public string TwoLetterISOLanguageName { get; private set; } = DefaultLanguage;

    public event Action? LocaleChanged;

    public LanguageService()
    {
        Load(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName);
    }

    public void ChangeLanguage(SupportedLanguage language)
    {
        Load(language.TwoLetterISOLanguageName);
        CultureInfo.CurrentUICulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(TwoLetterISOLanguageName);
        LocaleChanged?.Invoke();
    }

    private void Load(string? twoLetterISOLanguageName)
    {
        var language = SupportedLanguages.Find(l => string.Equals(l.TwoLetterISOLanguageName, twoLetterISOLanguageName, StringComparison.OrdinalIgnoreCase))?.TwoLetterISOLanguageName ?? DefaultLanguage;
        TextTranslations = Read<Translation>($"{language}.json").translations;
        NestedTranslation = Read<NestedTranslation>($"{language}.nested.json");
        TwoLetterISOLanguageName = language;
    }

    private static T Read<T>(string fileName)
    {
        using var stream = typeof(LanguageService).Assembly.GetManifestResourceStream("OBDEVAN.Santa.Mobile.Resources.Language." + fileName)!;
        return JsonSerializer.Deserialize<T>(stream)!;
    }
}
