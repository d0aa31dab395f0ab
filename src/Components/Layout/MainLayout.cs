/*
 * Builds the app shell: a MudBlazor theme, dialog and snackbar provider set, a page-wide
 * background style block, a vertical stack holding the topbar and the routed page body, and a
 * temporary drawer holding the navigation menu. The drawer's open state lives in _mainDrawerOpen,
 * which the topbar flips through its OnMenuToggle callback and the drawer writes back through
 * OpenChanged. On initialization the layout subscribes to the language service's LocaleChanged
 * event and answers each change with a forced full reload of the current address. Dispose removes
 * that subscription.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Utility;
using OBDEVAN.Santa.Mobile.Services.Language;
using OBDEVAN.Santa.Mobile.Theme;

namespace OBDEVAN.Santa.Mobile.Components.Layout
{
    /// <summary>
    /// Sets up the default main layout.
    /// </summary>
    /// <seealso cref="LayoutComponentBase" />
    /// <seealso cref="System.IDisposable" />
    public class MainLayout
        : LayoutComponentBase
        , IDisposable
    {
        #region Rendering
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent(0, typeof(MudBlazor.MudThemeProvider));
            __builder.AddComponentParameter(1, "Theme", NTSTheme);
            __builder.CloseComponent();
            __builder.AddMarkupContent(2, "\r\n");
            __builder.OpenComponent(3, typeof(MudBlazor.MudDialogProvider));
            __builder.CloseComponent();
            __builder.AddMarkupContent(4, "\r\n");
            __builder.OpenComponent(5, typeof(MudBlazor.MudSnackbarProvider));
            __builder.CloseComponent();
            __builder.AddMarkupContent(6, "\r\n\r\n");
            // Inline style block sizes body and html to the full viewport and layers two
            // background images: the first is drawn once and covers the page, and the second is
            // tiled beneath it, with a solid colour behind both.
            __builder.AddMarkupContent(7, "<style>\r\n    body, html {\r\n        width: 100%;\r\n        height: 100%;\r\n        margin: 0;\r\n        background-image: url('assets/images/backgrounds/mainbackground.jpg'), url('assets/images/backgrounds/repeatbackground.jpg');\r\n        background-repeat: no-repeat, repeat;\r\n        background-position: center, center;\r\n        background-position: top, top;\r\n        background-size: cover, cover;\r\n        background-color: #00233f\r\n    }\r\n</style>\r\n\r\n\r\n");
            __builder.OpenComponent(8, typeof(MudBlazor.MudStack));
            __builder.AddComponentParameter(9, "Style", "width:100%");
            __builder.AddAttribute(10, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent(11, typeof(MainTopbar));
                // Creating the callback with this as receiver makes the layout re-render after the
                // toggle, so the new _mainDrawerOpen value reaches the drawer's Open parameter
                // below.
                __builder2.AddComponentParameter(12, "OnMenuToggle", EventCallback.Factory.Create(this, MainDrawerToggle));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(13, "\r\n    ");
                __builder2.OpenComponent(14, typeof(MudBlazor.MudPaper));
                __builder2.AddComponentParameter(15, "Style", "background-color:transparent");
                __builder2.AddComponentParameter(16, "Elevation", 0);
                __builder2.AddAttribute(17, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.AddContent(18, Body);
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(19, "\r\n\r\n");
            __builder.OpenComponent(20, typeof(MudBlazor.MudDrawer));
            __builder.AddComponentParameter(21, "Variant", MudBlazor.DrawerVariant.Temporary);
            __builder.AddComponentParameter(22, "Elevation", 2);
            __builder.AddComponentParameter(23, "Open", _mainDrawerOpen);
            // Two-way binding: when the drawer changes its own open state, the new value is stored
            // here so the next render does not hand it the old value again.
            __builder.AddComponentParameter(24, "OpenChanged", EventCallback.Factory.Create<bool>(this, __value => {_mainDrawerOpen = __value;}));
            __builder.AddAttribute(25, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent(26, typeof(Components.Menus.NavMenu));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
        #endregion
        [Inject]
        private LanguageService languageService {get;set;} = default!;

        #region OnInitialized
        /// <summary>
        /// Records whether LanguageHasChanged is attached, so Dispose detaches it only after
        /// OnInitialized has subscribed, and only once.
        /// </summary>
        private bool _localeChangedRegistered;

        protected override void OnInitialized()
        {
            languageService.LocaleChanged += LanguageHasChanged;
            _localeChangedRegistered = true;
        }
        #endregion

        #region Private Sauce
        [Inject]
        private NavigationManager navManager { get; set; } = default!;
        /// <summary>
        /// Theme object handed to MudThemeProvider on each render; it is created once per layout
        /// instance.
        /// </summary>
        private MudBlazor.MudTheme NTSTheme = new OBDEVAN.Santa.Mobile.Theme.NTSTheme();
        private bool _mainDrawerOpen;

        /// <summary>
        /// Handles the click.
        /// </summary>
        void MainDrawerToggle()
        {
            // Called through the topbar's callback; for example false becomes true, and the drawer
            // opens on the re-render that follows.
            _mainDrawerOpen = !_mainDrawerOpen;
        }

        /// <summary>
        /// Reloading the current Uri keeps the user on the same page while every component starts
        /// again after the locale change.
        /// </summary>
        private void LanguageHasChanged()
        {
            // creates a hard reload with cache reset
            navManager.NavigateTo(navManager.Uri, forceLoad: true);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            // Clearing the flag before detaching means a second Dispose call skips the removal.
            if (_localeChangedRegistered)
            {
                _localeChangedRegistered = false;
                languageService.LocaleChanged -= LanguageHasChanged;
            }
        }
        #endregion
    }
}
