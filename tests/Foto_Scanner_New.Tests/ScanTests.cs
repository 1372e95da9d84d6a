/*
 * Runs Form1's scan commands and the Einstellungen dialog, and calls ScanUtils.SetSannerSettings
 * and CVUtils.runIVScan directly. Scan queues the answer to the ScanMODE2 dialog before clicking
 * the handler, because the click blocks until that modal dialog closes. ChooseOK ticks a mode's
 * radio button by its name and presses OK. The SCANNER_IMAGE and IRFANVIEW environment variables
 * are process wide, so they stay set for the tests that follow, which run one at a time.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Foto_Scanner_New.Tests
{
    /// <summary>Scannen and Einstellungen, through Form1 with the WIA and IrfanView stand-ins.</summary>
    public class ScanTests
    {
        static void Scan(Form1 f, string handler, Action<ScanMODE2> answer)
        {
            Ui.OnDialog(answer);
            Ui.Click(f, handler);
        }

        static void ChooseOK(ScanMODE2 d, string mode)
        {
            ((RadioButton)d.Controls.Find(mode, true)[0]).Checked = true;
            Ui.Button(d, "OK").PerformClick();
        }

        [Fact]
        public void ScansGoIntoNumberedFoldersAndAreLoaded()
        {
            string dir = Ui.TempDir();
            // SCANNER_IMAGE names a 300 x 400 page with one dark square. IRFANVIEW names the
            // i_view32 program that RepoFile finds by walking up from the test output folder.
            Environment.SetEnvironmentVariable("SCANNER_IMAGE", Ui.Page(dir, "lid.png", 300, 400, 250, (new System.Drawing.Rectangle(20, 20, 100, 100), 30)));
            Environment.SetEnvironmentVariable("IRFANVIEW", Ui.RepoFile("stubs/IrfanView/i_view32"));
            Form1 f = Ui.Start();
            // Scans are written under the temp folder.
            Ui.Get<MainFormPropertiescs>(f, "mainProps").StatusText = dir + "/";

            Scan(f, "toolStripButtonScan_Click", d => ChooseOK(d, "radioButtonFarbe"));
            // Each scan gets its own numbered folder holding a file of the same name, and the
            // loaded scan enables the slider.
            Assert.True(File.Exists(dir + "/scan_1/scan_1.jpg"));
            Assert.True(Ui.Get<TrackBar>(f, "trackBarThreshold").Enabled);
            Assert.NotNull(Ui.Get<PictureBox>(f, "pictureBoxOroginal").Image);
            Scan(f, "scannenToolStripMenuItem_Click", d => ChooseOK(d, "radioButtonGrau"));
            Assert.True(File.Exists(dir + "/scan_2/scan_2.jpg"));
            // The third mode, radioButtonIV, numbers its scan in the same sequence as the other
            // two.
            Scan(f, "toolStripButtonScan_Click", d => ChooseOK(d, "radioButtonIV"));
            Assert.True(File.Exists(dir + "/scan_3/scan_3.jpg"));
            Assert.Equal(3, MainFormPropertiescs.getNumberOfScansInDir(dir + "/"));
            Assert.True(Ui.Get<TrackBar>(f, "trackBarThreshold").Enabled);

            // Abbrechen creates no scan_4 folder and leaves the static ScanMODE2.buttonOK false.
            Scan(f, "toolStripButtonScan_Click", d => Ui.Button(d, "Abbrechen").PerformClick());
            Assert.False(Directory.Exists(dir + "/scan_4"));
            Assert.False(ScanMODE2.buttonOK);
            f.Dispose();
        }

        [Fact]
        public void ScanAreaInCmIsSetInPixelsAtTheResolution()
        {
            WIA.Item item = new WIA.Item();
            // The expected values are cm / 2.54 × dpi with the fraction dropped: 21.0 / 2.54 × 300
            // = 2480.3 gives 2480, and 29.7 / 2.54 × 300 = 3507.9 gives 3507.
            ScanUtils.SetSannerSettings(item, 300, 0, 0, 0, 0, 0, 0, 2, 21.0, 29.7);
            Assert.Equal(2, item.Properties[6146].Value);
            Assert.Equal(300, item.Properties[6148].Value);
            Assert.Equal(2480, item.Properties[6151].Value);
            Assert.Equal(3507, item.Properties[6152].Value);
            // Here the fourth argument, 1000, is expected in place of the computed 1240; the other
            // value still follows the formula at 150 dpi, 29.7 / 2.54 × 150 = 1753.9, which gives
            // 1753.
            ScanUtils.SetSannerSettings(item, 150, 0, 0, 1000, 0, 0, 0, 1, 21.0, 29.7);
            Assert.Equal(1000, item.Properties[6151].Value);
            Assert.Equal(1753, item.Properties[6152].Value);
        }

        [Fact]
        public void IrfanViewScanFailsWhenNoFileIsMadeOrTheProgramIsMissing()
        {
            string target = Path.Combine(Ui.TempDir(), "scan.jpg");
            // With SCANNER_IMAGE cleared, no scan file is made and runIVScan returns an empty
            // string; it returns the same when the program path does not exist.
            Environment.SetEnvironmentVariable("SCANNER_IMAGE", null);
            Environment.SetEnvironmentVariable("IRFANVIEW", Ui.RepoFile("stubs/IrfanView/i_view32"));
            Assert.Equal("", CVUtils.runIVScan(target, 300, false));
            Environment.SetEnvironmentVariable("IRFANVIEW", "/nonexistent/i_view32");
            Assert.Equal("", CVUtils.runIVScan(target, 300, false));
        }

        [Fact]
        public void SettingsDpiIsWhereTheNextScanDialogStarts()
        {
            Form1 f = Ui.Start();
            decimal start = 0;
            // Reads the dpi the scan dialog opens with, then cancels so that nothing is scanned.
            Action<ScanMODE2> readAndCancel = d =>
            {
                start = ((NumericUpDown)d.Controls.Find("numericUpDownDPI", true)[0]).Value;
                Ui.Button(d, "Abbrechen").PerformClick();
            };
            Ui.OnDialog<Settings>(d => { ((NumericUpDown)d.Controls.Find("numericUpDownDPI", true)[0]).Value = 600; Ui.Button(d, "OK").PerformClick(); });
            Ui.Click(f, "einstellungenToolStripMenuItem_Click");
            Scan(f, "toolStripButtonScan_Click", readAndCancel);
            Assert.Equal(600, start);

            // A change cancelled with Abbrechen is dropped, so the next scan dialog still opens at
            // 600.
            Ui.OnDialog<Settings>(d => { ((NumericUpDown)d.Controls.Find("numericUpDownDPI", true)[0]).Value = 150; Ui.Button(d, "Abbrechen").PerformClick(); });
            Ui.Click(f, "einstellungenToolStripMenuItem_Click");
            Scan(f, "toolStripButtonScan_Click", readAndCancel);
            Assert.Equal(600, start);
            f.Dispose();
        }
    }
}
