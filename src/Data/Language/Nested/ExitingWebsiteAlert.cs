namespace OBDEVAN.Santa.Mobile.Data.Language.Nested;
/// <summary>
/// Three text parts of an exiting-website alert; each starts null until assigned.
/// </summary>
public class ExitingWebsiteAlert
{
    public string content1 { get; set; } = default!;
    public string content2 { get; set; } = default!;
    public string content3 { get; set; } = default!;
}
