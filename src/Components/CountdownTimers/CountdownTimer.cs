/*
 * Renders a countdown from the tracker service's remaining time, with labels taken from the
 * language service's nested translation. The component subscribes to the service's OnChange in
 * OnInitialized and unsubscribes in Dispose. Each change queues a new render. Each render reads
 * CurrentCountDownRemaining afresh and asks CanLaunchSantaTracker whether to show the launch
 * button, whose click calls the service's LaunchSantaTracker directly.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Language;
using OBDEVAN.Santa.Mobile.Services.SantaTracker;

namespace OBDEVAN.Santa.Mobile.Components.CountdownTimers
{
    /// <summary>
    /// Shows the days, hours, minutes and seconds left until Santa's launch, refreshed on each change
    /// of the tracker service, and offers the launch once the service allows it.
    /// </summary>
    public class CountdownTimer
        : ComponentBase
        , IDisposable
    {
        [Inject]
        private SantaTrackerService santaTrackerService { get; set; } = default!;

        [Inject]
        private LanguageService languageService { get; set; } = default!;

        protected override void OnInitialized()
        {
            santaTrackerService.OnChange += ServiceChanged;
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The remaining time is read once per render, so all four units come from one value
            // and can't disagree within a render.
            var remaining = santaTrackerService.CurrentCountDownRemaining;
            var labels = languageService.NestedTranslation.earthPage;

            __builder.OpenComponent<MudPaper>(0);
            __builder.AddComponentParameter(1, "Class", "pa-2");
            __builder.AddComponentParameter(2, "Elevation", 0);
            __builder.AddComponentParameter(3, "Style", "background-color:transparent;text-align:center;");
            __builder.AddAttribute(4, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<MudText>(5);
                __builder2.AddComponentParameter(6, "Typo", Typo.h6);
                __builder2.AddComponentParameter(7, "Color", Color.Secondary);
                __builder2.AddAttribute(8, "ChildContent", (RenderFragment)(__builder3 => __builder3.AddContent(9, labels.santaTrackerCountdown)));
                __builder2.CloseComponent();

                __builder2.OpenComponent<MudStack>(10);
                __builder2.AddComponentParameter(11, "Row", true);
                __builder2.AddComponentParameter(12, "Justify", Justify.Center);
                __builder2.AddAttribute(13, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    // Days are the whole days left, and the other units are the remainder below
                    // them: 1.5 days and 9 seconds show 01 days, 12 hours, 00 minutes and 09
                    // seconds.
                    Unit(__builder3, (int)remaining.TotalDays, labels.countdown.days);
                    Unit(__builder3, remaining.Hours, labels.countdown.hours);
                    Unit(__builder3, remaining.Minutes, labels.countdown.minutes);
                    Unit(__builder3, remaining.Seconds, labels.countdown.seconds);
                }));
                __builder2.CloseComponent();

                // This is checked on every render, so the button appears on the first render after
                // the service starts allowing the launch and goes away once it stops.
                if (santaTrackerService.CanLaunchSantaTracker())
                {
                    __builder2.OpenComponent<MudButton>(14);
                    __builder2.AddComponentParameter(15, "Variant", Variant.Filled);
                    __builder2.AddComponentParameter(16, "Color", Color.Success);
                    __builder2.AddComponentParameter(17, "StartIcon", Icons.Material.Filled.RocketLaunch);
                    // Passing this as the receiver makes Blazor re-render this component after
                    // LaunchSantaTracker returns or its task completes.
                    __builder2.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, santaTrackerService.LaunchSantaTracker));
                    __builder2.AddAttribute(19, "ChildContent", (RenderFragment)(__builder3 => __builder3.AddContent(20, "Track Santa")));
                    __builder2.CloseComponent();
                }
            }));
            __builder.CloseComponent();
        }

        /// <summary>
        /// Writes one unit as a two-digit number over its caption inside a countdown-unit div. It
        /// is static and reads only its arguments, so the four calls differ only in value and
        /// label.
        /// </summary>
        private static void Unit(RenderTreeBuilder __builder, int value, string label)
        {
            __builder.OpenElement(21, "div");
            __builder.AddAttribute(22, "class", "countdown-unit");
            __builder.OpenComponent<MudText>(23);
            __builder.AddComponentParameter(24, "Typo", Typo.h4);
            __builder.AddComponentParameter(25, "Color", Color.Primary);
            // The "00" format pads to two digits: 7 gives "07" and 42 stays "42". A count of 120
            // days shows "120", and a negative value such as -5 gives "-05".
            __builder.AddAttribute(26, "ChildContent", (RenderFragment)(__builder2 => __builder2.AddContent(27, value.ToString("00"))));
            __builder.CloseComponent();
            __builder.OpenComponent<MudText>(28);
            __builder.AddComponentParameter(29, "Typo", Typo.caption);
            __builder.AddComponentParameter(30, "Color", Color.Secondary);
            __builder.AddAttribute(31, "ChildContent", (RenderFragment)(__builder2 => __builder2.AddContent(32, label)));
            __builder.CloseComponent();
            __builder.CloseElement();
        }

        private void ServiceChanged()
        {
            // OnChange may be raised on a thread other than the renderer's, where Blazor rejects a
            // direct StateHasChanged. InvokeAsync queues the re-render on the component's
            // dispatcher instead.
            InvokeAsync(StateHasChanged);
        }

        public void Dispose()
        {
            // The service's event holds a reference to this component. Without removing the
            // handler, a disposed component would keep getting change calls and stay in memory as
            // long as the service does.
            santaTrackerService.OnChange -= ServiceChanged;
        }
    }
}
