/*
 * Test clock that starts 15 seconds before a fixed target moment, then runs at real speed.
 */
namespace OBDEVAN.Santa.Mobile.Services.SantaTracker.DateTimeRetriever;
internal class DEBUGDateTimeRetriever : IDateTimeRetriever
{
    private bool firstRetrieval = false;
    private TimeSpan offset;

    private DateTime targetTestDateTime = new(2023, 12, 24, 08, 59, 59);

    public async Task<DateTime> GetDateTimeAsync()
    {
        if (!firstRetrieval)
        {
            // The offset is fixed on the first call, so a call 10 seconds later returns the target
            // minus 5 seconds.
            offset = targetTestDateTime - DateTime.UtcNow;
            offset = offset.Subtract(TimeSpan.FromSeconds(15));
            firstRetrieval = true;
        }

        return await Task.FromResult(DateTime.UtcNow.AddTicks(offset.Ticks));
    }
}
