/*
 * Converts an RGB colour into integer hue, saturation and lightness on a 0–255 scale, adjusts
 * those values, and converts the result back to RGB. HSLHelper keeps its state in three fields.
 * The constructor fills them from R, G and B, RotateHue, ModLum and ModSat change them in place,
 * and GetRGB reads them to rebuild the channels. ColorMods only stores nine adjustment values,
 * each starting at 100.
 */
namespace Theme_Builder
{
    public class ColorMods
    {
        public double alpha = 100;
        public double tint = 100;
        public double shade = 100;

        public double hueMod = 100;
        public double satMod = 100;
        public double lumMod = 100;

        public double redMod = 100;
        public double blueMod = 100;
        public double greenMod = 100;

        public ColorMods()
        { }
    }

    class HSLHelper
    {
        int m_hue = 0;
        int m_lum = 0;
        int m_sat = 0;
        const int HLSMAX = 255;
        const int RGBMAX = 255;
        /// <summary>
        /// Evaluates to 170. It marks the hue of greys and also serves as the two-thirds point of
        /// the hue wheel in the blue sector and in HueToRGB.
        /// </summary>
        const int UNDEFINED = HLSMAX*2 / 3;

        private int Max(int a, int b)
        {
            return (a > b) ? a : b;
        }

        private int Min(int a, int b)
        {
            return (a < b) ? a : b;
        }

        public void RotateHue(double degrees)
        {
            // A value of 1.0 is a full turn: 0.5 adds 127 steps. C# % keeps the sign, so a
            // negative rotation adds HLSMAX back to keep m_hue on the wheel.
            int hue = m_hue + (int)(degrees * HLSMAX);
            m_hue = hue % HLSMAX;
            if (m_hue < 0)
                m_hue += HLSMAX;
        }

        public void ModLum(double mod)
        {
            // The product is truncated toward zero and capped at HLSMAX, so 200 * 1.5 = 300 is
            // stored as 255.
            int lum = (int)(m_lum * mod);
            m_lum = (lum > HLSMAX) ? HLSMAX : lum;
        }

        public void ModSat(double mod)
        {
            int sat = (int)(m_sat * mod);
            m_sat = (sat > HLSMAX) ? HLSMAX : sat;
        }

        public HSLHelper(int R, int G, int B)
        {
            m_hue = 0;
            m_lum = 0;
            m_sat = 0;
            int MAX = Max(Max(R, G), B);
            int MIN = Min(Min(R, G), B);

            // Adding RGBMAX before dividing by 2*RGBMAX rounds to the nearest step. For pure red,
            // (255*255 + 255) / 510 = 128.
            m_lum = ((MAX + MIN) * HLSMAX + RGBMAX) / (2 * RGBMAX);

            // Greys return early. This also prevents the divisions by MAX - MIN below from
            // dividing by zero.
            if (MAX == MIN)
            {
                m_sat = 0;
                m_hue = UNDEFINED; // Hue Undefined
                return;
            }

            if (m_lum <= (HLSMAX / 2))
            {
                m_sat = (((MAX - MIN) * HLSMAX) + ((MAX + MIN) / 2))
                        / (MAX + MIN);
            }
            else
            {
                m_sat = (((MAX - MIN) * HLSMAX) + ((2 * RGBMAX - MAX - MIN) / 2))
                        / (2 * RGBMAX - MAX - MIN);
            }

            // Should range from 0-255
            int Red = (((MAX - R) * (HLSMAX / 6)) + ((MAX - MIN) / 2)) / (MAX - MIN);
            int Green = (((MAX - G) * (HLSMAX / 6)) + ((MAX - MIN) / 2)) / (MAX - MIN);
            int Blue = (((MAX - B) * (HLSMAX / 6)) + ((MAX - MIN) / 2)) / (MAX - MIN);

            // The channel that holds MAX picks the sector base: 0 for red, 85 for green, 170 for
            // blue. For pure red, Blue and Green are both 42, so the hue is 0.
            if (R == MAX)
            {
                m_hue = Blue - Green;
            }
            else if (G == MAX)
            {
                m_hue = (HLSMAX / 3) + Red - Blue;
            }
            else
            {
                m_hue = UNDEFINED + Green - Red;
            }

            if (m_hue < 0)
            {
                m_hue += HLSMAX;
            }

            // A hue exactly equal to HLSMAX is left as it is, and only larger values wrap.
            if (m_hue > HLSMAX)
            {
                m_hue -= HLSMAX;
            }
        }

        /// <summary>
        /// Builds a trapezoid over the wheel: a ramp from n1 up to n2 below 42, flat at n2 below
        /// 127, a ramp back down below 170, then flat at n1. Adding HLSMAX/12 rounds each ramp step
        /// to the nearest value.
        /// </summary>
        private int HueToRGB(int n1, int n2, int hue)
        {
            if (hue < 0)
            {
                hue += HLSMAX;
            }

            if (hue > HLSMAX)
            {
                hue -= HLSMAX;
            }

            if (hue < (HLSMAX / 6))
            {
                return (n1 + (((n2 - n1) * hue + (HLSMAX / 12)) / (HLSMAX / 6)));
            }
            else if (hue < (HLSMAX / 2))
            {
                return n2;
            }
            else if (hue < UNDEFINED)
            {
                return (n1 + (((n2 - n1) * (UNDEFINED - hue)
                           + (HLSMAX / 12)) / (HLSMAX / 6)));
            }
            else
            {
                return n1;
            }
        }

        /// <summary>
        /// Because the parameters are ref, callers must pass variables that are already assigned.
        /// All three are overwritten.
        /// </summary>
        public void GetRGB(ref int R, ref int G, ref int B)
        {
            if (m_sat == 0)
            {
                R = G = B = (m_lum * RGBMAX) / HLSMAX;
            }
            else
            {
                int magic2, magic1;
                if (m_lum <= (HLSMAX / 2))
                {
                    magic2 = ((m_lum * (HLSMAX + m_sat))
                               + (HLSMAX / 2)) / HLSMAX;
                }
                else
                {
                    // For lum 128 and sat 255, magic2 = 383 - 128 = 255.
                    magic2 = m_lum + m_sat - ((m_lum * m_sat) + (HLSMAX / 2)) / HLSMAX;
                }

                // magic1 is the lower bound, mirrored around lum. In the pure-red case it is 256 -
                // 255 = 1.
                magic1 = 2 * m_lum - magic2;

                // Red samples the wheel a third ahead and blue a third behind. HueToRGB wraps
                // those offsets back into range.
                R = (HueToRGB(magic1, magic2, m_hue + (HLSMAX / 3)) * RGBMAX
                     + (HLSMAX / 2)) / HLSMAX;
                G = (HueToRGB(magic1, magic2, m_hue) * RGBMAX
                    + (HLSMAX / 2)) / HLSMAX;
                B = (HueToRGB(magic1, magic2, m_hue - (HLSMAX / 3)) * RGBMAX
                      + (HLSMAX / 2)) / HLSMAX;
            }
        }
    }
}
