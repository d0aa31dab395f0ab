/*
 * Keeps a tracked time from a remote clock and counts down to the yearly goal start. A dispatcher
 * timer runs Timer_Tick every second. Each tick polls the remote source only when the device's UTC
 * clock drifts from the tracked local time, and otherwise adds one second to both tracked times.
 * It then shifts the goal window by whole years, recomputes the countdown and raises OnChange, so
 * subscribers can read the countdown and the launch and game-day checks.
 */
using OBDEVAN.Santa.Mobile.Views.SantaTracker;

namespace OBDEVAN.Santa.Mobile.Services.SantaTracker;

internal class SantaTrackerService
{
    private IDispatcherTimer timer;
    private TimeSpan currentCountdownRemaining;
    private bool processingTick = false;

    private DateTimeRetriever.IDateTimeRetriever RemoteDateTimeRetriever { get; set; }
    private DateTimeRetriever.IDateTimeRetriever LocalDateTimeUtcRetriever { get; set; }

    private bool remoteDateTimeVerified { get; set; }

    public TimeSpan CurrentCountDownRemaining 
    { 
        get
        {
            return new TimeSpan(currentCountdownRemaining.Ticks);
        }
        set 
        { 
            currentCountdownRemaining = value; 
        }
    }

    private DateTime countdownGoalStartDate = new(2020, 12, 24, 08, 59, 59);
    private DateTime countdownGoalEndDate = new(2020, 12, 25, 10, 01, 00);

    /// <summary>
    /// MinValue makes the first tick see a huge drift, so it always polls the remote source before
    /// counting.
    /// </summary>
    private DateTime currentTrackedRemoteDateTime = DateTime.MinValue;
    private DateTime currentTrackedLocalDateTimeUtc = DateTime.MinValue;


    /// <summary>
    /// Must be built on a thread with a dispatcher, such as the UI thread, because the timer is
    /// created there and its ticks run on it.
    /// </summary>
    public SantaTrackerService(DateTimeRetriever.IDateTimeRetriever remoteDateTimeRetriever, DateTimeRetriever.IDateTimeRetriever localDateTimeUtcRetriever)
    {
        RemoteDateTimeRetriever = remoteDateTimeRetriever;
        LocalDateTimeUtcRetriever = localDateTimeUtcRetriever;

      // Starts Timer
        timer = Dispatcher.GetForCurrentThread().CreateTimer();
        timer.Interval = TimeSpan.FromSeconds(1);
        timer.Tick += Timer_Tick;
        timer.Start();
    }

    private async void Timer_Tick(object sender, EventArgs e)
    {

        if (processingTick)
            return;

        try
        {
            processingTick = true;

            // Update Tracked Times from Local UTC if local UTC has desynced from API sourced time
            DateTime updatedLocalDateTimeUTC = await LocalDateTimeUtcRetriever.GetDateTimeAsync();

            // Tracked local time gains one second per tick, so a tracked 10:00:00 against a fresh
            // 10:03:00 means skipped ticks or a changed clock and forces a re-sync.
            if (Math.Abs((currentTrackedLocalDateTimeUtc - updatedLocalDateTimeUTC).TotalMinutes) > 2)
            {
                currentTrackedLocalDateTimeUtc = await LocalDateTimeUtcRetriever.GetDateTimeAsync();

                try
                {
                    currentTrackedRemoteDateTime = await RemoteDateTimeRetriever.GetDateTimeAsync();
                    remoteDateTimeVerified = true;
                }
                catch
                {
                    // Any remote failure, including the retriever's parse and status exceptions,
                    // leaves device UTC in place and keeps the tracker locked.
                    currentTrackedRemoteDateTime = currentTrackedLocalDateTimeUtc;
                    remoteDateTimeVerified = false;
                }

            }
            else
            {
                // Local Tracked Time Seems To Be In-Sync With Last Polled Remote Time So We Update Times Without API Polling
                currentTrackedRemoteDateTime = currentTrackedRemoteDateTime.AddSeconds(1);
                currentTrackedLocalDateTimeUtc = currentTrackedLocalDateTimeUtc.AddSeconds(1);
            }

            // Continual countdownINtervals are grouped per year
            // i.e. - 2021, 2022, etc.
            // Thus, we want to check the current remote dateTime reported on and adjust\cycle our intervals accordingly
            CorrectGoalStartAndEndYear(currentTrackedRemoteDateTime);


            var tempCountdown = countdownGoalStartDate - currentTrackedRemoteDateTime;

            // Past the goal start the countdown stays at zero until the end passes and the goal
            // moves to the next year.
            if (tempCountdown.TotalSeconds < 0)
                tempCountdown = new TimeSpan();

            CurrentCountDownRemaining = tempCountdown;
            NotifyDataChanged();
        }
        finally
        {
            processingTick = false;
        }
    }

    private void CorrectGoalStartAndEndYear(DateTime comparisonDateTime)
    {
        // Loops so a time several years past the end advances both bounds one year at a time; a
        // time before the end leaves them unchanged.
        while (comparisonDateTime > countdownGoalEndDate)
        {
            countdownGoalStartDate = countdownGoalStartDate.AddYears(1);
            countdownGoalEndDate = countdownGoalEndDate.AddYears(1);
        }
    }

        

    /// <summary>
    /// Opens only with a verified remote time and under one second left, which holds from the goal
    /// start until the end passes.
    /// </summary>
    public bool CanLaunchSantaTracker()
    {
        if (remoteDateTimeVerified == false)
            return false;
        else
            return CurrentCountDownRemaining.TotalSeconds < 1;
    }

    public bool CanLaunchRadar()
    {
        return true;
    }


    /// <summary>
    /// Uses the device's local calendar: a December day returns its day number, such as 5 on the
    /// fifth, and any other month returns zero.
    /// </summary>
    public int GameDayAvailable()
    {
        // Today In December
        if (currentTrackedLocalDateTimeUtc.ToLocalTime().Month == 12)
            return currentTrackedLocalDateTimeUtc.ToLocalTime().Day;
        else 
            return 0;  // Day Zero = Unlock None
    }


    public void LaunchSantaTracker()
    {
        Application.Current.MainPage.Navigation.PushModalAsync(new SantaTrackerView());
    }

    #region Event Handling
    public event Action OnChange;

    private void NotifyDataChanged() => OnChange?.Invoke();
        
    #endregion
}
