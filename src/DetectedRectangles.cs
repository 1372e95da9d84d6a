using System.Drawing;

namespace Foto_Scanner_New
{
    /// <summary>
    /// A photo found on the page: its rectangle in the image's pixels, its number (the key of its
    /// slot and check box, 1 to 10) and whether it is ticked for cutting out.
    /// </summary>
    public class DetectedRectangles
    {
        public Rectangle Rect { get; set; }
        public int Number { get; set; }
        public bool Use { get; set; }
    }
}
