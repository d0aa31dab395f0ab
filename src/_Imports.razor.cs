/*
 * Brings in the LanguageService namespace and injects a LanguageService property; BuildRenderTree
 * is empty, so this component draws nothing.
 */
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile
{
    // ReSharper disable once UnusedType.Global
    public class _Imports : Microsoft.AspNetCore.Components.ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
        }
        [global::Microsoft.AspNetCore.Components.InjectAttribute] private LanguageService? languageService { get; set; }
    }
}
