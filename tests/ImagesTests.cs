/*
 * Checks Images.GetImage against an embedded placeholder.png of 200 by 100: names match in any
 * case, logo mode gives 16 by 16, a resize scales the side passed as zero, and unknown names give
 * null.
 */
using Xunit;

namespace Agenda {
    public class ImagesTests {
        [Fact]
        public void GetImageFindsTheImageInAnyCaseAtItsOwnSize() {
            System.Drawing.Image image = Images.GetImage("PlaceHolder.PNG", false);
            Assert.Equal(200, image.Width);
            Assert.Equal(100, image.Height);
        }

        [Fact]
        public void GetImageAsLogoIs16By16() {
            System.Drawing.Image image = Images.GetImage("placeholder.png", true);
            Assert.Equal(16, image.Width);
            Assert.Equal(16, image.Height);
        }

        /// <summary>
        /// With height 50 and width 0, the width is derived from the 200:100 ratio and becomes 100.
        /// When both sides are given, the image is 40 wide and 30 tall.
        /// </summary>
        [Theory]
        [InlineData(50, 0, 100, 50)]
        [InlineData(0, 50, 50, 25)]
        [InlineData(30, 40, 40, 30)]
        public void GetImageResizedDerivesOnlyTheMissingSide(int height, int width, int expectedWidth, int expectedHeight) {
            // The height is passed before the width.
            System.Drawing.Image image = Images.GetImage("placeholder.png", height, width);
            Assert.Equal(expectedWidth, image.Width);
            Assert.Equal(expectedHeight, image.Height);
        }

        [Fact]
        public void AnUnknownNameGivesNull() {
            // Both overloads return null instead of throwing.
            Assert.Null(Images.GetImage("missing.png", false));
            Assert.Null(Images.GetImage("missing.png", 50, 0));
        }
    }
}
