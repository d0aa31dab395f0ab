/*
 * Pairs a locale string with the translations object for that locale.
 */
namespace OBDEVAN.Santa.Mobile.Data.Language;

public class Translation
{
    public string locale { get; set; }
    public Translations translations { get; set; }
}
