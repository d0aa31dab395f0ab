/*
 * Shows the team page: a heading and five intro paragraphs, a grid of image tiles (one per Team
 * record), and a closing paragraph. OnInitializedAsync opens wwwroot/assets/data/ourteam.json from
 * the app package through MAUI FileSystem and deserializes it into OurTeams. The tiles appear once
 * that list is set. Tapping a tile does not navigate here directly. TileClick passes the team's
 * Link to an ExternalLinkDisclaimer that is rendered after the frame and captured by reference
 * into extLink, so that component must have rendered before a tap reaches it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Maui.Storage;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Utility;
using OBDEVAN.Santa.Mobile.Data.OurTeam;
using OBDEVAN.Santa.Mobile.Services.Language;
using MudBlazor;
using System.Text.Json;

namespace OBDEVAN.Santa.Mobile.Components.Pages.NORADHQ;

[Route("/noradhq/ourteam")]
public class OurTeam : ComponentBase
{
    [Inject] private LanguageService languageService { get; set; }

    /// <summary>
    /// Null until the JSON has been read, and also null if the file's content is the JSON literal
    /// null; the render code checks for this.
    /// </summary>
    protected List<Team> OurTeams;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<NavigationFrame>(0);
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)((__builder2) =>
        {
            __builder2.AddMarkupContent(2, "<div style=\"position:absolute;top:0px;width:100%;height:100%;display:flex;justify-content:center;align-items:start;pointer-events:none;\"><img src=\"assets/images/hq/backgroundimg.png\" style=\"width:100%;max-height:80%;object-fit:contain;\"></div>\r\n\r\n    ");
            __builder2.OpenElement(3, "div");
            __builder2.AddAttribute(4, "style", "width:98%;padding-top:10px;display:flex;justify-content:center;align-items:center;z-index:5;");
            __builder2.OpenComponent<MudGrid>(5);
            __builder2.AddComponentParameter(6, "Spacing", 1);
            __builder2.AddComponentParameter(7, "Class", "ps-2");
            __builder2.AddComponentParameter(8, "Style", "max-width:1200px;z-index:5;");
            __builder2.AddAttribute(9, "ChildContent", (RenderFragment)((__builder3) =>
            {
                __builder3.OpenComponent<MudItem>(10);
                __builder3.AddComponentParameter(11, "xs", 12);
                __builder3.AddAttribute(12, "ChildContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(13);
                    __builder4.AddComponentParameter(14, "Align", Align.Center);
                    __builder4.AddComponentParameter(15, "Typo", Typo.h4);
                    __builder4.AddAttribute(16, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddContent(17, languageService.TextTranslations._1842559488621738609);
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(18, "\r\n                <br>\r\n\r\n                ");
                    __builder4.OpenComponent<MudText>(19);
                    __builder4.AddComponentParameter(20, "Style", "padding:5px;");
                    __builder4.AddAttribute(21, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        // Five intro paragraphs, each from a translation property, separated by
                        // double line breaks; the last is followed by the same break.
                        __builder5.AddContent(22, languageService.TextTranslations._8297935006131431523);
                        __builder5.AddMarkupContent(23, "\r\n                    <br><br>\r\n                    ");
                        __builder5.AddContent(24, languageService.TextTranslations._7979803069151000083);
                        __builder5.AddMarkupContent(25, "\r\n                    <br><br>\r\n                    ");
                        __builder5.AddContent(26, languageService.TextTranslations._250864025610450196);
                        __builder5.AddMarkupContent(27, "\r\n                    <br><br>\r\n                    ");
                        __builder5.AddContent(28, languageService.TextTranslations._8755163580491693401);
                        __builder5.AddMarkupContent(29, "\r\n                    <br><br>\r\n                    ");
                        __builder5.AddContent(30, languageService.TextTranslations._3814325049936640036);
                        __builder5.AddMarkupContent(31, "\r\n                    <br><br>");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();

                // The first render can happen while OnInitializedAsync is still awaiting the file,
                // before OurTeams is assigned, so without this check the loop would throw. Until
                // then the grid shows only the heading and closing text; when the list arrives the
                // component renders again.
                if (OurTeams != null)
                {
                    // Every tile reuses sequence numbers 32 to 45 and carries no key, so tiles are
                    // matched by position between renders, in the list's order.
                    foreach (var team in OurTeams)
                    {
                        __builder3.OpenComponent<MudItem>(32);
                        // Column spans give 12 / 4 = 3 tiles per row on extra-small screens, 12 /
                        // 3 = 4 from sm, and 12 / 2 = 6 from md.
                        __builder3.AddComponentParameter(33, "xs", 4);
                        __builder3.AddComponentParameter(34, "sm", 3);
                        __builder3.AddComponentParameter(35, "md", 2);
                        __builder3.AddAttribute(36, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<MudPaper>(37);
                            __builder4.AddComponentParameter(38, "Style", "background-color:white;padding:5px;height:98%;align-content:center;justify-content:center;");
                            __builder4.AddAttribute(39, "ChildContent", (RenderFragment)((__builder5) =>
                            {
                                __builder5.OpenComponent<MudImage>(40);
                                // ImagePath and AltText come straight from the JSON record.
                                __builder5.AddComponentParameter(41, "Src", team.ImagePath);
                                __builder5.AddComponentParameter(42, "ObjectFit", ObjectFit.Contain);
                                __builder5.AddComponentParameter(43, "Style", "width:100%;height:100%;");
                                __builder5.AddComponentParameter(44, "Alt", team.AltText);
                                // The handler captures this iteration's team, so each tile passes
                                // its own Link to TileClick.
                                __builder5.AddComponentParameter(45, "onclick", new Action(() => TileClick(team.Link)));
                                __builder5.CloseComponent();
                            }));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                    }
                }

                __builder3.OpenComponent<MudItem>(46);
                __builder3.AddComponentParameter(47, "xs", 12);
                __builder3.AddAttribute(48, "ChildContent", (RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudText>(49);
                    __builder4.AddAttribute(50, "ChildContent", (RenderFragment)((__builder5) =>
                    {
                        __builder5.AddMarkupContent(51, "<br><br>\r\n                    ");
                        __builder5.AddContent(52, languageService.TextTranslations._5567433590852956535);
                        __builder5.AddMarkupContent(53, "\r\n                    <br><br>");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.CloseElement();
        }));
        __builder.CloseComponent();
        __builder.AddMarkupContent(54, "\r\n\r\n");
        __builder.OpenComponent<ExternalLinkDisclaimer>(55);
        // extLink is assigned through this reference capture when the disclaimer component
        // renders; TileClick depends on it.
        __builder.AddComponentReferenceCapture(56, (__value) => { extLink = (ExternalLinkDisclaimer)__value; });
        __builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        // The file is read from the packaged app assets, not over HTTP. The stream and reader are
        // disposed at the end of the method, reader first.
        using var stream = await FileSystem.OpenAppPackageFileAsync($"wwwroot/assets/data/ourteam.json");
        using var reader = new StreamReader(stream);
        // The whole file is read into a string, then deserialized with default JsonSerializer
        // options. Malformed JSON throws JsonException out of this method, which leaves OurTeams
        // null.
        OurTeams = JsonSerializer.Deserialize<List<Team>>(await reader.ReadToEndAsync());

        await base.OnInitializedAsync();
    }

    private ExternalLinkDisclaimer extLink { get; set; }

    /// <summary>
    /// Does not navigate itself: it forwards href to the captured disclaimer component's
    /// PromptAndNavigate.
    /// </summary>
    public void TileClick(string href)
    {
        extLink.PromptAndNavigate(href);
    }
}
