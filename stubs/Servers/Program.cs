// Starts the stand-in servers (see StandInServers.cs). Options: --urls (http://127.0.0.1:5001) and
// --clock-start, a UTC moment such as 2026-12-24T08:59:30Z at which the clock API's clock starts.
using System.Globalization;

var url = "http://127.0.0.1:5001";
DateTime? clockStart = null;
for (var i = 0; i + 1 < args.Length; i += 2)
{
    if (args[i] == "--urls")
        url = args[i + 1];
    else if (args[i] == "--clock-start")
        clockStart = DateTime.Parse(args[i + 1], CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
}

var app = StandInServers.Create(url, clockStart);
Console.WriteLine($"Stand-in servers at {url}");
await app.RunAsync();
