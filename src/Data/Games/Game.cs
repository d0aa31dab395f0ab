/*
 * Holds one game entry: its calendar day, its name and its address.
 */
namespace OBDEVAN.Santa.Mobile.Data.Games;
public class Game
{
    public int CalendarDay { get; set; }
    public string Name { get; set; }
    public string GameURI { get; set; }
}
