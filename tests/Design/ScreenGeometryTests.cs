using Peldevio.ApplicationFramework.Interfaces;
using Xunit;

namespace Peldevio.Tests.Design
{
    /// <summary>The orientation and resolution rules the display panel property page applies to the project.</summary>
    public class ScreenGeometryTests
    {
        [Theory]
        [InlineData(3, 270)]
        [InlineData(-1, -1)]
        [InlineData(4, -1)]
        public void IndexToAngle_GivesTheListedOrientationOrMinusOneForNoSelection(int index, int angle)
        {
            // Index 3 gives 270, i.e. index times 90. -1 and indexes beyond the list give -1.
            Assert.Equal(angle, ScreenRotation.IndexToAngle(index));
        }

        [Theory]
        [InlineData(180, 180, 2, true)]
        [InlineData(-90, 270, 3, false)]
        public void Rotation_NormalisesTheAngleAndSwapsSidesOnlyForPortrait(int given, int angle, int index, bool landscape)
        {
            // Negative angles are normalised: -90 becomes 270, index 3. 180 stays landscape and
            // 270 is portrait.
            var rotation = new ScreenRotation(given);

            Assert.Equal(angle, rotation.Angle);
            Assert.Equal(index, rotation.Index);
            Assert.Equal(landscape, rotation.IsLandscape);
        }

        [Fact]
        public void Parse_ReadsWidthAndHeight()
        {
            // Surrounding spaces and an upper-case X are accepted.
            var resolution = ScreenResolution.Parse(" 1024 X 768 ");

            Assert.Equal(1024, resolution.Width);
            Assert.Equal(768, resolution.Height);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("800x")]
        [InlineData("800x480x3")]
        [InlineData("axb")]
        [InlineData("0x480")]
        public void Parse_GivesNullForTextThatNamesNoResolution(string text)
        {
            // A missing or extra part, non-numbers and a zero side give null instead of throwing.
            Assert.Null(ScreenResolution.Parse(text));
        }

        [Fact]
        public void ScreenResolutions_GivesOneInstancePerSize()
        {
            // Resolutions are cached per size. Swapped sides are a different size and a different
            // instance.
            var first = ScreenResolutions.Instance.ScreenResolution(new System.Windows.Size(800, 480));

            Assert.Same(first, ScreenResolutions.Instance.ScreenResolution(new System.Windows.Size(800, 480)));
            Assert.NotSame(first, ScreenResolutions.Instance.ScreenResolution(new System.Windows.Size(480, 800)));
            // The text form uses a lower-case x and no spaces.
            Assert.Equal("800x480", first.ToString());
        }
    }
}
