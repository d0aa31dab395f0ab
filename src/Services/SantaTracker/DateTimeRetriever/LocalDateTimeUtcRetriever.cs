/*
 * Returns device UTC time as a completed task; SantaTrackerService uses it as the drift reference
 * and as the remote fallback.
 */
namespace OBDEVAN.Santa.Mobile.Services.SantaTracker.DateTimeRetriever;
internal class LocalDateTimeUtcRetriever : IDateTimeRetriever
{
    public async Task<DateTime> GetDateTimeAsync()
    {
        return await Task.FromResult(DateTime.UtcNow);
    }
}
