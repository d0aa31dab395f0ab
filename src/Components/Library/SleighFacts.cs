using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Library
{
    /// <summary>
    /// Outputs a component for a sleigh fact.
    /// </summary>
    public class SleighFacts
        : ComponentBase
    {
        #region Rendering
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent(0, typeof(MudText));
            __builder.AddComponentParameter(1, "Typo", Typo.h5);
            __builder.AddComponentParameter(2, "Color", Color.Dark);
            __builder.AddAttribute(3, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(4, Title);
            }));
            __builder.CloseComponent();
            __builder.AddMarkupContent(5, "\r\n");
            __builder.OpenComponent(6, typeof(MudText));
            __builder.AddComponentParameter(7, "Color", Color.Dark);
            __builder.AddAttribute(8, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(9, FactText);
            }));
            __builder.CloseComponent();
        }
        #endregion

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        [Parameter]
        public string Title { get; set; } = default!;

        /// <summary>
        /// Gets or sets the fact text.
        /// </summary>
        /// <value>
        /// The fact text.
        /// </value>
        [Parameter]
        public string FactText { get; set; } = default!;
        [Inject]
        private LanguageService languageService { get; set; } = default!;
    }
}
