/*
 * Fetches the current time as plain text from a remote endpoint and parses it into a DateTime. Any
 * failure is raised as an exception, which SantaTrackerService catches so that it can fall back to
 * device time.
 */
using System.Globalization;

namespace OBDEVAN.Santa.Mobile.Services.SantaTracker.DateTimeRetriever;
internal class CountdownDateTimeAPIRetriever : IDateTimeRetriever
{
    private static readonly string APISourcePath = Environment.GetEnvironmentVariable("OBDEVAN_COUNTDOWN_API_URI") ?? "https://functions.countdown.example/api/timer";
    private const string EnglishUSCulture = "en-US";

    private const string APIDateTimeFormatting = "M/d/yyyy h:mm:ss tt";
    private const string APIDateTimeFormattingAlt = "M/d/yyyy H:mm:ss";

    public async Task<DateTime> GetDateTimeAsync()
    {
        using HttpClient client = new HttpClient();
        using var response = await client.GetAsync(APISourcePath);

        if (response.IsSuccessStatusCode)
        {
            try
            {

                // Parsing tries a 12-hour format with an AM/PM designator, then a 24-hour format,
                // both with the invariant culture, and last a general en-US parse that throws if
                // every attempt fails.
                string stringContent = await response.Content.ReadAsStringAsync();

                // Most probable formatting, less requirement of custom delegate
                bool formatSuccess = DateTime.TryParseExact(stringContent, APIDateTimeFormatting, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime convertedResult);

                // Try alternative
                if (formatSuccess == false)
                    formatSuccess = DateTime.TryParseExact(stringContent, APIDateTimeFormattingAlt, CultureInfo.InvariantCulture, DateTimeStyles.None, out convertedResult);

                // Try en-US culture parsing
                if (formatSuccess == false)
                    convertedResult = System.DateTime.Parse(stringContent, CultureInfo.GetCultureInfo(EnglishUSCulture));


                return convertedResult;
            }
            catch
            {
                // Any read or parse error surfaces as PlatformNotSupportedException, while a
                // non-success status throws a plain Exception.
                throw new PlatformNotSupportedException();
            }
        }
        else
            throw new Exception();
    }
}
