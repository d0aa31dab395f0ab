/*
 * Builds a MudBlazor theme whose light palette uses pale text and a dark blue background and
 * drawer, with white drawer text and icons.
 */
using MudBlazor;
using MudBlazor.Utilities;

namespace OBDEVAN.Santa.Mobile.Theme;
internal class NTSTheme : MudTheme
{
    public NTSTheme()
    {
        this.PaletteLight = new PaletteLight()
        {
            TextPrimary = Colors.Gray.Lighten2,
            TextSecondary = Colors.LightBlue.Lighten4,
            Secondary = Colors.LightBlue.Lighten4,
            Background = new MudColor("#1D3D5A"),
            DrawerBackground = new MudColor("#1D3D5A"),
            DrawerText = Colors.Shades.White,
            DrawerIcon = Colors.Shades.White
        };
    }
}
