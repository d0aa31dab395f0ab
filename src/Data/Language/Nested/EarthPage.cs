namespace OBDEVAN.Santa.Mobile.Data.Language.Nested;
/// <summary>
/// Groups the earth page's countdown heading text with its countdown unit labels.
/// </summary>
public class EarthPage
{
    public string santaTrackerCountdown { get; set; } = default!;
    public Countdown countdown { get; set; } = default!;
}
