/*
 * A team entry: a link, an image path and alt text for that image.
 */
namespace OBDEVAN.Santa.Mobile.Data.OurTeam;

public class Team
{
    public String Link { get; set; }
    public String ImagePath { get; set; }
    public String AltText { get; set; }
}
