/*
 * Maps each ImagePaletteType to one fixed RGB colour, and turns a Color into its "#RRGGBB" text.
 * GetPaletteColorAsColor reads the table and splits the packed value into channels; ToHexColor
 * works on any Color.
 */
using System.Collections.Generic;
using Daldevel.Drawing;

namespace Daldevel.RemoteDesktopManager.Managers
{
    /// <summary>
    /// The colour each image palette draws in, and its HTML form.
    /// </summary>
    public static class ImagePaletteManager
    {
        /// <summary>
        /// Each value packs red, green and blue into one int as 0xRRGGBB, with no alpha. Several
        /// palettes share a value.
        /// </summary>
        private static readonly Dictionary<ImagePaletteType, int> PaletteColors = new Dictionary<ImagePaletteType, int>
        {
            { ImagePaletteType.Session, 0x1C6EA4 },
            { ImagePaletteType.Group, 0xE8A33D },
            { ImagePaletteType.DataEntry, 0x6D8B2F },
            { ImagePaletteType.Document, 0x2B7A78 },
            { ImagePaletteType.Credential, 0xB8860B },
            { ImagePaletteType.Contact, 0x52708F },
            { ImagePaletteType.Sync, 0x4CA3DD },
            { ImagePaletteType.VPN, 0x8E4D76 },
            { ImagePaletteType.Tool, 0x5E5E5E },
            { ImagePaletteType.ApplicationTool, 0x5E5E5E },
            { ImagePaletteType.ApplicationsColor, 0x3F6FB5 },
            { ImagePaletteType.IconGroup, 0xE8A33D },
            { ImagePaletteType.ContactTypeSvg, 0x52708F },
            { ImagePaletteType.Theme, 0x1C6EA4 },
            { ImagePaletteType.Custom, 0x1C6EA4 },
            { ImagePaletteType.ColoredByThumbprint, 0x1C6EA4 },
            { ImagePaletteType.TextForeColor, 0x000000 },
            { ImagePaletteType.Black, 0x000000 },
            { ImagePaletteType.Blue, 0x1C6EA4 },
            { ImagePaletteType.CloudBlue, 0x4CA3DD },
            { ImagePaletteType.Cyan, 0x00A7B5 },
            { ImagePaletteType.DarkColonialWhite, 0xC9B68A },
            { ImagePaletteType.DarkCyan, 0x008B8B },
            { ImagePaletteType.DarkGray, 0x5E5E5E },
            { ImagePaletteType.DarkRose, 0xA23B5A },
            { ImagePaletteType.DarkVanilla, 0xB8A87A },
            { ImagePaletteType.DarkVista, 0x52708F },
            { ImagePaletteType.Fushia, 0xC2185B },
            { ImagePaletteType.Green, 0x3C9D4E },
            { ImagePaletteType.NightTaupe, 0x5C4A4A },
            { ImagePaletteType.Nyan, 0x9ACD32 },
            { ImagePaletteType.Orange, 0xE8772E },
            { ImagePaletteType.Pink, 0xE58FB1 },
            { ImagePaletteType.Red, 0xD0342C },
            { ImagePaletteType.Rose, 0xE26D8A },
            { ImagePaletteType.TeaRose, 0xF4C2C2 },
            { ImagePaletteType.TealRose, 0xC98B8B },
            { ImagePaletteType.Violet, 0x7E57C2 },
            { ImagePaletteType.Yellow, 0xF2C12E },
        };

        public static Color GetPaletteColorAsColor(ImagePaletteType paletteType)
        {
            int rgb;
            // TryGetValue avoids a KeyNotFoundException: an enum value without a row here, such as
            // an integer cast outside the enum, gets Session's colour instead of throwing.
            if (!PaletteColors.TryGetValue(paletteType, out rgb))
                rgb = PaletteColors[ImagePaletteType.Session];
            // The shifts and masks pull each byte out of the packed value: for 0x123456, red is
            // 0x12, green is 0x34 and blue is 0x56.
            return Color.FromArgb((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }

        /// <summary>The colour as "#RRGGBB".</summary>
        public static string ToHexColor(Color color)
        {
            // X2 writes each channel as at least two uppercase hex digits, padding with a zero, so
            // a red of 5 gives "05".
            return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
        }
    }
}
