using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Design
{
    /// <summary>The orientation and resolution rules the display panel property page applies to the project.</summary>
    public class ScreenGeometryTests
    {
        [Theory]
        [InlineData(0, 0)]
        [InlineData(1, 90)]
        [InlineData(2, 180)]
        [InlineData(3, 270)]
        [InlineData(-1, -1)]
        [InlineData(4, -1)]
        public void IndexToAngle_GivesTheListedOrientationOrMinusOneForNoSelection(int index, int angle)
        {
            Assert.Equal(angle, ScreenRotation.IndexToAngle(index));
        }

        [Theory]
        [InlineData(0, 0, 0, true)]
        [InlineData(90, 90, 1, false)]
        [InlineData(180, 180, 2, true)]
        [InlineData(270, 270, 3, false)]
        [InlineData(450, 90, 1, false)]
        [InlineData(-90, 270, 3, false)]
        public void Rotation_NormalisesTheAngleAndSwapsSidesOnlyForPortrait(int given, int angle, int index, bool landscape)
        {
            var rotation = new ScreenRotation(given);

            Assert.Equal(angle, rotation.Angle);
            Assert.Equal(index, rotation.Index);
            Assert.Equal(landscape, rotation.IsLandscape);
        }

        [Theory]
        [InlineData("800x480", 800, 480)]
        [InlineData(" 1024 X 768 ", 1024, 768)]
        [InlineData("640*480", 640, 480)]
        public void Parse_ReadsWidthAndHeight(string text, int width, int height)
        {
            var resolution = ScreenResolution.Parse(text);

            Assert.Equal(width, resolution.Width);
            Assert.Equal(height, resolution.Height);
            Assert.Equal(width + "x" + height, resolution.ToString());
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        [InlineData("800")]
        [InlineData("800x")]
        [InlineData("800x480x3")]
        [InlineData("axb")]
        [InlineData("0x480")]
        [InlineData("-800x480")]
        [InlineData("800.5x480")]
        public void Parse_GivesNullForTextThatNamesNoResolution(string text)
        {
            Assert.Null(ScreenResolution.Parse(text));
        }

        [Fact]
        public void ScreenResolutions_GivesOneInstancePerSize()
        {
            var first = ScreenResolutions.Instance.ScreenResolution(new System.Windows.Size(800, 480));

            Assert.Same(first, ScreenResolutions.Instance.ScreenResolution(new System.Windows.Size(800, 480)));
            Assert.NotSame(first, ScreenResolutions.Instance.ScreenResolution(new System.Windows.Size(480, 800)));
            Assert.Equal("800x480", first.ToString());
        }
    }
}
