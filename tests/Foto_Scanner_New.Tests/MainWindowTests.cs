/*
 * Drives Form1 through its event handlers with the Ui helpers and checks what the user sees. This
 * covers the working folder in the status bar, the threshold set on import, the red and green
 * photo outlines, the cut and saved photos, the Bild > 50% and Foto-Umfang filters and the help
 * dialog. Each test draws its pages as PNG files in a fresh temporary folder and disposes the form
 * at the end. Before clicking a handler that opens a modal dialog, each test queues the answer to
 * that dialog with OnDialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.Structure;
using Xunit;

namespace Foto_Scanner_New.Tests
{
    /// <summary>What the main window does, run through Form1 as a user runs it.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Three photos darker than 100 on a white page, ranked by area as 350,000, 200,000 and
        /// 120,000 pixels, plus a 20 x 20 speck; the grey-60 photo stops counting as dark once the
        /// threshold falls below 60.
        /// </summary>
        static readonly (Rectangle, int)[] ThreePhotosAndSpeck =
        {
            (new Rectangle(100, 100, 500, 700), 40),
            (new Rectangle(700, 100, 400, 500), 60),
            (new Rectangle(100, 1000, 300, 400), 30),
            (new Rectangle(900, 1500, 20, 20), 30)
        };

        [Fact]
        public void StartShowsTheAlbumRootAndTheAlbumDialogKeepsTheChosenFolder()
        {
            Form1 f = Ui.Start();
            string root = MainFormPropertiescs.getDirAlbums();
            // The root is expected to end in a slash, and the chosen folder gets one appended
            // below, so both are shown in the same form.
            Assert.EndsWith("Fotoalben/", root);
            Assert.True(Directory.Exists(root));
            ToolStripStatusLabel status = Ui.Get<ToolStripStatusLabel>(f, "toolStripStatusLabel1");
            Assert.Equal("Arbeitsverzeichnis: " + root, status.Text);

            // The library folder dialog is matched by its title; OK accepts whichever folder it
            // starts on, which is then read back from folderBrowserDialog1.
            Ui.OnDialog<Form>(d => Ui.Button(d, "OK").PerformClick(), "Browse For Folder");
            Ui.Click(f, "toolStripButtonOpen_Click");
            string chosen = Ui.Get<FolderBrowserDialog>(f, "folderBrowserDialog1").SelectedPath + "/";
            Assert.Equal(chosen, Ui.Get<MainFormPropertiescs>(f, "mainProps").StatusText);
            Assert.Equal("Arbeitsverzeichnis: " + chosen, status.Text);
            f.Dispose();
        }

        [Fact]
        public void ImportShowsThePageInBlackAndWhiteAtItsOwnThreshold()
        {
            string dir = Ui.TempDir();
            // Page one has a grey-60 square on grey 200, and page two has a grey-150 square on
            // grey 240.
            string first = Ui.Page(dir, "first.png", 400, 300, 200, (new Rectangle(50, 50, 100, 100), 60));
            string second = Ui.Page(dir, "second.png", 400, 300, 240, (new Rectangle(50, 50, 100, 100), 150));
            Form1 f = Ui.Start();
            TrackBar slider = Ui.Get<TrackBar>(f, "trackBarThreshold");

            Ui.Import(f, first);
            // The expected range runs from the square's grey up to one below the background's
            // grey.
            Assert.InRange(slider.Value, 60, 199);
            Ui.Import(f, second);
            int threshold = slider.Value;
            Assert.InRange(threshold, 150, 239);
            Assert.Equal("Threshold: " + threshold, Ui.Get<Label>(f, "label1").Text);
            // The label shows the file name without its extension.
            Assert.Equal("Dateiname: second", Ui.Get<Label>(f, "label2").Text);
            Bitmap right = (Bitmap)Ui.Get<PictureBox>(f, "pictureBoxSegmentation").Image;
            // (100, 100) lies inside the square and turns black, while (300, 200) lies on the
            // background and turns white.
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), right.GetPixel(100, 100).ToArgb());
            Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), right.GetPixel(300, 200).ToArgb());

            // "Bild > 50%" puts the slider back to this image's threshold, not the first one's.
            Ui.Slide(f, 10);
            // Only the box is ticked, and no slider event is sent, yet the slider still moves
            // back.
            Ui.Get<CheckBox>(f, "checkBox1").Checked = true;
            Assert.Equal(threshold, slider.Value);
            f.Dispose();
        }

        [Fact]
        public void SliderMarksThePhotosTickingMarksThemGreenAndTheyAreCutOutAndSaved()
        {
            string dir = Ui.TempDir();
            Form1 f = Ui.Start();
            // The working folder is set to the temp folder, so the cut photos are saved under
            // dir/page.
            Ui.Get<MainFormPropertiescs>(f, "mainProps").StatusText = dir + "/";
            Ui.Import(f, Ui.Page(dir, "page.png", 1200, 1700, 255, ThreePhotosAndSpeck));
            // At 100, all three photos (greys 40, 60 and 30) count as dark, and the 255 background
            // does not.
            Ui.Slide(f, 100);

            Dictionary<int, DetectedRectangles> found = Ui.Get<Dictionary<int, DetectedRectangles>>(f, "myList");
            Assert.Equal(new Rectangle(100, 100, 500, 700), found[1].Rect);
            Assert.Equal(new Rectangle(700, 100, 400, 500), found[2].Rect);
            Assert.Equal(new Rectangle(100, 1000, 300, 400), found[3].Rect);
            // The speck is too small to be kept, so slot 4 stays null and its tick box stays
            // hidden.
            Assert.Null(found[4]);
            Assert.True(Ui.Get<CheckBox>(f, "checkBoxRect3").Visible);
            Assert.False(Ui.Get<CheckBox>(f, "checkBoxRect4").Visible);
            Bitmap right = (Bitmap)Ui.Get<PictureBox>(f, "pictureBoxSegmentation").Image;
            // (100, 400) is on the left edge of photo 1, and the segmentation view draws that
            // outline in red.
            Assert.Equal(Color.Red.ToArgb(), right.GetPixel(100, 400).ToArgb());

            Ui.Get<CheckBox>(f, "checkBoxRect1").Checked = true;
            Ui.Get<CheckBox>(f, "checkBoxRect3").Checked = true;
            // Ticking a box sets Use on the entry with the same key.
            Assert.True(found[1].Use && found[3].Use && !found[2].Use);
            Bitmap left = (Bitmap)Ui.Get<PictureBox>(f, "pictureBoxOroginal").Image;
            Assert.Equal(Color.Green.ToArgb(), left.GetPixel(100, 400).ToArgb());
            // (700, 300) is on the left edge of the unticked photo 2, which is not drawn green.
            Assert.NotEqual(Color.Green.ToArgb(), left.GetPixel(700, 300).ToArgb());

            List<Size> shown = new List<Size>();
            // Records the size of each photo shown in FotoDetail, in display order, then presses
            // Speichern.
            Action<FotoDetail> cut = d =>
            {
                foreach (Control c in d.Controls.Find("flowLayoutPanelFotos", false)[0].Controls)
                    if (c is PictureBox pb) shown.Add(pb.Image.Size);
                Ui.Button(d, "Speichern").PerformClick();
            };
            Ui.OnDialog(cut);
            Ui.Click(f, "buttonCut_Click");
            // Only the ticked photos are cut, in key order and at their full size.
            Assert.Equal(new[] { new Size(500, 700), new Size(300, 400) }, shown);
            // Saved files are numbered by their place among the cut photos, so photo 3 becomes
            // Foto_2 and no Foto_3 exists; the folder takes the imported file's name without its
            // extension.
            using (Image<Bgr, byte> saved = new Image<Bgr, byte>(dir + "/page/Foto_2.jpg"))
                Assert.Equal(new Size(300, 400), new Size(saved.Width, saved.Height));
            Assert.True(File.Exists(dir + "/page/Foto_1.jpg"));
            Assert.False(File.Exists(dir + "/page/Foto_3.jpg"));

            // "Bild > 50%" with two photos ticked unticks both.
            Ui.Get<CheckBox>(f, "checkBox1").Checked = true;
            Assert.False(Ui.Get<CheckBox>(f, "checkBoxRect3").Checked);

            // A slider move unticks the boxes: with Foto 2 and 3 ticked, a threshold that finds only
            // two photos leaves slot 3 empty; ticking Foto 1 then does not throw and only it is cut.
            Ui.Get<CheckBox>(f, "checkBox1").Checked = false;
            // Going back to 100 finds three photos again, so slots 2 and 3 can be ticked.
            Ui.Slide(f, 100);
            Ui.Get<CheckBox>(f, "checkBoxRect2").Checked = true;
            Ui.Get<CheckBox>(f, "checkBoxRect3").Checked = true;
            // At 50 the grey-60 photo is no longer dark, so only two photos remain: slot 2 now
            // holds the grey-30 one and slot 3 is null.
            Ui.Slide(f, 50);
            Assert.Null(Ui.Get<Dictionary<int, DetectedRectangles>>(f, "myList")[3]);
            Ui.Get<CheckBox>(f, "checkBoxRect1").Checked = true;
            // The move to 50 cleared the ticks on slots 2 and 3, so Foto 1 is the only one
            // selected.
            Assert.False(Ui.Get<CheckBox>(f, "checkBoxRect2").Checked);
            shown.Clear();
            Ui.OnDialog(cut);
            Ui.Click(f, "buttonCut_Click");
            Assert.Equal(new[] { new Size(500, 700) }, shown);
            f.Dispose();
        }

        [Fact]
        public void BigPhotoIsFoundOnlyWithBild50AndTheBoxIsOffAfterACancelledImport()
        {
            string dir = Ui.TempDir();
            Form1 f = Ui.Start();
            // At 840 x 840, the photo covers 705,600 of 1,000,000 pixels, about 71 % of the page.
            Ui.Import(f, Ui.Page(dir, "big.png", 1000, 1000, 255, (new Rectangle(80, 80, 840, 840), 50)));
            Ui.Slide(f, 100);
            // Without Bild > 50%, a photo this large is not kept.
            Assert.Null(Ui.Get<Dictionary<int, DetectedRectangles>>(f, "myList")[1]);
            CheckBox bild50 = Ui.Get<CheckBox>(f, "checkBox1");
            bild50.Checked = true;
            Ui.Slide(f, 100);
            Assert.Equal(new Rectangle(80, 80, 840, 840), Ui.Get<Dictionary<int, DetectedRectangles>>(f, "myList")[1].Rect);

            // A null path cancels the file dialog, and afterwards the Bild > 50% box is disabled.
            Ui.Import(f, null);
            Assert.False(bild50.Enabled);
            f.Dispose();
        }

        [Fact]
        public void UmfangKeepsOnlyPhotosOfTheDraggedPerimeterInOriginalPixels()
        {
            string dir = Ui.TempDir();
            Form1 f = Ui.Start();
            // One 600 x 800 photo (perimeter 2800) and two 300 x 400 photos (perimeter 1400) on a
            // 1400 x 2000 page.
            Ui.Import(f, Ui.Page(dir, "page.png", 1400, 2000, 255,
                (new Rectangle(100, 100, 600, 800), 40), (new Rectangle(800, 100, 300, 400), 40), (new Rectangle(800, 1000, 300, 400), 40)));
            int halved = 0;
            Ui.OnDialog<Extras>(d =>
            {
                PictureBox pb = (PictureBox)d.Controls.Find("pictureBoxImage", true)[0];
                // Extras shows the page at half size, so its height of 2000 appears as 1000.
                halved = pb.Image.Height;
                // Drag around the photo at (800, 100, 300, 400), seen at half size.
                Ui.Call(d, "pictureBoxImage_MouseDown", pb, new MouseEventArgs(MouseButtons.Left, 1, 400, 50, 0));
                Ui.Call(d, "pictureBoxImage_MouseUp", pb, new MouseEventArgs(MouseButtons.Left, 1, 550, 250, 0));
                Ui.Button(d, "OK").PerformClick();
            });
            Ui.Click(f, "testToolStripMenuItem_Click");
            Assert.Equal(1000, halved);
            // The perimeter is reported in page pixels, 1400, not as the 700 of the halved view.
            Assert.Equal("Foto-Umfang: 1400", Ui.Get<CheckBox>(f, "checkBoxPerim").Text);
            Assert.True(Ui.Get<TrackBar>(f, "trackBarThreshold").Enabled);

            Ui.Slide(f, 100);
            Dictionary<int, DetectedRectangles> found = Ui.Get<Dictionary<int, DetectedRectangles>>(f, "myList");
            Assert.Equal(300, found[1].Rect.Width);
            Assert.Equal(300, found[2].Rect.Width);
            // The 2800 perimeter photo is left out while the filter is on.
            Assert.Null(found[3]);

            // Unticking the filter brings the large photo back at the next slider move.
            Ui.Get<CheckBox>(f, "checkBoxPerim").Checked = false;
            Ui.Slide(f, 100);
            Assert.NotNull(Ui.Get<Dictionary<int, DetectedRectangles>>(f, "myList")[3]);
            f.Dispose();
        }

        [Fact]
        public void HelpOpensAndCloses()
        {
            Form1 f = Ui.Start();
            string title = null;
            // Reads the help dialog's title, then closes it with Schließen.
            Ui.OnDialog<Help>(d => { title = d.Text; Ui.Button(d, "Schließen").PerformClick(); });
            Ui.Click(f, "hilfeToolStripMenuItem_Click");
            Assert.Equal("Hilfe", title);
            f.Dispose();
        }
    }
}
