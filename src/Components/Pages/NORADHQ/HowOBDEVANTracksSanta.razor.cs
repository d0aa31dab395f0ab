/*
 * Builds an informational page directly in C# render-tree code rather than Razor markup. The page
 * sits inside a NavigationFrame: a fixed background image lies behind a centered, width-capped
 * column that holds a localized heading and a MudGrid. Each grid cell is a MudItem whose content
 * comes from small RenderFragment factories, mostly text blocks that switch between left and right
 * placement and may carry a hero image. All text is read from the injected language service's
 * translation table each time the page renders. One cell hosts the SleighTechnicalData component
 * across the full row.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.NORADHQ;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Pages.NORADHQ;

[Route("/noradhq/hownoradtrackssanta")]
public class HowOBDEVANTracksSanta : ComponentBase
{
    [Inject]
    private LanguageService languageService { get; set; }

    /// <summary>
    /// The sequence numbers are fixed literals at each call site, which Blazor's diffing uses to
    /// match frames between renders. Each RenderFragment has its own numbering scope, which is why
    /// numbering restarts at 0 inside it.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<NavigationFrame>(0);
        // The method group is converted to a RenderFragment, so NavigationFrame decides where the
        // page body is placed inside its layout.
        builder.AddAttribute(1, "ChildContent", (RenderFragment)BuildPage);
        builder.CloseComponent();
    }

    private void BuildPage(RenderTreeBuilder builder)
    {
        // The background layer is absolutely positioned at the top and sets pointer-events to
        // none, so clicks and taps reach the content rendered over it.
        builder.AddMarkupContent(0, "<div style=\"position:absolute;top:0px;width:100%;height:100%;display:flex;justify-content:center;align-items:start;pointer-events:none;\"><img src=\"assets/images/hq/backgroundimg.png\" style=\"width:100%;max-height:80%;object-fit:contain;\"></div>");
        builder.OpenElement(1, "div");
        // Combined with the automatic left and right margins, the 1500px max-width keeps the
        // column centered on wide screens, while it fills the width on narrow ones.
        builder.AddAttribute(2, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1500px;margin-left:auto;margin-right:auto;");
        builder.AddContent(3, Heading(languageService.TextTranslations._3568788623063080022));
        builder.AddMarkupContent(4, "<br>");
        builder.OpenComponent<MudGrid>(5);
        builder.AddComponentParameter(6, "Spacing", 1);
        builder.AddComponentParameter(7, "Class", "ps-2 justify-content-center");
        builder.AddAttribute(8, "ChildContent", (RenderFragment)BuildSections);
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void BuildSections(RenderTreeBuilder builder)
    {
        // The translation table is read once into a local, so every cell below takes its strings
        // from the same object for this render.
        var texts = languageService.TextTranslations;

        AddGridItem(builder, ContentItem(texts._2370781826635592334, ContentPosition.Left, texts._8104571800657589998, "assets/images/hq/hownoradtracks/radar.jpg"));
        AddGridItem(builder, ContentItem(texts._2801798590497062692, ContentPosition.Right, texts._7797933948215033146, "assets/images/hq/hownoradtracks/satellites.jpg"));
        AddGridItem(builder, ContentItem(texts._7338982079100636380, ContentPosition.Left, texts._4588968500034934163, "assets/images/hq/hownoradtracks/jetFighters.jpg"));
        // The mid-page heading gets a grid cell of its own, so it breaks the sequence of content
        // blocks.
        AddGridItem(builder, HeadingWithBreak(texts._1745602955042404343));
        AddGridItem(builder, ContentItem(texts._1436300607952182610, ContentPosition.Right, texts._4816333360084102124, "assets/images/hq/hownoradtracks/plane.jpg"));
        AddGridItem(builder, ContentItem(texts._7184737878036402816, ContentPosition.Left, texts._465064014910792230));
        AddGridItem(builder, ContentItem(texts._4430826934356941336, ContentPosition.Right, texts._2171656143314698922, "assets/images/hq/hownoradtracks/santa_vintage.jpg"));
        AddGridItem(builder, ContentItem(texts._6077611803229432539, ContentPosition.Left, texts._3046081102703352411, "assets/images/hq/hownoradtracks/nightlights.jpg"));
        AddGridItem(builder, ContentItem(texts._795841039172168358, ContentPosition.Right, texts._8958304354809267325, "assets/images/hq/hownoradtracks/milk_and_cookies.jpg"));
        AddGridItem(builder, ContentItem(texts._3532133231613529893, ContentPosition.Left, texts._1806390600419874708));
        AddGridItem(builder, ContentItem(texts._5678388119366592897, ContentPosition.Right, texts._6330992277744849764));
        AddGridItem(builder, ContentItem(texts._4483513990014499619, ContentPosition.Left, texts._8767327063704753895));
        AddGridItem(builder, ContentItem(texts._6002415912601630949, ContentPosition.Right, texts._9124314709512973471, "assets/images/hq/hownoradtracks/santa.jpg"));
        AddGridItem(builder, ContentItem(texts._839901920017899580, ContentPosition.Left, texts._8069087912783703225));
        AddGridItem(builder, ContentItem(texts._2720868640716351104, ContentPosition.Right, texts._1019313853619637823, "assets/images/hq/hownoradtracks/intercept.jpg"));
        // The body for this block is two translated strings joined by a single space.
        AddGridItem(builder, ContentItem(texts._5981729267311495389, ContentPosition.Left, texts._6977043011392631585 + " " + texts._8451441565003313180));
        AddGridItem(builder, ContentItem(texts._2801662630352062869, ContentPosition.Right, texts._5488866528830863315, "assets/images/hq/hownoradtracks/sleighs.jpg"));
        // An xs of 12 spans all twelve MudBlazor grid columns, so the technical data always takes
        // a full row. The other cells keep MudItem's default sizing.
        AddGridItem(builder, SleighData, 12);
        AddGridItem(builder, ContentItem(texts._5328934844147985012, ContentPosition.Left, texts._3265598820239672164, "assets/images/hq/hownoradtracks/greetings.jpg"));
        AddGridItem(builder, ContentItem(texts._2019698002164095586, ContentPosition.Right, texts._3297857582049918050));
        AddGridItem(builder, ContentItem(texts._7473060758964842911, ContentPosition.Left, texts._7553012644167031001, "assets/images/hq/hownoradtracks/OBDEVAN_volunteers.jpg"));
        AddGridItem(builder, ContentItem(texts._5736356752412793181, ContentPosition.Right, texts._3252819434816219633, "assets/images/hq/hownoradtracks/OBDEVAN_has_the_watch.jpg"));
        AddGridItem(builder, ContentItem(texts._5380633458839987332, ContentPosition.Right, texts._5674811356228343735));
        AddGridItem(builder, ContentItem(texts._6693226735597614905, ContentPosition.Left, texts._6734876235524842696, "assets/images/hq/hownoradtracks/design.jpg"));
    }

    /// <summary>
    /// When xs is null, the parameter is left out rather than passed, so MudItem keeps its own
    /// default width. Every caller except the sleigh-data cell relies on this.
    /// </summary>
    private static void AddGridItem(RenderTreeBuilder builder, RenderFragment content, int? xs = null)
    {
        builder.OpenComponent<MudItem>(0);
        if (xs.HasValue)
        {
            builder.AddComponentParameter(1, "xs", xs.Value);
        }
        builder.AddAttribute(2, "ChildContent", content);
        builder.CloseComponent();
    }

    /// <summary>
    /// The lambda captures its arguments, and nothing is emitted until the grid invokes the
    /// fragment. When there is no image path, HeroImageSrc is not set at all, so the content item
    /// keeps its own default for that parameter.
    /// </summary>
    private static RenderFragment ContentItem(string titleText, ContentPosition contentPosition, string contentText, string? heroImageSrc = null) => builder =>
    {
        builder.OpenComponent<HowOBDEVANTracksSantaContentItem>(0);
        builder.AddComponentParameter(1, "TitleText", titleText);
        builder.AddComponentParameter(2, "ContentPosition", contentPosition);
        builder.AddComponentParameter(3, "ContentText", contentText);
        if (heroImageSrc != null)
        {
            builder.AddComponentParameter(4, "HeroImageSrc", heroImageSrc);
        }
        builder.CloseComponent();
    };

    /// <summary>
    /// The heading text is wrapped in a nested fragment because MudText takes its content as
    /// ChildContent rather than as a string parameter. The text is centered with h4 typography.
    /// </summary>
    private static RenderFragment Heading(string text) => builder =>
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Align", Align.Center);
        builder.AddComponentParameter(2, "Typo", Typo.h4);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
        builder.CloseComponent();
    };

    /// <summary>
    /// The extra break after the heading gives spacing before the next grid row.
    /// </summary>
    private static RenderFragment HeadingWithBreak(string text) => builder =>
    {
        builder.AddContent(0, Heading(text));
        builder.AddMarkupContent(1, "<br>");
    };

    /// <summary>
    /// The technical-data component is rendered without parameters, so anything it shows comes from
    /// inside that component.
    /// </summary>
    private static void SleighData(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SleighTechnicalData>(0);
        builder.CloseComponent();
    }
}
