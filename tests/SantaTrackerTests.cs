/*
 * Tests the Santa tracker service and its countdown and tracker views against scripted remote
 * clocks and fixed device clocks. Each test builds a service through Tracker, which blocks until
 * the first OnChange so that state is read only after one tick has run. Then it either asserts on
 * the remaining time, launch permission and game day, or renders CountdownTimer with that service
 * registered as a singleton.
 */
using System.Net;
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using OBDEVAN.Santa.Mobile.Components.CountdownTimers;
using OBDEVAN.Santa.Mobile.Services.SantaTracker;
using OBDEVAN.Santa.Mobile.Services.SantaTracker.DateTimeRetriever;
using OBDEVAN.Santa.Mobile.Views.SantaTracker;

namespace OBDEVAN.Santa.Mobile.Tests;

public class SantaTrackerTests
{
    /// <summary>
    /// Test clock that returns the settable Now and counts how often it was asked, so tests can
    /// move device time and see remote re-queries.
    /// </summary>
    internal class FixedClock : IDateTimeRetriever
    {
        public DateTime Now;
        public int Calls;
        public FixedClock(DateTime now) => Now = now;
        public Task<DateTime> GetDateTimeAsync() { Calls++; return Task.FromResult(Now); }
    }

    /// <summary>A tracker as MauiProgram joins it, once its first tick has run.</summary>
    internal static SantaTrackerService Tracker(IDateTimeRetriever remote = null, IDateTimeRetriever local = null)
    {
        _ = Device.Activity;
        var ticked = new ManualResetEventSlim();
        // Null arguments fall back to the HTTP-backed remote retriever and the device UTC
        // retriever.
        var tracker = new SantaTrackerService(remote ?? new CountdownDateTimeAPIRetriever(), local ?? new LocalDateTimeUtcRetriever());
        tracker.OnChange += ticked.Set;
        // Fails the test if no change arrives within ten seconds.
        Assert.True(ticked.Wait(TimeSpan.FromSeconds(10)));
        return tracker;
    }

