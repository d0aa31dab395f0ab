/*
 * Renders one content card: a borderless, transparent MudPaper holding a title, body text and an
 * optional hero image on a MudGrid. BuildRenderTree picks a layout from HeroImageSrc and
 * ContentPosition, then builds it with AddHidden, AddGrid and AddItem, which write into the
 * caller's builder at given sequence numbers; TextBlock and HeroImage fill the cells.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using OBDEVAN.Santa.Mobile.Enumerations;
using OBDEVAN.Santa.Mobile.Services.Language;

namespace OBDEVAN.Santa.Mobile.Components.NORADHQ
{
    public class HowOBDEVANTracksSantaContentItem : ComponentBase
    {
        private const string OuterPaperStyle = "background-color:transparent;width:100%;padding:20px;";
        private const string InnerPaperStyle = "width:100%;background-color:transparent;";
        private const string ImageStyle = "width:100%;max-height:300px;";

        [Parameter]
        public string TitleText { get; set; }

        [Parameter]
        public string ContentText { get; set; }

        [Parameter]
        public string HeroImageSrc { get; set; }

        [Parameter]
        public ContentPosition ContentPosition { get; set; }

        [Inject]
        private LanguageService languageService { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddComponentParameter(1, "Elevation", 0);
            builder.AddComponentParameter(2, "Style", OuterPaperStyle);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
            {
                // A null, empty or whitespace-only source means there is no image, so the text
                // takes one full-width cell.
                if (string.IsNullOrWhiteSpace(HeroImageSrc))
                {
                    AddGrid(paper, 0, grid => AddItem(grid, 0, 12, null, TextBlock));
                }
                else if (ContentPosition == ContentPosition.Left)
                {
                    // MudHidden hides its content at the given breakpoint. Below md, this grid
                    // shows the image above the text at full width; from md up, the second grid
                    // shows the text on the left and the image on the right, each at half width.
                    AddHidden(paper, 10, Breakpoint.MdAndUp, grid =>
                    {
                        AddItem(grid, 0, 12, null, HeroImage);
                        AddItem(grid, 1, 12, null, TextBlock);
                    });
                    // Starts at 20 rather than 11, so its sequence+1 and +2 cannot overlap the 10
                    // to 12 used by the first MudHidden.
                    AddHidden(paper, 20, Breakpoint.SmAndDown, grid =>
                    {
                        AddItem(grid, 0, 6, null, TextBlock);
                        AddItem(grid, 1, 6, null, HeroImage);
                    });
                }
                else
                {
                    // Any ContentPosition other than Left lands here. With xs 12 and md 6, the
                    // image stacks above the text on narrow screens and sits to the left of it
                    // from md up.
                    AddGrid(paper, 30, grid =>
                    {
                        AddItem(grid, 0, 12, 6, HeroImage);
                        AddItem(grid, 1, 12, 6, TextBlock);
                    });
                }
            }));
            builder.CloseComponent();
        }

        private RenderFragment TextBlock => text =>
        {
            text.OpenComponent<MudText>(0);
            text.AddComponentParameter(1, "Typo", Typo.h5);
            text.AddAttribute(2, "ChildContent", (RenderFragment)(title => title.AddContent(0, TitleText)));
            text.CloseComponent();
            text.AddMarkupContent(3, "<br>");
            text.OpenComponent<MudText>(4);
            text.AddAttribute(5, "ChildContent", (RenderFragment)(content => content.AddContent(0, ContentText)));
            text.CloseComponent();
        };

        private RenderFragment HeroImage => image =>
        {
            image.OpenComponent<MudImage>(0);
            image.AddComponentParameter(1, "Src", HeroImageSrc);
            // Contain keeps the whole image visible, scaled within the full width and the 300px
            // height cap set in ImageStyle.
            image.AddComponentParameter(2, "ObjectPosition", ObjectPosition.Center);
            image.AddComponentParameter(3, "ObjectFit", ObjectFit.Contain);
            image.AddComponentParameter(4, "Style", ImageStyle);
            image.CloseComponent();
        };

        private static void AddHidden(RenderTreeBuilder builder, int sequence, Breakpoint breakpoint, RenderFragment items)
        {
            builder.OpenComponent<MudHidden>(sequence);
            builder.AddComponentParameter(sequence + 1, "Breakpoint", breakpoint);
            // The numbering restarts at 0 inside the fragment, because each ChildContent builds
            // its own frame.
            builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(hidden => AddGrid(hidden, 0, items)));
            builder.CloseComponent();
        }

        private static void AddGrid(RenderTreeBuilder builder, int sequence, RenderFragment items)
        {
            builder.OpenComponent<MudGrid>(sequence);
            builder.AddAttribute(sequence + 1, "ChildContent", items);
            builder.CloseComponent();
        }

        private static void AddItem(RenderTreeBuilder builder, int sequence, int xs, int? md, RenderFragment content)
        {
            // The region gives each item its own sequence scope, so the fixed numbers 0 to 3
            // inside stay distinct across sibling items added at 0 and 1.
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudItem>(0);
            builder.AddComponentParameter(1, "xs", xs);
            // When md is null, no md parameter is passed, so MudItem keeps its own default for
            // that breakpoint.
            if (md.HasValue)
            {
                builder.AddComponentParameter(2, "md", md.Value);
            }
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudPaper>(0);
                item.AddComponentParameter(1, "Elevation", 0);
                item.AddComponentParameter(2, "Style", InnerPaperStyle);
                item.AddAttribute(3, "ChildContent", content);
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
