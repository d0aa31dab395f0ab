/*
 * Renders the Santa's sleigh library page as a hand-built Blazor render tree instead of Razor
 * markup. BuildRenderTree wraps everything in a NavigationFrame, whose child content, RenderPage,
 * draws a book-top image, a translated heading and a MudGrid. RenderGrid fills that grid with
 * three items, drawn by RenderSleighPicture, RenderFacts and RenderSpecifications. All visible
 * text is read from the injected LanguageService's TextTranslations at render time. The static
 * helpers AddText and AddSleighImage wrap their output in a region, so every call site can reuse
 * the same inner sequence numbers.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Components.Frames;
using OBDEVAN.Santa.Mobile.Components.Library;
using OBDEVAN.Santa.Mobile.Services.Language;
    
namespace OBDEVAN.Santa.Mobile.Components.Pages.Library
{
    /// <summary>
    /// The page is reached at this path and declares no parameters, so the URL carries no data into
    /// it.
    /// </summary>
    [Route("/library/santassleigh")]
    public class SantasSleigh : ComponentBase
    {
        /// <summary>
        /// Five non-breaking spaces, because ordinary spaces would collapse in HTML. They give a
        /// visible first-line indent to the side-view heading and paragraph they prefix.
        /// </summary>
        private const string Indent = "\u00A0\u00A0\u00A0\u00A0\u00A0";

        /// <summary>
        /// Filled by Blazor's dependency injection before the first render. The default! only
        /// silences the nullable warning, so a LanguageService must be registered as a service.
        /// </summary>
        [Inject] private LanguageService languageService { get; set; } = default!;

        /// <summary>
        /// Sequence numbers in this method and every fragment are literals tied to a source
        /// position, so the diffing can match nodes between renders. They must stay constant and
        /// increasing within each fragment and must never be computed at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<NavigationFrame>(0);
            // RenderPage is passed as the frame's ChildContent. It runs when NavigationFrame
            // renders that fragment, and it writes into the frame's builder, not this one.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)RenderPage);
            builder.CloseComponent();
        }

        private void RenderPage(RenderTreeBuilder builder)
        {
            builder.OpenElement(2, "div");
            // Caps the page at 1500px and centres it with auto side margins. Padding is 15px on
            // every side.
            builder.AddAttribute(3, "style", "width:100%;display:block;justify-content:center;align-items:center;padding:15px;max-width:1500px;margin-left:auto;margin-right:auto;");
            // Emitted verbatim as markup: the book-top image at 98% width sits directly above the
            // antiquewhite body opened next.
            builder.AddMarkupContent(4, "<img src=\"assets/images/library/librarybook-top.png\" style=\"width:98%\">");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "style", "background-color:antiquewhite;");

            builder.OpenComponent<MudText>(7);
            builder.AddComponentParameter(8, "Align", Align.Center);
            builder.AddComponentParameter(9, "Typo", Typo.h5);
            builder.AddComponentParameter(10, "Color", Color.Dark);
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(title =>
            {
                // Read at render time, so a changed translation shows only when this fragment
                // renders again.
                title.AddContent(12, languageService.TextTranslations._8367004403397852489);
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(13, "<br>");

            builder.OpenComponent<MudGrid>(14);
            builder.AddComponentParameter(15, "Spacing", 1);
            builder.AddComponentParameter(16, "Class", "ps-2 justify-content-center");
            builder.AddAttribute(17, "ChildContent", (RenderFragment)RenderGrid);
            builder.CloseComponent();

            // Closes the antiquewhite body and then the outer container. The order must mirror the
            // two OpenElement calls above, or the tree is malformed.
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// Three grid items. On xs each spans all 12 columns and they stack. From md up, the
        /// picture and the facts share a row at 6 columns each, and the specifications always take
        /// a full row below them.
        /// </summary>
        private void RenderGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(18);
            builder.AddComponentParameter(19, "xs", 12);
            builder.AddComponentParameter(20, "md", 6);
            builder.AddAttribute(21, "ChildContent", (RenderFragment)RenderSleighPicture);
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(41);
            builder.AddComponentParameter(42, "xs", 12);
            builder.AddComponentParameter(43, "md", 6);
            builder.AddAttribute(44, "ChildContent", (RenderFragment)RenderFacts);
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(98);
            builder.AddComponentParameter(99, "xs", 12);
            builder.AddAttribute(100, "ChildContent", (RenderFragment)RenderSpecifications);
            builder.CloseComponent();
        }

        private void RenderSleighPicture(RenderTreeBuilder builder)
        {
            // Three nested papers. The first is a transparent, centring box with 5% padding. The
            // second is a white elevated card, padded 40px at the bottom and rotated 5 degrees
            // counterclockwise. The third is a light blue backing that holds the sleigh image,
            // scaled down to the card's width.
            builder.OpenComponent<MudPaper>(22);
            builder.AddComponentParameter(23, "Elevation", 0);
            builder.AddComponentParameter(24, "Class", "d-flex justify-content-center align-content-center");
            builder.AddComponentParameter(25, "Style", "background-color:transparent;padding:5%");
            builder.AddAttribute(26, "ChildContent", (RenderFragment)(frame =>
            {
                frame.OpenComponent<MudPaper>(27);
                frame.AddComponentParameter(28, "Elevation", 4);
                // The prefixed transforms repeat the same rotation for engines that accept only
                // the vendor forms. The unprefixed transform comes last, so it takes effect
                // wherever it is supported.
                frame.AddComponentParameter(29, "Style", "background-color:white;padding-top:10px;padding-left:10px;padding-right:10px;padding-bottom:40px;-webkit-transform:rotate(-5deg);-moz-transform:rotate(-5deg);-o-transform:rotate(-5deg);-ms-transform:rotate(-5deg);transform:rotate(-5deg);");
                frame.AddAttribute(30, "ChildContent", (RenderFragment)(photo =>
                {
                    photo.OpenComponent<MudPaper>(31);
                    photo.AddComponentParameter(32, "Elevation", 0);
                    photo.AddComponentParameter(33, "Style", "background-color:lightblue;justify-content:center;align-content:center;");
                    photo.AddAttribute(34, "ChildContent", (RenderFragment)(image =>
                    {
                        image.OpenComponent<MudImage>(35);
                        image.AddComponentParameter(36, "ObjectFit", ObjectFit.ScaleDown);
                        image.AddComponentParameter(37, "ObjectPosition", ObjectPosition.Center);
                        image.AddComponentParameter(38, "Src", "assets/images/library/santassleigh/sleigh.png");
                        image.AddComponentParameter(39, "Style", "width:100%;");
                        image.CloseComponent();
                    }));
                    photo.CloseComponent();
                }));
                frame.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderFacts(RenderTreeBuilder builder)
        {
            // Pairs thirteen translated titles with their fact texts. One SleighFacts component is
            // rendered per pair, in array order, each followed by a line break.
            var translations = languageService.TextTranslations;
            var facts = new[]
            {
                (translations._9047413580675598344, translations._6468087730709641796),
                (translations._6641683032356602490, translations._6001702412314533619),
                (translations._3080795971879099029, translations._3209776613011150456),
                (translations._7874239156962202716, translations._8596782921280765296),
                (translations._7268842878660324232, translations._1661693860265368735),
                (translations._2222401708579442806, translations._3208189393667210953),
                (translations._7551139447204927823, translations._3114947061539300633),
                (translations._7792861533458158953, translations._1656470907744812555),
                (translations._5382053514512824356, translations._7248259611939152819),
                (translations._5565535144806800866, translations._8252652874340157882),
                (translations._1631703967866903853, translations._8659986845660971601),
                (translations._3176572223588947855, translations._6573408222390131221),
                (translations._6992629312740102853, translations._7340266898498328191),
            };

            // Every iteration reuses sequence numbers 45 to 48, which is allowed because they mark
            // the same source position. The components are matched by their order, so reordering
            // the array changes which pair each existing component receives.
            foreach (var (title, factText) in facts)
            {
                builder.OpenComponent<SleighFacts>(45);
                builder.AddComponentParameter(46, "Title", title);
                builder.AddComponentParameter(47, "FactText", factText);
                builder.CloseComponent();
                builder.AddMarkupContent(48, "<br>");
            }
        }

        /// <summary>
        /// Builds a blue panel in three bordered sections. The header holds a title. The body holds
        /// the side and front views in a two-column grid, followed by an end-aligned note. The
        /// footer holds two lines. The header drops its bottom border and the footer drops its top
        /// border, so the body's full border draws each divider only once.
        /// </summary>
        private void RenderSpecifications(RenderTreeBuilder builder)
        {
            var translations = languageService.TextTranslations;

            builder.OpenComponent<MudPaper>(101);
            builder.AddComponentParameter(102, "Elevation", 0);
            builder.AddComponentParameter(103, "Style", "background-color:transparent;width:100%;padding:20px;");
            builder.AddAttribute(104, "ChildContent", (RenderFragment)(outer =>
            {
                outer.OpenComponent<MudPaper>(105);
                // A radial gradient between two dark blues. The inner papers are transparent so
                // this background shows through them.
                outer.AddComponentParameter(106, "Style", "padding:10px;background-image: radial-gradient(circle at center, #004d99, #004080);");
                outer.AddAttribute(107, "ChildContent", (RenderFragment)(panel =>
                {
                    panel.OpenComponent<MudPaper>(108);
                    panel.AddComponentParameter(109, "Elevation", 0);
                    panel.AddComponentParameter(110, "Style", "border-color:white;border:solid;border-bottom:none;border-radius:0;background-color:transparent;width:100%;");
                    panel.AddAttribute(111, "ChildContent", (RenderFragment)(header =>
                    {
                        AddText(header, 112, Align.Center, Typo.h5, translations._1532887013938342864);
                    }));
                    panel.CloseComponent();

                    panel.OpenComponent<MudPaper>(118);
                    panel.AddComponentParameter(119, "Elevation", 0);
                    panel.AddComponentParameter(120, "Style", "border-color:white;border:solid;border-radius:0;background-color:transparent;width:100%;");
                    panel.AddAttribute(121, "ChildContent", (RenderFragment)(body =>
                    {
                        body.OpenComponent<MudGrid>(122);
                        body.AddAttribute(123, "ChildContent", (RenderFragment)(views =>
                        {
                            views.OpenComponent<MudItem>(124);
                            views.AddComponentParameter(125, "xs", 12);
                            views.AddComponentParameter(126, "md", 6);
                            views.AddAttribute(127, "ChildContent", (RenderFragment)(column =>
                            {
                                column.OpenComponent<MudPaper>(128);
                                column.AddComponentParameter(129, "Elevation", 0);
                                column.AddComponentParameter(130, "Style", "width:100%;padding:20px;background-color:transparent;");
                                column.AddAttribute(131, "ChildContent", (RenderFragment)(side =>
                                {
                                    // The side column puts an indented heading and paragraph above
                                    // the side image, then a centred caption heading and caption
                                    // text below it. A null Typo leaves MudText at its default
                                    // style.
                                    AddText(side, 132, Align.Left, Typo.h6, Indent + translations._1525857326426458760);
                                    AddText(side, 139, Align.Left, null, Indent + translations._1863571700125218418);
                                    AddSleighImage(side, 145, "assets/images/library/santassleigh/sled-side.png");
                                    AddText(side, 151, Align.Center, Typo.h6, translations._6497957689714058207);
                                    AddText(side, 157, Align.Center, null, translations._5055548506160862640);
                                }));
                                column.CloseComponent();
                            }));
                            views.CloseComponent();

                            views.OpenComponent<MudItem>(162);
                            views.AddComponentParameter(163, "xs", 12);
                            views.AddComponentParameter(164, "md", 6);
                            views.AddAttribute(165, "ChildContent", (RenderFragment)(column =>
                            {
                                column.OpenComponent<MudPaper>(166);
                                column.AddComponentParameter(167, "Elevation", 0);
                                column.AddComponentParameter(168, "Style", "width:100%;padding:20px;background-color:transparent;");
                                column.AddAttribute(169, "ChildContent", (RenderFragment)(front =>
                                {
                                    // The two blank lines are hidden on small screens and below.
                                    // From md up, they roughly match the height of the side
                                    // column's heading and paragraph, so the front image sits
                                    // level with the side image. When the columns stack, they
                                    // would only add empty space.
                                    front.OpenComponent<MudHidden>(170);
                                    front.AddComponentParameter(171, "Breakpoint", Breakpoint.SmAndDown);
                                    front.AddAttribute(172, "ChildContent", (RenderFragment)(spacer =>
                                    {
                                        AddText(spacer, 173, Align.Left, Typo.h6, "\u00A0");
                                        AddText(spacer, 179, Align.Left, null, "\u00A0");
                                    }));
                                    front.CloseComponent();
                                    AddSleighImage(front, 184, "assets/images/library/santassleigh/sled-front.png");
                                    AddText(front, 190, Align.Center, Typo.h6, translations._1116174858815935529);
                                    AddText(front, 196, Align.Center, null, translations._1251298076812400316);
                                }));
                                column.CloseComponent();
                            }));
                            views.CloseComponent();
                        }));
                        body.CloseComponent();

                        // Typo.button with Align.End sets this note in button-style type at the
                        // end side of the body, after the two-view grid.
                        AddText(body, 201, Align.End, Typo.button, translations._8406230189507324382);
                    }));
                    panel.CloseComponent();

                    panel.OpenComponent<MudPaper>(207);
                    panel.AddComponentParameter(208, "Elevation", 0);
                    // Without a top border, the footer shares the body's bottom border as its
                    // divider.
                    panel.AddComponentParameter(209, "Style", "border-color:white;border:solid;border-top:none;border-radius:0;background-color:transparent;width:100%;");
                    panel.AddAttribute(210, "ChildContent", (RenderFragment)(footer =>
                    {
                        AddText(footer, 211, Align.Center, Typo.h6, translations._8686986785173496437);
                        AddText(footer, 217, Align.Center, null, translations._664364898729883789);
                    }));
                    panel.CloseComponent();
                }));
                outer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one MudText inside a region opened at the caller's sequence. Numbering restarts
        /// inside a region, so 0 to 4 are safe across calls. The caller's sequence must still be
        /// unique and increasing within its fragment, as 132, 139, 145, 151 and 157 are in the side
        /// column. When typo is null the Typo parameter is never set. For example, AddText(side,
        /// 139, Align.Left, null, ...) renders at MudText's default type.
        /// </summary>
        private static void AddText(RenderTreeBuilder builder, int sequence, Align align, Typo? typo, string? text)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudText>(0);
            builder.AddComponentParameter(1, "Align", align);
            if (typo.HasValue)
            {
                builder.AddComponentParameter(2, "Typo", typo.Value);
            }
            // The lambda captures text, and it is written only when MudText renders its
            // ChildContent.
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(4, text)));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Uses the same region pattern as AddText. ObjectFit.Contain keeps the whole image visible
        /// at full column width within a 150px maximum height, so the side and front images fill
        /// the same height band.
        /// </summary>
        private static void AddSleighImage(RenderTreeBuilder builder, int sequence, string source)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudImage>(0);
            builder.AddComponentParameter(1, "Src", source);
            builder.AddComponentParameter(2, "ObjectPosition", ObjectPosition.Center);
            builder.AddComponentParameter(3, "ObjectFit", ObjectFit.Contain);
            builder.AddComponentParameter(4, "Style", "width:100%;max-height:150px;");
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
