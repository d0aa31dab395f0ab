namespace OBDEVAN.Santa.Mobile.Data.Language.Nested;
/// <summary>
/// Root of a nested translation: a two-letter language code plus page and alert text groups.
/// </summary>
public class NestedTranslation
{
    public string TwoLetterISOLanguageName { get; set; } = default!;
    public EarthPage earthPage { get; set; } = default!;
    public ExitingWebsiteAlert exitingWebsiteAlert { get; set; } = default!;
}
