using System;
using System.Drawing;
using OfficeOpenXMLInterop;

namespace Theme_Builder
{
    /// <summary>
    /// Conversions between the editors' values and the theme model. Colour modifications are
    /// percents in ColorMods and thousandths of a percent in the theme, so 100 (no change) is
    /// 100000.
    /// </summary>
    static class Converters
    {
        // The list texts of EditLineStyle, each at the numeric value of its enum member.
        static readonly string[] lineDashTexts = { "Solid", "Dot", "Dash", "Large Dash", "Dash Dot", "Large Dash Dot", "Large Dash Dot Dot", "System Dash", "System Dot", "System Dash Dot", "System Dash Dot Dot" };
        static readonly string[] compoundLineTexts = { "Single", "Double", "Thick Thin", "Thin Thick", "Thin Thick Thin" };
        static readonly string[] lineCapTexts = { "Round", "Square", "Flat" };
        static readonly string[] alignmentTexts = { "Center", "Inset" };

        /// <summary>
        /// Writes each modification that is not 100 onto the colour as its transform.
        /// </summary>
        public static void ParseModifications<T>(ref T color, ColorMods colorModifications) where T : EG_ColorTransform
        {
            if (colorModifications.alpha != 100)
                color.alpha = new CT_PositiveFixedPercentage { val = ToTheme(colorModifications.alpha) };
            if (colorModifications.tint != 100)
                color.tint = new CT_PositiveFixedPercentage { val = ToTheme(colorModifications.tint) };
            if (colorModifications.shade != 100)
                color.shade = new CT_PositiveFixedPercentage { val = ToTheme(colorModifications.shade) };
            if (colorModifications.hueMod != 100)
                color.hueMod = new CT_PositivePercentage { val = ToTheme(colorModifications.hueMod) };
            if (colorModifications.satMod != 100)
                color.satMod = new CT_Percentage { val = ToTheme(colorModifications.satMod) };
            if (colorModifications.lumMod != 100)
                color.lumMod = new CT_Percentage { val = ToTheme(colorModifications.lumMod) };
            if (colorModifications.redMod != 100)
                color.redMod = new CT_Percentage { val = ToTheme(colorModifications.redMod) };
            if (colorModifications.greenMod != 100)
                color.greenMod = new CT_Percentage { val = ToTheme(colorModifications.greenMod) };
            if (colorModifications.blueMod != 100)
                color.blueMod = new CT_Percentage { val = ToTheme(colorModifications.blueMod) };
        }

        /// <summary>
        /// Reads the transforms back as modifications; an absent transform reads as 100.
        /// </summary>
        public static ColorMods GetColorModifications(EG_ColorTransform color)
        {
            ColorMods colorModifications = new ColorMods();
            colorModifications.alpha = FromTheme(color.alpha);
            colorModifications.tint = FromTheme(color.tint);
            colorModifications.shade = FromTheme(color.shade);
            colorModifications.hueMod = FromTheme(color.hueMod);
            colorModifications.satMod = FromTheme(color.satMod);
            colorModifications.lumMod = FromTheme(color.lumMod);
            colorModifications.redMod = FromTheme(color.redMod);
            colorModifications.greenMod = FromTheme(color.greenMod);
            colorModifications.blueMod = FromTheme(color.blueMod);
            return colorModifications;
        }

        internal static int ToTheme(double percent)
        {
            return (int)Math.Round(percent * 1000);
        }

        private static double FromTheme(CT_Percentage value)
        {
            return (value == null) ? 100 : value.val / 1000.0;
        }

        /// <summary>
        /// The three bytes of an srgbClr value, red first.
        /// </summary>
        public static byte[] ColorToByteRGB(Color color)
        {
            return new byte[] { color.R, color.G, color.B };
        }

        public static Color ByteRGBToColor(byte[] rgb)
        {
            return Color.FromArgb(rgb[0], rgb[1], rgb[2]);
        }

        /// <summary>
        /// Applies the modifications to a colour as the theme's transforms would: a tint mixes it
        /// with white and a shade with black (a 60% tint keeps 60% of the colour), the hue,
        /// saturation and luminance modulations go through HSLHelper, then the red, green and
        /// blue modulations, and alpha sets the opacity.
        /// </summary>
        public static Color ModifyColor(Color color, ColorMods colorModifications)
        {
            double tint = colorModifications.tint / 100;
            double shade = colorModifications.shade / 100;
            int red = (int)((color.R * tint + 255 * (1 - tint)) * shade);
            int green = (int)((color.G * tint + 255 * (1 - tint)) * shade);
            int blue = (int)((color.B * tint + 255 * (1 - tint)) * shade);

            if (colorModifications.hueMod != 100 || colorModifications.satMod != 100 || colorModifications.lumMod != 100)
            {
                HSLHelper hsl = new HSLHelper(red, green, blue);
                // A hue modulation of 150 turns the hue on by half a turn.
                hsl.RotateHue(colorModifications.hueMod / 100 - 1);
                hsl.ModSat(colorModifications.satMod / 100);
                hsl.ModLum(colorModifications.lumMod / 100);
                hsl.GetRGB(ref red, ref green, ref blue);
            }

            return Color.FromArgb(ToByte(255 * colorModifications.alpha / 100), ToByte(red * colorModifications.redMod / 100),
                ToByte(green * colorModifications.greenMod / 100), ToByte(blue * colorModifications.blueMod / 100));
        }

        private static int ToByte(double value)
        {
            return (int)Math.Max(0, Math.Min(255, Math.Round(value)));
        }

        public static CT_PresetLineDashProperties GetLineDashProps(string text)
        {
            CT_PresetLineDashProperties lineDash = new CT_PresetLineDashProperties();
            lineDash.val = (ST_PresetLineDashVal)IndexOf(lineDashTexts, text);
            return lineDash;
        }

        public static string GetLineDashProps(CT_PresetLineDashProperties lineDash)
        {
            return lineDashTexts[(int)lineDash.val];
        }

        public static ST_CompoundLine GetCompoundLine(string text)
        {
            return (ST_CompoundLine)IndexOf(compoundLineTexts, text);
        }

        public static string GetCompoundLine(ST_CompoundLine compoundLine)
        {
            return compoundLineTexts[(int)compoundLine];
        }

        public static ST_LineCap GetLineCap(string text)
        {
            return (ST_LineCap)IndexOf(lineCapTexts, text);
        }

        public static string GetLineCap(ST_LineCap lineCap)
        {
            return lineCapTexts[(int)lineCap];
        }

        public static ST_PenAlignment GetAlignment(string text)
        {
            return (ST_PenAlignment)IndexOf(alignmentTexts, text);
        }

        public static string GetAlignment(ST_PenAlignment alignment)
        {
            return alignmentTexts[(int)alignment];
        }

        /// <summary>
        /// Texts that no list holds throw, as EditReflection's alignment conversion does.
        /// </summary>
        private static int IndexOf(string[] texts, string text)
        {
            int index = Array.IndexOf(texts, text);
            if (index < 0)
                throw new ArgumentException("Unknown line setting - Converters: " + text);
            return index;
        }
    }
}
