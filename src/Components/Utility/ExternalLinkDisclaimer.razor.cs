/*
 * Shows a confirmation dialog before leaving for an external address, and navigates only if the
 * user confirms. BuildRenderTree builds a MudMessageBox. Its title and body text come from the
 * injected LanguageService, and its OK and CANCEL buttons are custom MudButtons. The rendered box
 * is stored in mbox. A caller passes the target URL to PromptAndNavigate, which opens the stored
 * box, waits for the answer, and hands the URL to NavigationManager on a yes.
 */
using Microsoft.AspNetCore.Components;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Utility
{
    public class ExternalLinkDisclaimer : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The integer arguments are sequence numbers that Blazor uses to match frames between
            // renders, so each must stay unique and in source order within this method.
            __builder.OpenComponent<global::MudBlazor.MudMessageBox>(0);
            // These set the label text, and the YesButton and CancelButton fragments below also
            // supply the buttons themselves.
            __builder.AddComponentParameter(1, "YesText", "OK");
            __builder.AddComponentParameter(2, "CancelText", "CANCEL");
            __builder.AddComponentParameter(3, "TitleContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudText>(4);
                __builder2.AddComponentParameter(5, "Color", global::MudBlazor.Color.Dark);
                __builder2.AddComponentParameter(6, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The title is read from the language service at render time, so it follows
                    // whatever translations that service holds when this renders.
                    __builder3.AddContent(7, languageService.TextTranslations.ParticipateVirtualOperation);
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.AddComponentParameter(8, "MessageContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudText>(9);
                __builder2.AddComponentParameter(10, "Color", global::MudBlazor.Color.Dark);
                __builder2.AddComponentParameter(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The three alert parts are joined with single spaces, so parts "A", "B" and
                    // "C" give "A B C"; an empty part still leaves its separating space.
                    __builder3.AddContent(12, languageService.NestedTranslation.exitingWebsiteAlert.content1 + " " + languageService.NestedTranslation.exitingWebsiteAlert.content2 + " " + languageService.NestedTranslation.exitingWebsiteAlert.content3);
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.AddComponentParameter(13, "YesButton", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudButton>(14);
                __builder2.AddComponentParameter(15, "Variant", global::MudBlazor.Variant.Filled);
                __builder2.AddComponentParameter(16, "Color", global::MudBlazor.Color.Success);
                // The icon is given as inline SVG path markup rather than an icon name.
                __builder2.AddComponentParameter(17, "EndIcon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M9 16.17L4.83 12l-1.42 1.41L9 19 21 7l-1.41-1.41L9 16.17z\"/>");
                __builder2.AddComponentParameter(18, "Style", "padding:5px;");
                __builder2.AddComponentParameter(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(20, "OK");
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // This button mirrors the yes button and differs only in colour, icon and label.
            __builder.AddComponentParameter(21, "CancelButton", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudButton>(22);
                __builder2.AddComponentParameter(23, "Variant", global::MudBlazor.Variant.Filled);
                __builder2.AddComponentParameter(24, "Color", global::MudBlazor.Color.Error);
                __builder2.AddComponentParameter(25, "EndIcon", "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12 19 6.41z\"/>");
                __builder2.AddComponentParameter(26, "Style", "padding:5px;");
                __builder2.AddComponentParameter(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(28, "CANCEL");
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // The reference capture fills mbox once the box has rendered, and before that first
            // render mbox is null, so PromptAndNavigate needs this component to have rendered
            // first.
            __builder.AddComponentReferenceCapture(29, (__value) => {
                mbox = (global::MudBlazor.MudMessageBox)__value;
            }
            );
            __builder.CloseComponent();
        }

        global::MudBlazor.MudMessageBox mbox;
        /// <summary>
        /// Because this is async void, the caller cannot await it, and control returns to the
        /// caller once the dialog is opened.
        /// </summary>
        public async void PromptAndNavigate(string destinationUrl)
        {
            bool? result = await mbox.ShowAsync();

            // Only an explicit true navigates, and false or null leaves the current page
            // unchanged.
            if(result != null && result == true)
            {
                NavManager.NavigateTo(destinationUrl);
            }
        }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private NavigationManager NavManager { get; set; }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private LanguageService languageService { get; set; }
    }
}
