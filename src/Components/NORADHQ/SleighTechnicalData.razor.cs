/*
 * Renders a fixed, localized panel. A MudBlazor paper with a radial-gradient background holds
 * three stacked, square-cornered bordered sections: a centered heading, a responsive grid of
 * seventeen label/value text pairs with one full-width italic note after the sixth pair, and a
 * footer that holds only a line break. Every visible string is a property of
 * languageService.TextTranslations, read when the nested ChildContent fragment that uses it runs.
 * The single method, BuildRenderTree, emits the whole tree through nested RenderFragment lambdas,
 * and each child component calls its fragment with its own builder. The component takes no
 * parameters and keeps no state apart from the injected service.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.NORADHQ
{
    /// <summary>
    /// Derives from ComponentBase and overrides only BuildRenderTree, so initialization and
    /// parameter handling keep their base behavior. Nothing in this class calls StateHasChanged or
    /// subscribes to anything, so it re-renders only when the base class or its parent causes it
    /// to.
    /// </summary>
    public class SleighTechnicalData : ComponentBase
    {
        /// <summary>
        /// The framework fills this through property injection before the first render. The
        /// default! initializer only silences the nullable warning, so the translation reads in
        /// BuildRenderTree depend on a LanguageService being registered in the service container.
        /// If none is registered, activating the component fails before any markup is produced.
        /// </summary>
        [Inject]
        private LanguageService languageService { get; set; } = default!;

        /// <summary>
        /// Emits the whole UI as a sequence of frames. The sequence numbers are fixed literals that
        /// the diffing algorithm uses to match frames between renders, so each must stay tied to
        /// its place in the source. Never compute them or renumber existing ones. When inserting
        /// frames, pick numbers that keep each sibling range ascending without reusing a number
        /// already used there. On each component, all parameters and attributes must be added right
        /// after its Open call and before any child frame, or the builder throws.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // The outermost container. Elevation 0 removes the shadow, and the transparent
            // background with 20px padding leaves a clear margin around the gradient panel at full
            // width.
            __builder.OpenComponent<global::MudBlazor.MudPaper>(0);
            __builder.AddComponentParameter(1, "Elevation", 0);
            __builder.AddComponentParameter(2, "Style", "background-color:transparent;width:100%;padding:20px;");
            // ChildContent is a RenderFragment delegate, not content built now. Its body runs when
            // this MudPaper renders its own children, using the builder that MudPaper passes in as
            // __builder2. The translation reads further down therefore happen at that later point,
            // inside each child's render.
            __builder.AddAttribute(3, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The gradient panel. Unlike the other three papers, it sets no Elevation, so
                // MudPaper's own default elevation applies here.
                __builder2.OpenComponent<global::MudBlazor.MudPaper>(4);
                // The radial gradient blends from the centre color to the edge color. The 10px
                // padding is the gap between the gradient edge and the bordered sections stacked
                // inside.
                __builder2.AddComponentParameter(5, "Style", "padding:10px;width:100%;background-image:radial-gradient(circle at center, #004d99, #004080);");
                __builder2.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The heading section. Together with the middle and footer papers it forms one
                    // outlined box. This paper drops its bottom border, the middle one keeps all
                    // four sides, and the footer drops its top. The result is exactly one
                    // horizontal line between heading and grid and one between grid and footer.
                    // border-radius 0 lets the three pieces meet squarely instead of showing
                    // rounded gaps at the joins.
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(7);
                    __builder3.AddComponentParameter(8, "Elevation", 0);
                    __builder3.AddComponentParameter(9, "Style", "border-color:white;border:solid;border-bottom:none;border-radius:0;background-color:transparent;width:100%;");
                    __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The heading text is centered with h5 typography. It is larger than the
                        // h6 labels in the grid, which marks it as the title of the box.
                        __builder4.OpenComponent<global::MudBlazor.MudText>(11);
                        __builder4.AddComponentParameter(12, "Align", global::MudBlazor.Align.Center);
                        __builder4.AddComponentParameter(13, "Typo", global::MudBlazor.Typo.h5);
                        __builder4.AddAttribute(14, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // AddContent adds the translation as a text frame, not as markup, so
                            // any angle brackets in the string are shown literally rather than
                            // parsed as HTML. An empty string leaves the heading strip with only
                            // its padding and borders.
                            __builder5.AddContent(15, languageService.TextTranslations._7732704582563615220);
                        }
                        ));
                        // Closes the heading text. Every Open call must pair with a Close in the
                        // same builder, so that later frames are attached to the intended parent.
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // Whitespace-only markup between sibling papers. It emits just a text node
                    // with its own literal sequence number, so deleting it renumbers nothing else.
                    __builder3.AddMarkupContent(16, "\r\n        ");
                    // The middle section, which holds the grid. Its full border supplies the
                    // divider under the heading and the divider above the footer.
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(17);
                    __builder3.AddComponentParameter(18, "Elevation", 0);
                    __builder3.AddComponentParameter(19, "Style", "border-color:white;border:solid;border-radius:0;background-color:transparent;width:100%;");
                    // The builder parameters are renamed at each nesting level (__builder4 here,
                    // then __builder5 and onward). Each lambda must use its own parameter: calling
                    // an outer builder from inside a fragment would write frames into the wrong
                    // component's tree.
                    __builder3.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // MudGrid places its MudItem children on a twelve-column scale. Every item
                        // sets xs 12, so on narrow screens each one fills a full row. All but the
                        // note also set md 6, which puts two items side by side from the md
                        // breakpoint up. Example: seventeen pairs at md width take nine rows of
                        // pairs, plus one row for the note.
                        __builder4.OpenComponent<global::MudBlazor.MudGrid>(21);
                        __builder4.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Pair 1, sequence numbers 23 to 39. Each pair is one MudItem with two
                            // MudText children: an h6 label indented 5px, then a value indented
                            // 15px on both sides, so the value sits visually nested under its
                            // label. At md width, pairs 1 and 2 share the first row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(23);
                            __builder5.AddComponentParameter(24, "xs", 12);
                            __builder5.AddComponentParameter(25, "md", 6);
                            __builder5.AddAttribute(26, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(27);
                                __builder6.AddComponentParameter(28, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(29, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(30, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(31, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // Only this label wraps its text in a b element. The other
                                    // sixteen labels are plain h6 text, so this pair's block uses
                                    // one more sequence number than theirs.
                                    __builder7.OpenElement(32, "b");
                                    __builder7.AddContent(33, languageService.TextTranslations._8686986785173496437);
                                    __builder7.CloseElement();
                                }
                                ));
                                __builder6.CloseComponent();
                                // Whitespace text between label and value. The label renders as an
                                // h6 element and the value as a body paragraph, so the value sits
                                // on its own line under the label whatever this whitespace
                                // contains.
                                __builder6.AddMarkupContent(34, "\r\n                    ");
                                // The value text sets no Typo, so MudText's default body
                                // typography applies. The right padding keeps long values from
                                // running against the item's edge or the neighbouring column.
                                __builder6.OpenComponent<global::MudBlazor.MudText>(35);
                                __builder6.AddComponentParameter(36, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(37, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(38, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // Label and value come from two separate translation
                                    // properties, so a change to one string never affects the
                                    // other. Long values wrap inside their half-width item at md
                                    // width and the full width below it.
                                    __builder7.AddContent(39, languageService.TextTranslations._664364898729883789);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            // Whitespace between grid items. Whitespace-only text inside the
                            // flex-based grid is not laid out as an item, so it takes up no
                            // column.
                            __builder5.AddMarkupContent(40, "\r\n                ");
                            // Pair 2, sequence numbers 41 to 56. At md width it fills the right
                            // half of the first row, next to pair 1.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(41);
                            __builder5.AddComponentParameter(42, "xs", 12);
                            __builder5.AddComponentParameter(43, "md", 6);
                            __builder5.AddAttribute(44, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(45);
                                __builder6.AddComponentParameter(46, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(47, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(48, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // This label has no b element around it, so its text frame
                                    // sits directly inside the MudText fragment.
                                    __builder7.AddContent(50, languageService.TextTranslations._9047413580675598344);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(51, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(52);
                                __builder6.AddComponentParameter(53, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(54, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(55, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(56, languageService.TextTranslations._6468087730709641796);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(57, "\r\n                ");
                            // Pair 3, sequence numbers 58 to 73. It starts the second row at md
                            // width.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(58);
                            __builder5.AddComponentParameter(59, "xs", 12);
                            __builder5.AddComponentParameter(60, "md", 6);
                            __builder5.AddAttribute(61, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(62);
                                __builder6.AddComponentParameter(63, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(64, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(65, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(66, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // Each label is read through its own property of
                                    // TextTranslations, so reordering pairs means moving whole
                                    // MudItem blocks, together with their sequence numbers or with
                                    // fresh ascending ones.
                                    __builder7.AddContent(67, languageService.TextTranslations._6641683032356602490);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(68, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(69);
                                __builder6.AddComponentParameter(70, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(71, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(72, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(73, languageService.TextTranslations._6001702412314533619);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(74, "\r\n                ");
                            // Pair 4, sequence numbers 75 to 90. It fills the right half of the
                            // second md row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(75);
                            __builder5.AddComponentParameter(76, "xs", 12);
                            __builder5.AddComponentParameter(77, "md", 6);
                            __builder5.AddAttribute(78, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(79);
                                __builder6.AddComponentParameter(80, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(81, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(82, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(83, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(84, languageService.TextTranslations._6497957689714058207);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(85, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(86);
                                __builder6.AddComponentParameter(87, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(88, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(89, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(90, languageService.TextTranslations._5055548506160862640);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(91, "\r\n                ");
                            // Pair 5, sequence numbers 92 to 107. It starts the third md row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(92);
                            __builder5.AddComponentParameter(93, "xs", 12);
                            __builder5.AddComponentParameter(94, "md", 6);
                            __builder5.AddAttribute(95, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(96);
                                __builder6.AddComponentParameter(97, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(98, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(99, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(100, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(101, languageService.TextTranslations._1116174858815935529);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(102, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(103);
                                __builder6.AddComponentParameter(104, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(105, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(106, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(107, languageService.TextTranslations._1251298076812400316);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(108, "\r\n                ");
                            // Pair 6, sequence numbers 109 to 124. It closes the third md row,
                            // which matters for the note that follows: with six pairs above it,
                            // every row before the note is full. A seventh pair here would sit
                            // alone in the left half of a fourth row, leaving an empty gap before
                            // the note.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(109);
                            __builder5.AddComponentParameter(110, "xs", 12);
                            __builder5.AddComponentParameter(111, "md", 6);
                            __builder5.AddAttribute(112, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(113);
                                __builder6.AddComponentParameter(114, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(115, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(116, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(117, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(118, languageService.TextTranslations._1525857326426458760);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(119, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(120);
                                __builder6.AddComponentParameter(121, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(122, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(123, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(124, languageService.TextTranslations._1863571700125218418);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(125, "\r\n                ");
                            // The full-width note, sequence numbers 126 to 135. It sets only xs
                            // 12, so it spans all twelve columns at every breakpoint and always
                            // has a row to itself. This splits the pairs into a group of six above
                            // and eleven below.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(126);
                            __builder5.AddComponentParameter(127, "xs", 12);
                            __builder5.AddAttribute(128, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(129);
                                __builder6.AddComponentParameter(130, "Align", global::MudBlazor.Align.Start);
                                // Button typography inside an i element sets the note apart from
                                // the label/value pairs. The 15px side padding lines it up with
                                // the value texts rather than with the 5px-indented labels.
                                __builder6.AddComponentParameter(131, "Typo", global::MudBlazor.Typo.button);
                                __builder6.AddComponentParameter(132, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(133, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenElement(134, "i");
                                    // The note's string also goes in as a text frame inside the i
                                    // element, so any emphasis comes only from that element and
                                    // the typography, never from markup in the translation.
                                    __builder7.AddContent(135, languageService.TextTranslations._8406230189507324382);
                                    __builder7.CloseElement();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(136, "\r\n                ");
                            // Pair 7, sequence numbers 137 to 152. As the first pair after the
                            // full-width note, it starts a new md row on the left, whatever
                            // happened in the rows above.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(137);
                            __builder5.AddComponentParameter(138, "xs", 12);
                            __builder5.AddComponentParameter(139, "md", 6);
                            __builder5.AddAttribute(140, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(141);
                                __builder6.AddComponentParameter(142, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(143, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(144, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(145, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(146, languageService.TextTranslations._3080795971879099029);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(147, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(148);
                                __builder6.AddComponentParameter(149, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(150, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(151, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(152, languageService.TextTranslations._3209776613011150456);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(153, "\r\n                ");
                            // Pair 8, sequence numbers 154 to 169. It fills the right half of the
                            // row that pair 7 began.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(154);
                            __builder5.AddComponentParameter(155, "xs", 12);
                            __builder5.AddComponentParameter(156, "md", 6);
                            __builder5.AddAttribute(157, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(158);
                                __builder6.AddComponentParameter(159, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(160, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(161, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(162, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(163, languageService.TextTranslations._7874239156962202716);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(164, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(165);
                                __builder6.AddComponentParameter(166, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(167, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(168, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(169, languageService.TextTranslations._8596782921280765296);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(170, "\r\n                ");
                            // Pair 9, sequence numbers 171 to 186. It starts the next md row after
                            // the note.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(171);
                            __builder5.AddComponentParameter(172, "xs", 12);
                            __builder5.AddComponentParameter(173, "md", 6);
                            __builder5.AddAttribute(174, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(175);
                                __builder6.AddComponentParameter(176, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(177, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(178, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(179, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(180, languageService.TextTranslations._7268842878660324232);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(181, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(182);
                                __builder6.AddComponentParameter(183, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(184, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(185, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(186, languageService.TextTranslations._1661693860265368735);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(187, "\r\n                ");
                            // Pair 10, sequence numbers 188 to 203. Right half of pair 9's row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(188);
                            __builder5.AddComponentParameter(189, "xs", 12);
                            __builder5.AddComponentParameter(190, "md", 6);
                            __builder5.AddAttribute(191, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(192);
                                __builder6.AddComponentParameter(193, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(194, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(195, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(196, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(197, languageService.TextTranslations._2222401708579442806);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(198, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(199);
                                __builder6.AddComponentParameter(200, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(201, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(202, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(203, languageService.TextTranslations._3208189393667210953);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(204, "\r\n                ");
                            // Pair 11, sequence numbers 205 to 220. It starts a new md row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(205);
                            __builder5.AddComponentParameter(206, "xs", 12);
                            __builder5.AddComponentParameter(207, "md", 6);
                            __builder5.AddAttribute(208, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(209);
                                __builder6.AddComponentParameter(210, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(211, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(212, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(213, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(214, languageService.TextTranslations._7551139447204927823);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(215, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(216);
                                __builder6.AddComponentParameter(217, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(218, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(219, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(220, languageService.TextTranslations._3114947061539300633);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(221, "\r\n                ");
                            // Pair 12, sequence numbers 222 to 237. Right half of pair 11's row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(222);
                            __builder5.AddComponentParameter(223, "xs", 12);
                            __builder5.AddComponentParameter(224, "md", 6);
                            __builder5.AddAttribute(225, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(226);
                                __builder6.AddComponentParameter(227, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(228, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(229, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(230, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(231, languageService.TextTranslations._7792861533458158953);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(232, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(233);
                                __builder6.AddComponentParameter(234, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(235, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(236, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(237, languageService.TextTranslations._1656470907744812555);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(238, "\r\n                ");
                            // Pair 13, sequence numbers 239 to 254. It starts a new md row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(239);
                            __builder5.AddComponentParameter(240, "xs", 12);
                            __builder5.AddComponentParameter(241, "md", 6);
                            __builder5.AddAttribute(242, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(243);
                                __builder6.AddComponentParameter(244, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(245, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(246, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(247, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(248, languageService.TextTranslations._5382053514512824356);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(249, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(250);
                                __builder6.AddComponentParameter(251, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(252, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(253, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(254, languageService.TextTranslations._7248259611939152819);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(255, "\r\n                ");
                            // Pair 14, sequence numbers 256 to 271. Right half of pair 13's row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(256);
                            __builder5.AddComponentParameter(257, "xs", 12);
                            __builder5.AddComponentParameter(258, "md", 6);
                            __builder5.AddAttribute(259, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(260);
                                __builder6.AddComponentParameter(261, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(262, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(263, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(264, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(265, languageService.TextTranslations._5565535144806800866);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(266, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(267);
                                __builder6.AddComponentParameter(268, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(269, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(270, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(271, languageService.TextTranslations._8252652874340157882);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(272, "\r\n                ");
                            // Pair 15, sequence numbers 273 to 288. It starts a new md row.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(273);
                            __builder5.AddComponentParameter(274, "xs", 12);
                            __builder5.AddComponentParameter(275, "md", 6);
                            __builder5.AddAttribute(276, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(277);
                                __builder6.AddComponentParameter(278, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(279, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(280, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(281, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(282, languageService.TextTranslations._1631703967866903853);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(283, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(284);
                                __builder6.AddComponentParameter(285, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(286, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(287, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(288, languageService.TextTranslations._8659986845660971601);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(289, "\r\n                ");
                            // Pair 16, sequence numbers 290 to 305. Right half of pair 15's row,
                            // which completes the fifth full row below the note.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(290);
                            __builder5.AddComponentParameter(291, "xs", 12);
                            __builder5.AddComponentParameter(292, "md", 6);
                            __builder5.AddAttribute(293, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(294);
                                __builder6.AddComponentParameter(295, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(296, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(297, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(298, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(299, languageService.TextTranslations._3176572223588947855);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(300, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(301);
                                __builder6.AddComponentParameter(302, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(303, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(304, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(305, languageService.TextTranslations._6573408222390131221);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(306, "\r\n                ");
                            // Pair 17, sequence numbers 307 to 322, the last grid item. The eleven
                            // pairs after the note fill five md rows of two and leave this one
                            // alone in the left half of a sixth row, with the right half empty.
                            // One more pair after it would complete that row. Removing it would
                            // leave every row full.
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(307);
                            __builder5.AddComponentParameter(308, "xs", 12);
                            __builder5.AddComponentParameter(309, "md", 6);
                            __builder5.AddAttribute(310, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(311);
                                __builder6.AddComponentParameter(312, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(313, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddComponentParameter(314, "Style", "padding-left:5px;");
                                __builder6.AddAttribute(315, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(316, languageService.TextTranslations._6992629312740102853);
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(317, "\r\n                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudText>(318);
                                __builder6.AddComponentParameter(319, "Align", global::MudBlazor.Align.Start);
                                __builder6.AddComponentParameter(320, "Style", "padding-left:15px;padding-right:15px;");
                                __builder6.AddAttribute(321, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(322, languageService.TextTranslations._7340266898498328191);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            // Closes pair 17's item. After this, the remaining Close calls unwind
                            // through the grid and the middle paper, each in the builder that
                            // opened it.
                            __builder5.CloseComponent();
                        }
                        ));
                        // Closes the MudGrid in the middle paper's fragment builder, which is the
                        // same builder that opened it.
                        __builder4.CloseComponent();
                    }
                    ));
                    // Closes the middle section. Sequence numbers resume at 323 in __builder3,
                    // continuing the ascending order of the frames in this fragment.
                    __builder3.CloseComponent();
                    // Whitespace text between the middle section and the footer. It emits only a
                    // text node, like the separator before the middle section.
                    __builder3.AddMarkupContent(323, "\r\n        ");
                    // The footer section. It drops its top border so that the middle section's
                    // bottom border is the only line above it. Its sides and bottom close off the
                    // outlined box.
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(324);
                    __builder3.AddComponentParameter(325, "Elevation", 0);
                    __builder3.AddComponentParameter(326, "Style", "border-color:white;border:solid;border-top:none;border-radius:0;background-color:transparent;width:100%;");
                    __builder3.AddAttribute(327, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The footer's only content is a raw br markup frame, which gives the box
                        // an empty strip about one line high at the bottom. Unlike the translation
                        // strings, AddMarkupContent inserts its argument as HTML, so this string
                        // must stay well-formed markup.
                        __builder4.AddMarkupContent(328, "<br>");
                    }
                    ));
                    // Closes the footer paper, the last of the three stacked sections inside the
                    // gradient panel.
                    __builder3.CloseComponent();
                }
                ));
                // Closes the gradient panel opened with sequence number 4.
                __builder2.CloseComponent();
            }
            ));
            // Closes the outermost paper. The builder then holds one balanced top-level component,
            // with every other frame nested inside its fragments.
            __builder.CloseComponent();
        }
    }
}
