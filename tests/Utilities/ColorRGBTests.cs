/*
 * HSL converts to RGB for full saturation and half lightness across the six hue sextants. The
 * tests also cover alpha, overflow on out-of-range saturation and round trips through
 * System.Drawing.Color.
 */
using System;
using LorreLia.Utilities.ColorUtilities;
using Xunit;

namespace LorreLia.Tests.Utilities
{
    public class ColorRGBTests
    {
        [Theory]
        [InlineData(0.2 / 6, 255, 51, 0)]
        [InlineData(1.2 / 6, 204, 255, 0)]
        [InlineData(2.2 / 6, 0, 255, 51)]
        [InlineData(3.2 / 6, 0, 204, 255)]
        [InlineData(4.2 / 6, 51, 0, 255)]
        [InlineData(5.2 / 6, 255, 0, 204)]
        [InlineData(1.0, 255, 0, 0)]
        public void FromHSL_EachSextant(double h, byte r, byte g, byte b)
        {
            var rgb = ColorRGB.FromHSL(h, 1, 0.5);
            Assert.Equal(new[] { r, g, b, (byte)255 }, new[] { rgb.R, rgb.G, rgb.B, rgb.A });
        }

        [Fact]
        public void FromHSLA_BlackAlphaAndOutOfRange()
        {
            // Lightness 0 gives black whatever the hue. Alpha 2 comes out as 255, and alpha 0.5
            // gives 127.5 rounded to 128.
            var black = ColorRGB.FromHSLA(0.3, 1, 0, 2);
            Assert.Equal(new byte[] { 0, 0, 0, 255 }, new[] { black.R, black.G, black.B, black.A });
            Assert.Equal(128, ColorRGB.FromHSLA(0, 0, 0, 0.5).A);
            // Saturation 2 pushes a channel past the byte range and throws OverflowException
            // rather than being clamped.
            Assert.Throws<OverflowException>(() => ColorRGB.FromHSL(0, 2, 0.5));
        }

        [Fact]
        public void DrawingColorRoundTripAndHsl()
        {
            var rgb = (ColorRGB)System.Drawing.Color.FromArgb(10, 0, 255, 0);
            System.Drawing.Color back = rgb;
            Assert.Equal(System.Drawing.Color.FromArgb(10, 0, 255, 0), back);
            // Pure green reads back as hue one third, full saturation and half lightness.
            Assert.Equal(1 / 3.0, rgb.H, 3);
            Assert.Equal(1.0, rgb.S, 3);
            Assert.Equal(0.5, rgb.L, 3);
        }
    }
}
