/*
 * One playlist track: mp3 and oga audio sources plus title, artist, duration, album and image, all
 * as strings.
 */
namespace OBDEVAN.Santa.Mobile.Data.Music;

public class PlaylistItem
{
    public string mp3 { get; set; }

    public string oga { get; set; }

    public string title { get; set; }
    public string artist { get; set; }
    public string duration { get; set; }
    public string album { get; set; }
    public string image { get; set; }
}
