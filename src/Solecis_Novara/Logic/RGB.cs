/*
 * Changes a colour's brightness by converting it to hue, saturation and value, adding the
 * intensity to value and converting back. Value stays on the 0 to 255 channel scale, hue is in
 * whole degrees from 0 to 359, and saturation is a fraction from 0 to 1. Both helpers round halves
 * up. HSVtoRGB caps each channel at 255, while ConvertRgbBrightness floors value at 0.
 */
namespace Solecis_Novara.Logic
{
    using Solecis_Novara.Forms;
    using Solecis_Novara.IO_Access;
    using System.Net.NetworkInformation;
    using System.Windows.Forms;

    public class RGB
    {

        /// <summary>
        /// Adjust the brightness of an RGB color
        /// </summary>
        /// <param name="colorRgb">The RGB color to convert</param>
        /// <param name="intensity">the value to change the brightness by</param>
        /// <returns>The new converted RGB value</returns>
        public NovaraCp3000VarsStruct.StructColorRGB ConvertRgbBrightness(NovaraCp3000VarsStruct.StructColorRGB colorRgb, int intensity)
        {
            // Example: (200,100,50) gives h 20, s 0.75, v 200; an intensity of 40 makes v 240,
            // giving p 60, t 120 in sector 0, so the result is (240,120,60).
            float r = (float)colorRgb.RgbRed;
            float g = (float)colorRgb.RgbGreen;
            float b = (float)colorRgb.RgbBlue;

            float r2 = (float)0;
            float g2 = (float)0;
            float b2 = (float)0;

            float h = (float)0;
            float s = (float)0;
            float v = (float)0;

            RGBtoHSV(r, g, b, ref h, ref s, ref v);

            // Adjust the brightness
            v = v + intensity;
            // Only the lower bound is applied here; above 255, HSVtoRGB caps each channel
            // separately.
            if (v < (float)0)
            {
                v = (float)0;
            }

            HSVtoRGB(h, s, v, ref r2, ref g2, ref b2);

            // The casts truncate, but HSVtoRGB has already rounded the channels to whole numbers.
            colorRgb.RgbRed = (int)r2;
            colorRgb.RgbGreen = (int)g2;
            colorRgb.RgbBlue = (int)b2;

            return colorRgb;
        }

        /// <summary>
        /// v is the largest channel and s is (max - min) / max. Hue is taken from whichever channel
        /// equals the max, checked red, then green, then blue; e.g. (100,200,100) gives 120 + 60 *
        /// (100 - 100) / 100 = 120. Three equal channels give h 0 and s 0.
        /// </summary>
        private void RGBtoHSV(float r, float g, float b, ref float h, ref float s, ref float v)
        {
            double min;
            double max;
            max = b;
            if (max < g)
            {
                max = g;
            }

            if (max < r)
            {
                max = r;
            }

            min = b;
            if (min > g)
            {
                min = g;
            }

            if (min > r)
            {
                min = r;
            }

            double diff = max - min;
            v = (float)max;        // v is max of r, g, b
            s = 0;
            h = 0;
            if (diff == 0)
            {
                h = 0;
                s = 0;
            }
            else
            {
                if (s == 0)
                {
                    h = -1;   //undefined
                }

                if (r == v)
                {
                    h = (float)(60 * ((g - b) / diff));
                }
                else if (g == v)
                {
                    h = (float)(120 + 60 * ((b - r) / diff));
                }
                else if (b == v)
                {
                    h = (float)(240 + 60 * ((r - g) / diff));
                }

                s = (float)(diff / max);
                // Rounds hue halves up. The truncating cast rounds negative hues toward zero, e.g.
                // -10.6 becomes -10 and then 350 below.
                double intPart = (int)h;
                double fraPart = h - intPart;
                if (fraPart >= 0.5)
                {
                    h = (float)(intPart + 1);
                }
                else
                {
                    h = (float)intPart;
                }

                intPart = (int)v;
                fraPart = v - intPart;
                if (fraPart >= 0.5)
                {
                    v = (float)(intPart + 1);
                }
                else
                {
                    v = (float)intPart;
                }
            }

            // Only the red sector can give a negative hue, at most -60, so adding 360 once brings
            // it back into range.
            if (h < 0)
            {
                h = h + 360;
            }

            if (h >= 360)
            {
                h = h - 360;
            }
        }

        /// <summary>
        /// Hue divided by 60 gives sector i and fraction f, and p, q and t are value scaled by (1 -
        /// s), (1 - s*f) and (1 - s*(1 - f)). Hue 360 is treated as 0 so i stays within 0 to 5.
        /// With s from 0 to 1 and v at least 0, none of p, q or t drop below 0, so only the upper
        /// cap is applied.
        /// </summary>
        private void HSVtoRGB(float h, float s, float v, ref float r, ref float g, ref float b)
        {
            if (s != 0)
            {
                float hval;
                if (h == 360.0f)
                {
                    hval = 0;
                }
                else
                {
                    hval = h;
                }

                hval = hval / 60;
                int i;
                float f;
                float p;
                float q;
                float t;
                i = (int)hval;
                f = hval - i;

                p = (float)(v * (1 - s));
                q = (float)(v * (1 - s * f));
                t = (float)(v * (1 - s * (1 - f)));
                switch (i)
                {
                    case 0:
                        r = v;
                        g = t;
                        b = p;
                        break;
                    case 1:
                        r = q;
                        g = v;
                        b = p;
                        break;
                    case 2:
                        r = p;
                        g = v;
                        b = t;
                        break;
                    case 3:
                        r = p;
                        g = q;
                        b = v;
                        break;
                    case 4:
                        r = t;
                        g = p;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = p;
                        b = q;
                        break;
                }

                // Each channel in turn is rounded halves up and then capped at 255.
                double intPart = (int)r;
                double fraPart = r - intPart;
                if (fraPart >= 0.5)
                {
                    r = (float)(intPart + 1);
                }
                else
                {
                    r = (float)intPart;
                }

                if (r > (float)255)
                {
                    r = (float)255;
                }

                intPart = (int)g;
                fraPart = g - intPart;
                if (fraPart >= 0.5)
                {
                    g = (float)(intPart + 1);
                }
                else
                {
                    g = (float)intPart;
                }

                if (g > (float)255)
                {
                    g = (float)255;
                }

                intPart = (int)b;
                fraPart = b - intPart;
                if (fraPart >= 0.5)
                {
                    b = (float)(intPart + 1);
                }
                else
                {
                    b = (float)intPart;
                }

                if (b > (float)255)
                {
                    b = (float)255;
                }
            }
            else
            {
                // achromatic (grey)
                r = g = b = v;
                // With zero saturation all three channels equal value, so one check caps them
                // together.
                if (r > (float)255)
                {
                    r = g = b = (float)255;
                }
            }
        }
    }
}
