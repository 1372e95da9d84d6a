/*
 * Adds one 220 x 220 zoomed thumbnail and one caption per photo, in list order. A flow break after
 * each caption puts every photo on its own row. The caption numbers match the file names that
 * Speichern writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.Structure;

namespace Foto_Scanner_New
{
    /// <summary>
    /// Shows the photos cut out of the page; Speichern writes photo i (from 1) to
    /// albumPath + dirName + "/Foto_" + i + ".jpg".
    /// </summary>
    public partial class FotoDetail : Form
    {
        /// <summary>
        /// The caller's list is kept without copying, so Speichern saves whatever it holds when
        /// clicked.
        /// </summary>
        private readonly List<Image<Bgr, byte>> photos;
        private readonly string albumPath;
        private readonly string dirName;

        public FotoDetail(List<Image<Bgr, byte>> photos, string albumPath, string dirName)
        {
            InitializeComponent();
            this.photos = photos;
            this.albumPath = albumPath;
            this.dirName = dirName;
            for (int i = 0; i < photos.Count; i++)
            {
                PictureBox pb = new PictureBox();
                pb.Size = new System.Drawing.Size(220, 220);
                pb.SizeMode = PictureBoxSizeMode.Zoom;
                pb.BorderStyle = BorderStyle.FixedSingle;
                pb.Image = photos[i].ToBitmap();
                Label l = new Label();
                l.AutoSize = true;
                l.Text = "Foto_" + (i + 1) + " (" + photos[i].Width + " x " + photos[i].Height + ")";
                flowLayoutPanelFotos.Controls.Add(pb);
                flowLayoutPanelFotos.Controls.Add(l);
                flowLayoutPanelFotos.SetFlowBreak(l, true);
            }
        }

        private void buttonSpeichern_Click(object sender, EventArgs e)
        {
            // The two parts are joined as plain strings, so albumPath must end in a separator:
            // "A/" + "B" gives "A/B", but "A" + "B" gives "AB".
            string dir = albumPath + dirName;
            // Also creates missing parent folders, and does nothing when the folder exists.
            Directory.CreateDirectory(dir);
            for (int i = 0; i < photos.Count; i++)
            {
                // i + 1 makes the file names start at Foto_1, as the captions do.
                photos[i].Save(dir + "/Foto_" + (i + 1) + ".jpg");
            }
            Close();
        }
    }
}
