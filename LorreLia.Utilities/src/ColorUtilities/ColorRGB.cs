/*
 * Holds a color as byte channels with alpha and converts it to and from System.Drawing.Color.
 * FromHSLA builds a color from hue, saturation and lightness in the 0 to 1 range, and the H, S and
 * L properties read them back through System.Drawing.Color.
 */
using System;
using System.Windows.Media;
namespace LorreLia.Utilities.ColorUtilities
{
	public class ColorRGB
	{
	    public byte R;
		public byte G;
		public byte B;
		public byte A;

	    /// <summary>
	    /// Defaults to opaque white.
	    /// </summary>
	    public ColorRGB()
	    {
	        R = 255;
	        G = 255;
	        B = 255;
	        A = 255;
	    }
	    public ColorRGB(System.Drawing.Color value)
		{
			this.R = value.R;
			this.G = value.G;
			this.B = value.B;
			this.A = value.A;
		}

		public static implicit operator System.Drawing.Color(ColorRGB rgb)
		{
			return System.Drawing.Color.FromArgb(rgb.A, rgb.R, rgb.G, rgb.B);
		}

		public static explicit operator ColorRGB(System.Drawing.Color c)
		{
			return new ColorRGB(c);
		}

		public static ColorRGB FromHSL(double H, double S, double L)
		{
			return FromHSLA(H, S, L, 1.0d);
		}
        public static ColorRGB FromHSLA(double H, double S, double L, double A)
        {
            // Only values above 1 are clamped. A value below 0 makes Convert.ToByte throw
            // OverflowException, as do H, S or L values outside 0 to 1.
            if (A > 1.0d)
            {
                A = 1.0d;
            }
            double r = L;
            double g = L;
            double b = L;

            double v;
            // v is the largest channel and m, set below, the smallest. Example: H=0, S=1, L=0.5
            // gives v=1 and m=0, so sextant 0 yields r=1, g=0, b=0, which is pure red. With S=0, v
            // equals L and every channel stays L (gray); L=0 gives v=0, which is black.
            v = (L <= 0.5d) ? (L * (1.0d + S)) : (L + S - L * S);
            if (v > 0)
            {
                double m;
                double sv;
                int sextant;
                double fract;
                double vsf;
                double mid1;
                double mid2;

                m = L + L - v;
                sv = (v - m) / v;
                // After H is scaled by 6, its whole part picks one of the six 60-degree hue
                // sectors and its fraction is the position within that sector. H = 1.0 gives
                // sextant 6, the same hue as 0.
                H *= 6.0;
                sextant = (int)H;
                fract = H - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                switch (sextant)
                {
                    case 0:
                    case 6:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                    default:
                        break;
                }
            }

            ColorRGB rgb = new ColorRGB();
            // Convert.ToByte rounds to the nearest integer, so 0.5*255=127.5 becomes 128.
            rgb.R = Convert.ToByte(r * 255.0f);
            rgb.G = Convert.ToByte(g * 255.0f);
            rgb.B = Convert.ToByte(b * 255.0f);
            rgb.A = Convert.ToByte(A * 255.0f);
            return rgb;
        }


		/// <summary>
		/// The hue is divided by 360 so that it matches the 0 to 1 input range of FromHSLA;
		/// GetBrightness returns the HSL lightness.
		/// </summary>
		public float H { get { return ((System.Drawing.Color)this).GetHue()/360.0f; } }
		public float S { get { return ((System.Drawing.Color)this).GetSaturation(); } }
		public float L { get { return ((System.Drawing.Color)this).GetBrightness(); } }
	}
}
