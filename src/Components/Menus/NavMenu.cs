/*
 * Builds the drawer's navigation inside one MudNavMenu, from a fixed table of routes and from the
 * language service's list. Route links navigate through their Href. Language entries have no Href
 * and call ChangeLanguage on click instead.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Menus;

/// <summary>
/// The drawer's content: links to Home and each section, then the languages the app ships.
/// </summary>
public class NavMenu : ComponentBase
{
    [Inject] private LanguageService languageService { get; set; }

    /// <summary>
    /// Each entry is a route, its label and its icon, and the drawer shows them in this order.
    /// </summary>
    private static readonly (string Href, string Text, string Icon)[] Links =
    {
        ("/", "Home", Icons.Material.Filled.Home),
        ("/noradhq/noradhq", "OBDEVAN HQ", Icons.Material.Filled.Radar),
        ("/library", "Library", Icons.Material.Filled.MenuBook),
        ("/music", "Music Stage", Icons.Material.Filled.MusicNote),
        ("/arcade", "Arcade", Icons.Material.Filled.SportsEsports),
        ("/noradhq/whoisnorad", "Who is OBDEVAN?", Icons.Material.Filled.Info)
    };

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudNavMenu>(0);
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)(__builder2 =>
        {
            foreach (var link in Links)
            {
                __builder2.OpenComponent<MudNavLink>(2);
                __builder2.AddComponentParameter(3, "Href", link.Href);
                // Home must match the path exactly, because "/" is a prefix of every path and
                // would light up on each page. Other links use prefix matching, so "/library"
                // stays active on a page such as "/library/books".
                __builder2.AddComponentParameter(4, "Match", link.Href == "/" ? NavLinkMatch.All : NavLinkMatch.Prefix);
                __builder2.AddComponentParameter(5, "Icon", link.Icon);
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)(__builder3 => __builder3.AddContent(7, link.Text)));
                __builder2.CloseComponent();
            }

            __builder2.OpenComponent<MudDivider>(8);
            __builder2.CloseComponent();

            foreach (var language in languageService.SupportedLanguages)
            {
                __builder2.OpenComponent<MudNavLink>(9);
                __builder2.AddComponentParameter(10, "Icon", Icons.Material.Filled.Language);
                // Each lambda captures its own loop variable, since foreach gives a fresh variable
                // on each pass, so every entry switches to the language it shows.
                __builder2.AddComponentParameter(11, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => languageService.ChangeLanguage(language)));
                __builder2.AddAttribute(12, "ChildContent", (RenderFragment)(__builder3 => __builder3.AddContent(13, language.Name)));
                __builder2.CloseComponent();
            }
        }));
        __builder.CloseComponent();
    }
}
