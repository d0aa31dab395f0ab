/*
 * Renders one button-like card, holding an animated radar image beside a caption, and opens a chat
 * view as a modal .NET MAUI page when it is clicked. The card's onclick calls NavClick, which
 * builds the view and passes it the injected chat availability checker.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Maui.Controls;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Chat;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Menus
{
    public class RadarChatMenu : ComponentBase
    {
        #region BuildRenderTree

        /// <summary>
        /// Sequence numbers 0 to 24 identify frames for Blazor's diffing and must stay unique and
        /// constant.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudPaper>(0);
            // role button presents the card as a button to assistive tools, d-inline-block sizes
            // it to its content, and elevation 2 gives it a shadow.
            __builder.AddComponentParameter(1, "role", "button");
            __builder.AddComponentParameter(2, "Class", "d-inline-block px-2 py-2");
            __builder.AddComponentParameter(3, "Style", "background:transparent;cursor:pointer;");
            __builder.AddComponentParameter(4, "Elevation", 2);
            __builder.AddComponentParameter(5, "onclick", new Action(() => NavClick()));
            __builder.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudStack>(7);
                // A row stack places the image to the left of the caption, aligned on their
                // vertical centers.
                __builder2.AddComponentParameter(8, "Row", true);
                __builder2.AddComponentParameter(9, "Justify", Justify.FlexStart);
                __builder2.AddComponentParameter(10, "AlignItems", AlignItems.Center);
                __builder2.AddAttribute(11, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudImage>(12);
                    __builder3.AddComponentParameter(13, "Src", "assets/images/chat/radar_animated-legacy.gif");
                    // A height of 50 with ScaleDown shrinks the gif to fit that height but never
                    // enlarges it.
                    __builder3.AddComponentParameter(14, "Height", 50);
                    __builder3.AddComponentParameter(15, "ObjectFit", ObjectFit.ScaleDown);
                    __builder3.AddComponentParameter(16, "Style", "pointer-events:none;");
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(17, "\r\n        ");
                    __builder3.OpenComponent<global::MudBlazor.MudText>(18);
                    __builder3.AddComponentParameter(19, "Class", "px-2");
                    __builder3.AddComponentParameter(20, "Typo", Typo.h5);
                    __builder3.AddComponentParameter(21, "Color", Color.Primary);
                    __builder3.AddComponentParameter(22, "Style", "pointer-events:none;");
                    __builder3.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(24, "Chat with Radar");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
        #endregion BuildRenderTree

        #region Properties

        [Inject]
        IChatAvailabilityChecker chatAvailabilityChecker { get; set; }

        [Inject]
        LanguageService languageService { get; set; }

        #endregion Properties

        #region methods

        private void NavClick()
        {
            // Depends on Application.Current.MainPage, so a running MAUI application with a main
            // page must exist. A new ChatView is built on every click and receives the injected
            // checker through its constructor.
            Application.Current.MainPage.Navigation.PushModalAsync(new Views.Chat.ChatView(chatAvailabilityChecker));
        }

        #endregion methods
    }
}
