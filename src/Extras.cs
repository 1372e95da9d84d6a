/*
 * Mouse down starts a selection at the pointer. Each move during the drag rebuilds it from that
 * start point and redraws it in red. Mouse up ends the drag, and OK is enabled only when the
 * selection has width and height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.Structure;

namespace Foto_Scanner_New
{
    /// <summary>
    /// Umfang: the user drags a rectangle around one photo on a reduced copy of the page. On OK,
    /// ergebnis is its perimeter in the original image's pixels, 2 x (width + height) x factor.
    /// </summary>
    public partial class Extras : Form
    {
        /// <summary>
        /// Stays "" unless OK is clicked, so a cancelled dialog leaves it empty.
        /// </summary>
        public string ergebnis = "";

        /// <summary>
        /// The scale from the shown image's pixels to the original image's pixels.
        /// </summary>
        private readonly int factor;
        private Point start;
        private Rectangle selection = Rectangle.Empty;
        private bool dragging = false;

        public Extras(Image<Bgr, byte> img, int factor)
        {
            InitializeComponent();
            this.factor = factor;
            pictureBoxImage.Image = img.ToBitmap();
        }

        private void pictureBoxImage_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            start = e.Location;
            selection = new Rectangle(e.Location, Size.Empty);
        }

        private void pictureBoxImage_MouseMove(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            // Taking the min and max of both corners keeps width and height positive when dragging
            // up or left.
            selection = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            pictureBoxImage.Invalidate();
        }

        private void pictureBoxImage_MouseUp(object sender, MouseEventArgs e)
        {
            // Adds the release point to the selection even if no final move event came.
            pictureBoxImage_MouseMove(sender, e);
            dragging = false;
            // A plain click gives a zero-size selection, so OK stays disabled.
            buttonOK.Enabled = selection.Width > 0 && selection.Height > 0;
        }

        private void pictureBoxImage_Paint(object sender, PaintEventArgs e)
        {
            if (selection.IsEmpty) return;
            using (Pen pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawRectangle(pen, selection);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // For example, a 100 x 50 selection with factor 4 gives 2 x 150 x 4 = "1200".
            ergebnis = (2 * (selection.Width + selection.Height) * factor).ToString();
        }
    }
}