    /// <summary>
    /// Invariant month/day/year 12-hour form, the form the scripted remote clock returns.
    /// </summary>
    private static string ClockText(DateTime utc) => utc.ToString("M/d/yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);

    private static string[] Units(IRenderedComponent<CountdownTimer> timer)
        => timer.FindAll(".countdown-unit").Select(u => u.TextContent).ToArray();

    [Fact]
    public async Task Countdown_shows_days_hours_minutes_and_seconds_to_the_launch_from_the_remote_clock()
    {
        var launch = new DateTime(DateTime.UtcNow.Year, 12, 24, 8, 59, 59);
        // Remote time is 4 days, 3 hours, 2 minutes and 30 seconds before launch, so the first
        // three units read 04, 03, 02.
        ScriptedClock.Answer(ClockText(launch.AddDays(-4).AddHours(-3).AddMinutes(-2).AddSeconds(-30)));
        var tracker = Tracker();

        await using var context = Device.Context();
        context.Services.AddSingleton(tracker);
        var timer = context.Render<CountdownTimer>();

        Assert.Contains("Countdown to Santa's launch", timer.Markup);
        timer.WaitForAssertion(() => Assert.Equal(new[] { "04Days", "03Hours", "02Minutes" }, Units(timer).Take(3)));
        var seconds = int.Parse(Units(timer)[3].Replace("Seconds", ""));
        // Seconds start at 30 and may have ticked down while rendering, so a range is checked
        // rather than an exact value.
        Assert.InRange(seconds, 20, 30);
        timer.WaitForAssertion(() => Assert.NotEqual(seconds, int.Parse(Units(timer)[3].Replace("Seconds", ""))));
        // Before launch the countdown shows no button.
        Assert.Empty(timer.FindAll("button"));
    }

    [Theory]
    [InlineData("not a time", HttpStatusCode.OK)]
    [InlineData("12/24/2026 9:00:00 AM", HttpStatusCode.InternalServerError)]
    public void Remote_clock_failure_counts_from_device_time_with_the_launch_locked(string body, HttpStatusCode status)
    {
        // An unparsable body with 200 and a valid body with 500 must both count as remote failure.
        ScriptedClock.Answer(body, status);
        var device = new DateTime(2026, 12, 24, 12, 0, 0);
        var tracker = Tracker(local: new FixedClock(device));

        // Device noon is after the 08:59:59 launch, yet launch stays locked because only device
        // time is known.
        Assert.Equal(TimeSpan.Zero, tracker.CurrentCountDownRemaining);
        Assert.False(tracker.CanLaunchSantaTracker());
    }

    [Theory]
    [InlineData("12/20/2026 14:00:00")]
    [InlineData("2026-12-20T14:00:00")]
    public void Remote_clock_in_24_hour_or_en_US_form_is_read(string body)
    {
        ScriptedClock.Answer(body);
        var tracker = Tracker();

        // Dec 20 14:00:00 to Dec 24 08:59:59 is 3.18:59:59; the lower bound leaves two seconds for
        // ticks.
        Assert.InRange(tracker.CurrentCountDownRemaining, new TimeSpan(3, 18, 59, 57), new TimeSpan(3, 18, 59, 59));
    }

    [Fact]
    public async Task At_the_launch_the_countdown_offers_the_tracker_which_the_back_image_and_back_button_close()
    {
        // Clears modals left by earlier tests so the single-modal assertion holds.
        Device.CloseModals();
        ScriptedClock.Answer(ClockText(new DateTime(2026, 12, 24, 9, 30, 0)));
        var tracker = Tracker();
        Assert.Equal(TimeSpan.Zero, tracker.CurrentCountDownRemaining);
        Assert.True(tracker.CanLaunchSantaTracker());

        await using var context = Device.Context();
        context.Services.AddSingleton(tracker);
        var timer = context.Render<CountdownTimer>();
        await timer.InvokeAsync(() => timer.Find("button").Click());

        var view = Assert.IsType<SantaTrackerView>(Assert.Single(Device.Navigation.ModalStack));
        // The WebView is found as a sibling of the back image in the same Grid.
        var web = ((Grid)view.FindByName<Image>("imgBack").Parent).Children.OfType<WebView>().Single();
        Assert.Equal("https://www.holiday-tracker.example/embed.html", ((UrlWebViewSource)web.Source).Url);

        Device.OnMainThread(() => { Remote.Tap(view.FindByName<Image>("imgBack")); return true; });
        Assert.Empty(Device.Navigation.ModalStack);

        Device.OnMainThread(() => { tracker.LaunchSantaTracker(); return true; });
        // The back press must report handled and pop the modal.
        Assert.True(Device.OnMainThread(() => Device.Navigation.ModalStack.Single().SendBackButtonPressed()));
        Assert.Empty(Device.Navigation.ModalStack);
    }

    [Theory]
    [InlineData("2026-12-25T10:00:59", "00:00:00")]
    [InlineData("2026-12-25T10:01:01", "363.22:58:58")]
    [InlineData("2030-12-26T08:59:59", "363.00:00:00")]
    public void Goal_stays_until_its_end_then_moves_on_by_whole_years(string remote, string remaining)
    {
        // The goal window closes between the first two times; after it, 2026-12-25 10:01:01 plus
        // 363.22:58:58 gives 2027-12-24 08:59:59.
        var tracker = Tracker(new FixedClock(DateTime.Parse(remote)));

        Assert.Equal(TimeSpan.Parse(remaining), tracker.CurrentCountDownRemaining);
    }

    [Fact]
    public void Device_clock_jump_of_more_than_two_minutes_asks_the_remote_clock_again()
    {
        var remote = new FixedClock(new DateTime(2026, 12, 1));
        var local = new FixedClock(DateTime.UtcNow);
        var tracker = Tracker(remote, local);
        // Waits past at least one tick to show that an unchanged device clock does not re-query
        // the remote clock.
        Thread.Sleep(2500);
        Assert.Equal(1, remote.Calls);

        local.Now = local.Now.AddMinutes(3);
        Device.WaitFor(() => remote.Calls == 2);
    }

    [Theory]
    [InlineData(12, 5, 5)]
    [InlineData(12, 24, 24)]
    [InlineData(11, 30, 0)]
    public void Game_day_is_the_December_day_of_the_device(int month, int day, int gameDay)
    {
        // Only the device clock decides the day; November gives 0.
        var tracker = Tracker(new FixedClock(DateTime.UtcNow), new FixedClock(new DateTime(2026, month, day, 12, 0, 0, DateTimeKind.Utc)));

        Assert.Equal(gameDay, tracker.GameDayAvailable());
    }
}
