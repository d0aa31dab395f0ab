/*
 * Describes one holiday activity: title, subtitle, link and an optional image source.
 */
namespace OBDEVAN.Santa.Mobile.Data.Library;
public class HolidayActivity
{
    public string Title { get; set; }
    public string Subtitle { get; set; }
    public string LinkUrl { get; set; }
    public string? ImageSrc { get; set; }
}
