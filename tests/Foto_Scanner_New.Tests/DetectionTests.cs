/*
 * Checks which dark regions CVUtils.detectRectangles keeps from a synthetic 1000 x 1000 binary
 * page. Bin draws the page, and Detect passes it on with threshold 100 and an empty dictionary.
 * The tests fix the ranking by area, the limit of ten results when twelve photos are present, the
 * match between each key and its Number, and how the half-page and perimeter options filter the
 * result.
 */
using System.Collections.Generic;
using System.Drawing;
using Emgu.CV;
using Emgu.CV.Structure;
using Xunit;

namespace Foto_Scanner_New.Tests
{
    /// <summary>The rules by which CVUtils.detectRectangles keeps the dark regions of a binary page.</summary>
    public class DetectionTests
    {
        /// <summary>A white 1000 x 1000 binary page with the given rectangles black.</summary>
        static Image<Gray, byte> Bin(params Rectangle[] photos)
        {
            Image<Gray, byte> bin = new Image<Gray, byte>(1000, 1000);
            // Data is indexed row first, as [y, x, channel]; every rectangle must lie inside the
            // page or the loop writes out of range.
            for (int y = 0; y < 1000; y++)
                for (int x = 0; x < 1000; x++)
                    bin.Data[y, x, 0] = 255;
            foreach (Rectangle r in photos)
                for (int y = r.Top; y < r.Bottom; y++)
                    for (int x = r.Left; x < r.Right; x++)
                        bin.Data[y, x, 0] = 0;
            return bin;
        }

        static Dictionary<int, DetectedRectangles> Detect(Image<Gray, byte> bin, bool porcent50 = false, int perimeter = 0, bool perimeterBool = false)
        {
            return CVUtils.detectRectangles(bin, 100, new Dictionary<int, DetectedRectangles>(), porcent50, perimeter, perimeterBool);
        }

        [Fact]
        public void AtMostTenLargestFirstWithNumberEqualToKeyAndNoSpecks()
        {
            List<Rectangle> photos = new List<Rectangle>();
            for (int i = 0; i < 12; i++)
                photos.Add(new Rectangle(20 + (i % 4) * 240, 20 + (i / 4) * 320, 110 + i * 5, 110));
            // A 15 x 15 speck in the corner, which must not appear among the results.
            photos.Add(new Rectangle(980, 980, 15, 15));
            Dictionary<int, DetectedRectangles> found = Detect(Bin(photos.ToArray()));

            Assert.Equal(10, found.Count);
            for (int key = 1; key <= 10; key++)
            {
                Assert.Equal(key, found[key].Number);
                // Key 1 is the largest photo, photos[11] at 165 wide, so photos[0] and photos[1],
                // the two smallest, are the ones left out.
                Assert.Equal(photos[12 - key], found[key].Rect);
            }
        }

        [Fact]
        public void Bild50KeepsOnlyThePhotoOfHalfThePageOrMore()
        {
            // The upper photo covers 560,000 of the page's 1,000,000 pixels, 56 %, and the lower
            // one covers 45,000.
            Image<Gray, byte> several = Bin(new Rectangle(0, 0, 800, 700), new Rectangle(0, 800, 300, 150));
            Assert.Equal(300, Detect(several)[1].Rect.Width);
            // Empty slots are present with a null value; a missing key would make the indexer
            // throw instead.
            Assert.Null(Detect(several)[2]);
            Assert.Equal(800, Detect(several, porcent50: true)[1].Rect.Width);
            Assert.Null(Detect(several, porcent50: true)[2]);

            // 1000 x 500 is exactly half the page, and it counts as large, so it is kept only with
            // porcent50.
            Image<Gray, byte> exactlyHalf = Bin(new Rectangle(0, 0, 1000, 500));
            Assert.NotNull(Detect(exactlyHalf, porcent50: true)[1]);
            Assert.Null(Detect(exactlyHalf)[1]);
        }

        [Fact]
        public void PerimeterKeepsPhotosWithinTenPercent()
        {
            // Perimeters 1000, 1100 (10 % over) and 1120 (12 % over).
            Image<Gray, byte> bin = Bin(new Rectangle(0, 0, 200, 300), new Rectangle(300, 0, 250, 300), new Rectangle(600, 0, 260, 300));
            Dictionary<int, DetectedRectangles> found = Detect(bin, perimeter: 1000, perimeterBool: true);
            // With the filter on, the 1100 photo ranks above the 1000 one because it is larger,
            // and the 1120 one, 12 % over, is dropped.
            Assert.Equal(new Rectangle(300, 0, 250, 300), found[1].Rect);
            Assert.Equal(new Rectangle(0, 0, 200, 300), found[2].Rect);
            Assert.Null(found[3]);
            Assert.NotNull(Detect(bin, perimeter: 1000, perimeterBool: false)[3]);
        }
    }
}
