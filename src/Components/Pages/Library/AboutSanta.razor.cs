/*
 * Renders a library page as a hand-built Blazor render tree. A navigation frame wraps a centered
 * column holding a header image, a translated title and a grid of illustrated content blocks, and
 * all their text comes from the injected language service. Each block gives AboutSantaContentItem
 * an image path, a left or right content position and a child fragment of translated MudText. Two
 * audio players get addresses built from the current two-letter language code. One link sends its
 * click through LinkClick to an ExternalLinkDisclaimer that is rendered after the frame and whose
 * instance is captured into extLink during the same render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Library;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.Pages.Library
{
    /// <summary>
    /// The route attribute makes the router treat this component as a page at this path. It takes
    /// no route parameters, so everything it shows comes from the injected service and fixed
    /// values.
    /// </summary>
    [Route("/library/aboutsanta")]
    public class AboutSanta : ComponentBase
    {
        /// <summary>
        /// Builds the tree in code rather than from markup. Every Open call must be matched by its
        /// Close in reverse nesting order, or the builder's frame structure breaks. Sequence
        /// numbers must stay fixed for each source position so the diff can match frames between
        /// renders. They only need to be unique within one fragment, which is why nested fragments
        /// and TextContent can start again at low numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<NavigationFrame>(0);
            // The frame's content is passed as a RenderFragment lambda under ChildContent, so this
            // code runs when NavigationFrame renders its child content, not at this point.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(frame =>
            {
                frame.OpenElement(2, "div");
                // The auto left and right margins, together with the 1200px maximum width, center
                // the column on wide screens, while width:100% lets it fill narrow ones.
                frame.AddAttribute(3, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1200px;margin-left:auto;margin-right:auto;");
                // Raw markup is inserted as-is as one frame, so the image tag and the whitespace
                // after it are not diffed piece by piece.
                frame.AddMarkupContent(4, "<img src=\"assets/images/library/librarybook-top.png\" style=\"width:98%\">\r\n        ");
                frame.OpenElement(5, "div");
                frame.AddAttribute(6, "style", "background-color:antiquewhite;");

                frame.OpenComponent<MudText>(7);
                frame.AddComponentParameter(8, "Align", Align.Center);
                frame.AddComponentParameter(9, "Typo", Typo.h5);
                frame.AddComponentParameter(10, "Color", Color.Dark);
                // The string is read from TextTranslations on each render, so a re-render after
                // the language changes shows the new text. TextContent wraps it because
                // ChildContent expects a RenderFragment, not a plain string.
                frame.AddAttribute(11, "ChildContent", TextContent(languageService.TextTranslations._3735098426544263133));
                frame.CloseComponent();
                frame.AddMarkupContent(13, "\r\n            <br>\r\n\r\n            ");

                // Spacing 1 keeps a small gap between grid items, and the classes add left padding
                // and center the items horizontally.
                frame.OpenComponent<MudGrid>(14);
                frame.AddComponentParameter(15, "Spacing", 1);
                frame.AddComponentParameter(16, "Class", "ps-2 justify-content-center");
                frame.AddAttribute(17, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<MudItem>(18);
                    grid.AddAttribute(19, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<AboutSantaContentItem>(20);
                        // Blocks alternate Left, Right, Left, Right down the page. The alternation
                        // is written out by hand, so inserting a block means flipping every
                        // position after it to keep the pattern.
                        item.AddComponentParameter(21, "ContentPosition", ContentPosition.Left);
                        item.AddComponentParameter(22, "HeroImageSrc", "assets/images/library/aboutsanta/st-nicholas.png");
                        item.AddAttribute(23, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<MudText>(24);
                            content.AddComponentParameter(25, "Align", Align.Left);
                            content.AddComponentParameter(26, "Color", Color.Dark);
                            content.AddAttribute(27, "ChildContent", TextContent(languageService.TextTranslations._8678585613795491430));
                            content.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(29, "\r\n                ");

                    grid.OpenComponent<MudItem>(30);
                    grid.AddAttribute(31, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<AboutSantaContentItem>(32);
                        item.AddComponentParameter(33, "ContentPosition", ContentPosition.Right);
                        item.AddComponentParameter(34, "HeroImageSrc", "assets/images/library/aboutsanta/MerryOldSanta.png");
                        item.AddAttribute(35, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<MudText>(36);
                            content.AddComponentParameter(37, "Align", Align.Left);
                            content.AddComponentParameter(38, "Color", Color.Dark);
                            content.AddAttribute(39, "ChildContent", TextContent(languageService.TextTranslations._727849548357703051));
                            content.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(41, "\r\n                ");

                    grid.OpenComponent<MudItem>(42);
                    grid.AddAttribute(43, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<AboutSantaContentItem>(44);
                        item.AddComponentParameter(45, "ContentPosition", ContentPosition.Left);
                        item.AddComponentParameter(46, "HeroImageSrc", "assets/images/library/aboutsanta/virginialetter.png");
                        item.AddAttribute(47, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<MudText>(48);
                            content.AddComponentParameter(49, "Align", Align.Left);
                            content.AddComponentParameter(50, "Color", Color.Dark);
                            content.AddAttribute(51, "ChildContent", TextContent(languageService.TextTranslations._6104723037133483449));
                            content.CloseComponent();
                            // A line break separates the first two paragraphs of this block; the
                            // same markup style is used between its other parts.
                            content.AddMarkupContent(53, "\r\n                        <br>\r\n                        ");

                            content.OpenComponent<MudText>(54);
                            content.AddComponentParameter(55, "Align", Align.Left);
                            content.AddComponentParameter(56, "Color", Color.Dark);
                            content.AddAttribute(57, "ChildContent", TextContent(languageService.TextTranslations._8593021452442926255));
                            content.CloseComponent();
                            content.AddMarkupContent(59, "\r\n                        ");

                            // An audio element for the first letter recording, placed right after
                            // the text that introduces it.
                            content.OpenElement(60, "audio");
                            // The source is recomputed on every render from the current language
                            // code; with the code en, the file name ends in Virginia_en.mp3.
                            content.AddAttribute(61, "src", GetVirginiasLetterUri());
                            // A valueless attribute renders as the boolean controls attribute,
                            // which makes the browser show its playback controls. Without it the
                            // element would show no controls.
                            content.AddAttribute(62, "controls");
                            content.CloseElement();
                            content.AddMarkupContent(63, "\r\n\r\n                        <br>\r\n                        <br>\r\n                        ");

                            content.OpenComponent<MudText>(64);
                            content.AddComponentParameter(65, "Align", Align.Left);
                            content.AddComponentParameter(66, "Color", Color.Dark);
                            content.AddAttribute(67, "ChildContent", TextContent(languageService.TextTranslations._3643011136996540271));
                            content.CloseComponent();
                            content.AddMarkupContent(69, "\r\n                        ");

                            content.OpenElement(70, "audio");
                            // The second player uses the same pattern as the first, with its own
                            // file prefix.
                            content.AddAttribute(71, "src", GetEditorsLetterUri());
                            content.AddAttribute(72, "controls");
                            content.CloseElement();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(73, "\r\n                ");

                    grid.OpenComponent<MudItem>(74);
                    grid.AddAttribute(75, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<AboutSantaContentItem>(76);
                        item.AddComponentParameter(77, "ContentPosition", ContentPosition.Right);
                        item.AddComponentParameter(78, "HeroImageSrc", "assets/images/library/aboutsanta/childrenhearts.png");
                        item.AddAttribute(79, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<MudText>(80);
                            content.AddComponentParameter(81, "Align", Align.Left);
                            content.AddComponentParameter(82, "Color", Color.Dark);
                            content.AddAttribute(83, "ChildContent", TextContent(languageService.TextTranslations._3408142705546677630));
                            content.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(85, "\r\n                ");

                    grid.OpenComponent<MudItem>(86);
                    grid.AddAttribute(87, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<AboutSantaContentItem>(88);
                        item.AddComponentParameter(89, "ContentPosition", ContentPosition.Left);
                        item.AddComponentParameter(90, "HeroImageSrc", "assets/images/library/aboutsanta/childrenpop.png");
                        item.AddAttribute(91, "ChildContent", (RenderFragment)(content =>
                        {
                            content.OpenComponent<MudText>(92);
                            content.AddComponentParameter(93, "Align", Align.Left);
                            content.AddComponentParameter(94, "Color", Color.Dark);
                            // Unlike the other body texts, this block's first text uses the h5
                            // heading style, so it reads as a heading above the paragraph below
                            // it.
                            content.AddComponentParameter(95, "Typo", Typo.h5);
                            content.AddAttribute(96, "ChildContent", TextContent(languageService.TextTranslations._3461262807321159957));
                            content.CloseComponent();
                            content.AddMarkupContent(98, "\r\n                        <br>\r\n                        ");

                            content.OpenComponent<MudText>(99);
                            content.AddComponentParameter(100, "Align", Align.Left);
                            content.AddComponentParameter(101, "Color", Color.Dark);
                            content.AddAttribute(102, "ChildContent", TextContent(languageService.TextTranslations._3191547050427038197));
                            content.CloseComponent();
                            content.AddMarkupContent(104, "\r\n                        ");

                            content.OpenComponent<MudLink>(105);
                            // The callback is created with this component as its receiver, so
                            // Blazor re-renders the page after the click. The address is not set
                            // as an href; it is passed to LinkClick, so the disclaimer component
                            // handles navigation instead of the browser following a link.
                            content.AddComponentParameter(106, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => LinkClick("https://www.census.gov/popclock/")));
                            content.AddAttribute(107, "ChildContent", TextContent(languageService.TextTranslations._1817268776545929874));
                            content.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(109, "\r\n                ");

                    // This block and the next two are children of the grid itself, with no MudItem
                    // around them. They keep the same alternating content positions.
                    grid.OpenComponent<AboutSantaContentItem>(110);
                    grid.AddComponentParameter(111, "ContentPosition", ContentPosition.Right);
                    grid.AddComponentParameter(112, "HeroImageSrc", "assets/images/library/aboutsanta/presents.png");
                    grid.AddAttribute(113, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(114);
                        content.AddComponentParameter(115, "Align", Align.Left);
                        content.AddComponentParameter(116, "Color", Color.Dark);
                        content.AddAttribute(117, "ChildContent", TextContent(languageService.TextTranslations._809795331869058672));
                        content.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(119, "\r\n                ");

                    grid.OpenComponent<AboutSantaContentItem>(120);
                    grid.AddComponentParameter(121, "ContentPosition", ContentPosition.Left);
                    grid.AddComponentParameter(122, "HeroImageSrc", "assets/images/library/aboutsanta/truemystery.png");
                    grid.AddAttribute(123, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(124);
                        content.AddComponentParameter(125, "Align", Align.Left);
                        content.AddComponentParameter(126, "Color", Color.Dark);
                        content.AddAttribute(127, "ChildContent", TextContent(languageService.TextTranslations._3081389638391565806));
                        content.CloseComponent();
                    }));
                    grid.CloseComponent();
                    grid.AddMarkupContent(129, "\r\n                ");

                    grid.OpenComponent<AboutSantaContentItem>(130);
                    grid.AddComponentParameter(131, "ContentPosition", ContentPosition.Right);
                    grid.AddComponentParameter(132, "HeroImageSrc", "assets/images/library/aboutsanta/reindeer.png");
                    grid.AddAttribute(133, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudText>(134);
                        content.AddComponentParameter(135, "Align", Align.Left);
                        content.AddComponentParameter(136, "Color", Color.Dark);
                        content.AddAttribute(137, "ChildContent", TextContent(languageService.TextTranslations._4382144228042201886));
                        content.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                // Closes the MudGrid. The two CloseElement calls that follow then end the inner
                // div and the outer div, in that order.
                frame.CloseComponent();

                frame.CloseElement();
                frame.CloseElement();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(139, "\r\n\r\n");

            // Rendered after the navigation frame as its sibling, outside the frame's content, so
            // it is part of every render of this page.
            builder.OpenComponent<Utility.ExternalLinkDisclaimer>(140);
            // The capture assigns extLink once the component instance exists. LinkClick depends on
            // this, which holds because the link can only be clicked after the page has rendered.
            builder.AddComponentReferenceCapture(141, value => extLink = (Utility.ExternalLinkDisclaimer)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps a string as a fragment holding one text node. The string is added as text content,
        /// so any HTML in it is encoded and not parsed. Sequence 0 causes no conflict because each
        /// fragment has its own sequence scope.
        /// </summary>
        private static RenderFragment TextContent(string text)
        {
            return content => content.AddContent(0, text);
        }

        /// <summary>
        /// Joins a fixed prefix with the service's two-letter code, so a recording must exist under
        /// that name for each language. The code applies no fallback language.
        /// </summary>
        private string GetVirginiasLetterUri()
        {
            return "https://media.example/letter/mp3/Virginia_" + languageService.TwoLetterISOLanguageName + ".mp3";
        }

        /// <summary>
        /// Follows the same pattern with the Editor_ prefix; for example, the code de gives a file
        /// name ending in Editor_de.mp3.
        /// </summary>
        private string GetEditorsLetterUri()
        {
            return "https://media.example/letter/mp3/Editor_" + languageService.TwoLetterISOLanguageName + ".mp3";
        }

        /// <summary>
        /// Set by dependency injection before the first render. The null! only silences the
        /// nullable warning, so the property holds null until injection runs.
        /// </summary>
        [Inject] private LanguageService languageService { get; set; } = null!;

        /// <summary>
        /// Filled by the reference capture in BuildRenderTree, not by injection. The null! marks
        /// that it is assigned later.
        /// </summary>
        private Utility.ExternalLinkDisclaimer extLink { get; set; } = null!;

        /// <summary>
        /// Hands the target address to the disclaimer component's PromptAndNavigate; the page
        /// itself does no navigation.
        /// </summary>
        public void LinkClick(string href)
        {
            extLink.PromptAndNavigate(href);
        }
    }
}
