namespace OBDEVAN.Santa.Mobile.Data.Language.Nested;
/// <summary>
/// Text labels for the day, hour, minute and second units of a countdown; each starts null until
/// assigned.
/// </summary>
public class Countdown
{
    public string days { get; set; } = default!;
    public string hours { get; set; } = default!;
    public string minutes { get; set; } = default!;
    public string seconds { get; set; } = default!;
}
