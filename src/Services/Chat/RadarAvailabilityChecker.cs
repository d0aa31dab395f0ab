/*
 * Reports chat as available only inside a fixed December window and only when the UI culture is
 * English. It switches to Unreachable for good once told the service cannot be reached. The window
 * is fixed from the year at construction, while the current time is re-read on each check.
 */
namespace OBDEVAN.Santa.Mobile.Services.Chat;

internal class RadarAvailabilityChecker : IChatAvailabilityChecker
{
    const string ENGLISH_CULTURE = "en";
    bool radarIsUnreachable = false;
    private DateTime currentDate;
    private readonly DateTime startDate;
    private readonly DateTime endDate;

    public event EventHandler<ChatAvailability> ChatAvailabilityChanged;

    public RadarAvailabilityChecker()
    {
        currentDate = DateTime.UtcNow;
        // The window runs from 17 December 09:00 to 24 December 09:00 of the construction year,
        // both ends inclusive, and is compared with the current UTC time.
        startDate = new DateTime(currentDate.Year, 12, 17, 9, 0, 0);
        endDate = new DateTime(currentDate.Year, 12, 24, 9, 0, 0);
    }

    public async Task<ChatAvailability> GetChatAvailability()
    {
        currentDate = DateTime.UtcNow;

        // Once SetChatIsUnreachable has run, this check wins over the date window for the rest of
        // this instance's life.
        if (radarIsUnreachable)
        {
            return await Task.FromResult(ChatAvailability.Unreachable);
        }

        if (currentDate >= startDate && currentDate <= endDate)
        {
            // Example: at 20 December 12:00 UTC, a UI culture of en-GB gives "en", which matches
            // case-insensitively, so the result is Available. With de-DE the result is
            // Unavailable.
            if (string.Compare(System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, ENGLISH_CULTURE, true) == 0)
            {
                return await Task.FromResult(ChatAvailability.Available);
            }
        }

        return await Task.FromResult(ChatAvailability.Unavailable);
    }

    public void SetChatIsUnreachable()
    {
        radarIsUnreachable = true;
        ChatAvailabilityChanged?.Invoke(this, ChatAvailability.Unreachable);
    }
}
