/*
 * Main window for turning a scan into separate photos. An image arrives in one of three ways: a
 * WIA scan, a mode-5 scan run through CVUtils.runIVScan, or an imported file. segmentImage then
 * loads it, makes a grey copy and an Otsu-thresholded black and white mask, and shows both. Moving
 * the slider re-thresholds the image and asks CVUtils.detectRectangles for up to ten regions, held
 * in myList under keys 1 to 10 and tied to the ten "Foto" check boxes. Ticking boxes marks those
 * regions and draws them in green over the original. "Übernehmen" hands myList and a second copy
 * of the image to CVUtils.getDetectedImagesFromInput and shows the cut photos in FotoDetail. The
 * slider and the 50% box can only be used after an image is loaded, and every handler that
 * replaces myList unticks the boxes first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.Util;
using System.Text;
using System.IO;
using System.Threading;
using WIA;

namespace Foto_Scanner_New
{
    public partial class Form1 : Form
    {
        

        /// <summary>
        /// Holds StatusText, the working album directory. scan_image appends the scan folder name
        /// directly to it, so it should end with a separator; open_create_Dir appends "/".
        /// </summary>
        MainFormPropertiescs mainProps;

        public string working_sir_path = "NONE";

        /// <summary>
        /// Loaded image used for the left preview, as the source of the grey image and as the base
        /// of each green-annotated copy.
        /// </summary>
        Image<Bgr, byte> imgOriginal;//don't touch independent from teh size
        /// <summary>
        /// Second load of the same file; only buttonCut_Click uses it, as the source the selected
        /// photos are cut from.
        /// </summary>
        Image<Bgr, byte> imgOriginalProcessing;//after cut true size.
        /// <summary>
        /// Grey conversion of imgOriginal; each slider move thresholds it again.
        /// </summary>
        Image<Gray, byte> imgGray;
        /// <summary>
        /// Black and white mask written by cvThreshold; detectRectangles reads it.
        /// </summary>
        Image<Gray, byte> imgBin;
        /// <summary>
        /// Three-channel copy of the mask, so coloured frames and labels can be drawn on it for the
        /// right preview.
        /// </summary>
        Image<Bgr, byte> imgBinRGB;

        private List<DetectedRectangles> list;//---------------------------

        /// <summary>
        /// Ten slots keyed 1 to 10, each null or a found rectangle; the key matches checkBoxRectN.
        /// Scan, import, the 50% box and the perimeter box replace it with ten empty slots, and the
        /// slider replaces it with the result of detectRectangles.
        /// </summary>
        private Dictionary<int, DetectedRectangles> myList;

        /// <summary>
        /// -1 until the first image is loaded; it then holds that image's Otsu threshold.
        /// </summary>
        private int oldThresh = -1;
        //porcent_50 =   >= 50% 
        bool porcent_50  = false;

        /// <summary>
        /// Perimeter value taken from the Extras dialog; 0 when that dialog is cancelled, and reset
        /// to 0 on every scan and import. It goes to detectRectangles together with perimeterBool.
        /// </summary>
        private int perimeter = 0;
        /// <summary>
        /// Mirrors checkBoxPerim.Checked and is passed to detectRectangles.
        /// </summary>
        bool perimeterBool = false;
        /// <summary>
        /// Name passed to FotoDetail with the cut photos: "scan_N" after a scan, or the imported
        /// file's name up to its first dot.
        /// </summary>
        private string dir_name_num = "";
        /// <summary>
        /// Resolution offered to the scan dialog; only the Settings dialog changes it, starting
        /// from 300.
        /// </summary>
        private int _dpi = 300;

        /// <summary>
        /// InitCheckBoxes must run after InitializeComponent, because the check boxes it wires up
        /// only exist once that method has created them.
        /// </summary>
        public Form1()
        {
            mainProps = new MainFormPropertiescs();
            InitializeComponent();
            InitCheckBoxes();
        }
        //---------------------------------------------------------------------
        private void albumÖffnenErstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            open_create_Dir();
        }
        //---------------------------------------------------------------------
        private void scannenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu path does not catch exceptions from scan_image and does not test for
            // "fail". A "fail" result reaches segmentImage, which then reports the missing file.
            string scanned_image_path = null; 
                scanned_image_path = scan_image(_dpi);
                if(scanned_image_path == null || scanned_image_path.Equals(""))
                {
                    MessageBox.Show("Can't load scanned image!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            segmentImage(scanned_image_path);
        }
        //---------------------------------------------------------------------
        private void beendenToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the process with exit code 1 right after the form is closed.
            Close();
            System.Environment.Exit(1);
        }

        //---------------------------------------------------------------------
        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The help window is modal and blocks this form until it is closed.
            Help h = new Help();
            h.ShowDialog();
        }
        //---------------------------------------------------------------------
        /**On start
         * 
         */
        private void Form1_Load(object sender, EventArgs e)
        {
            // Starts in the default album directory, so scans and imports work before any album is
            // chosen.
            mainProps.StatusText = MainFormPropertiescs.getDirAlbums();
            toolStripStatusLabel1.Text = "Arbeitsverzeichnis: " + mainProps.StatusText;
            // Disables the slider, the threshold label and the 50% box, so their handlers cannot
            // run before an image exists.
            reset_controls(true);
        }
        //---------------------------------------------------------------------
        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            open_create_Dir();
        }
        //---------------------------------------------------------------------
        private void trackBarThreshold_Scroll(object sender, EventArgs e)
        {
            label1.Text = "Threshold: " + trackBarThreshold.Value;
            int position = trackBarThreshold.Value;
            // Re-thresholds the grey image at the slider value into imgBin; imgGray exists because
            // the slider is enabled only by enable_controls after an image is loaded.
            CvInvoke.cvThreshold(imgGray, imgBin, position, 255, THRESH.CV_THRESH_BINARY);

            // A zeroed colour image of the same size whose three channels are filled with the
            // mask, so red marks can be drawn over the black and white result. The previous image
            // and bitmaps are released as they are replaced.
            if (imgBinRGB != null) imgBinRGB.Dispose();
            imgBinRGB = imgOriginal.CopyBlank();//blank RGB image
            imgBinRGB[0] = imgBin;
            imgBinRGB[1] = imgBin;
            imgBinRGB[2] = imgBin;
            Image shown = pictureBoxSegmentation.Image;
            pictureBoxSegmentation.Image = imgBinRGB.ToBitmap();
            if (shown != null) shown.Dispose();

            // The current dictionary is passed in and the returned one replaces it; keys 1 to 10
            // match the ten check boxes. Boxes are cleared first, so none stays ticked for a slot
            // that is replaced or emptied, and the uncheck events still find the previous rectangles.
            reset_controls(false);
            myList = CVUtils.detectRectangles(imgBin, position, myList, porcent_50, perimeter,perimeterBool);

            // Goes over all ten slots; only non-null ones get a visible box, a red frame and a
            // "Foto_" label showing the rectangle's Number, not its key.
            foreach (KeyValuePair<int, DetectedRectangles> kvp in myList)
            {
                int piKey = kvp.Key;
                DetectedRectangles piValue = kvp.Value;

                if(piValue != null)
                {
                    // Text scale is the rectangle width divided by 200 in integer steps. A
                    // 1000-pixel-wide region gives scale 5 and a stroke thickness of 15; a region
                    // under 200 pixels wide gives scale 0.
                    int[] poi = getPosForDraw(piValue.Rect);
                    MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, poi[2], poi[2]);

                    CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, poi[2], poi[2], 0, poi[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                    //abilitare chekbox
                    if (piValue != null)
                    {
                        enableCheckBoxes(piKey, true);
                        imgBinRGB.Draw(piValue.Rect, new Bgr(Color.Red), 15);
                        // The label is drawn on imgBinRGB, which also collects the frames from
                        // earlier slots in this loop.
                        imgBinRGB.Draw("Foto_" + piValue.Number, ref font, new Point(poi[0], poi[1]), new Bgr(Color.Red));
                        // Refreshes the preview after each drawn slot and disposes the bitmap it
                        // replaces. That bitmap is never null here, because the preview was set
                        // just before the loop.
                        shown = pictureBoxSegmentation.Image;
                        pictureBoxSegmentation.Image = imgBinRGB.ToBitmap();
                        shown.Dispose();
                    }
                }
            }
        }
        //---------------------------------------------------------------------
        private void toolStripButtonScan_Click(object sender, EventArgs e)
        {
            // The toolbar path treats three outcomes as no scan: a NullReferenceException from
            // calling Equals on a null result (cancelled dialog, no device chosen or a failed
            // save), a "fail" result, and any other exception, which is shown as a warning.
            bool ok = false;
            string scanned_image = null;
            try
            {
                scanned_image = scan_image(_dpi);
                // "fail" is returned when the WIA device selection raises a COM error.
                if (scanned_image.Equals("fail"))
                {
                    ok = false;
                }
                else 
                {
                    ok = true;
                }
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show("Foto wurde nich gescannt!.\nDetails: " + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ok = false;
            }
            // The file name label is cleared whether or not the scan succeeds.
            label2.Text = "Dateiname: ";
            if (ok)
            {
                if (scanned_image == null || scanned_image.Equals(""))
                {
                    MessageBox.Show("Can't load scanned image!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                segmentImage(scanned_image);
            }
        }
        //---------------------------------------------------------------------
        private void buttonCut_Click(object sender, EventArgs e)
        {
            // FotoDetail only opens when at least one image comes back. It gets the album
            // directory and dir_name_num, so it is told where and under which name to put the
            // results.
            List<Image<Bgr, byte>> lst = CVUtils.getDetectedImagesFromInput(myList, imgOriginalProcessing);
            if (lst != null && lst.Count > 0)
            {
                FotoDetail f = new FotoDetail(lst, mainProps.StatusText, dir_name_num);
                f.ShowDialog();
            }
        }

        //---------------------------------------------------------------------
        private void fotoImportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            import();
        }
        //---------------------------------------------------------------------

        //------------------------------------


        private void changeColor(Object sender, string type)
        {
            CheckBox c = (CheckBox)sender;
            Console.Out.WriteLine(c.BackColor);
            if (type.Equals("GREEN"))
            {
                c.BackColor = Color.Green;
            }
            else 
            {
                c.BackColor = Form.DefaultBackColor;
            }
            c.Update();
        }
        //---------------------------------------------------------------------
        private void open_create_Dir()
        {
            // Opens at the default album directory, with forward slashes turned into backslashes
            // for the folder dialog.
            list = null;//-----------------------
            folderBrowserDialog1.Description = "Bitte im Verzeichnis Fotoalben ein Album auswählen oder ein neues Album erstellen.";
            string s = MainFormPropertiescs.getDirAlbums();
            string s2 = s.Replace('/', '\\');
            folderBrowserDialog1.SelectedPath = s2;
            // The dialog result is ignored: on cancel, SelectedPath keeps its current value and
            // still becomes the working directory.
            folderBrowserDialog1.ShowDialog(); 
            mainProps.StatusText = folderBrowserDialog1.SelectedPath + "/";
            toolStripStatusLabel1.Text = "Arbeitsverzeichnis: " + mainProps.StatusText;
            mainProps.StatusText = folderBrowserDialog1.SelectedPath + "/";
        }
        //---------------------------------------------------------------//
        private string scan_image(int dpi)
        {
            // The scan dialog is read through static members after it closes: mode, resolution,
            // height, width and whether OK was pressed. The dpi argument only seeds the dialog;
            // the value chosen there is what gets used.
            ScanMODE2 mode2 = new ScanMODE2(dpi);
            mode2.ShowDialog();
            int sMode = ScanMODE2.Mod;
            dpi = ScanMODE2.DPI;
            double heights = ScanMODE2._ho;
            double widths = ScanMODE2._br;
            Console.Out.WriteLine("----------------------------------");
            Console.Out.WriteLine("Selected MODUS: " + sMode);
            Console.Out.WriteLine("DPI           : " + dpi);
            Console.Out.WriteLine("Hoehe         : " + heights);
            Console.Out.WriteLine("Breite        : " + widths);
            Console.Out.WriteLine("----------------------------------");
            // Without OK nothing is reset or created and the method ends by returning null.
            if (ScanMODE2.buttonOK)
            {
                // Clears the previews before del runs. If a photo box was ticked, its uncheck
                // handler still sees the previous imgOriginal and puts it back into the left
                // preview until segmentImage replaces it.
                reset_controls(true);
                list = null;//---------------------------
                string retPath = null;
                perimeter = 0;
                // Numbering continues from the existing scans: with 3 scans in the album the new
                // folder is "scan_4" and the image is "scan_4/scan_4.jpg" below the working
                // directory.
                int newScanNummer = MainFormPropertiescs.getNumberOfScansInDir(mainProps.StatusText) + 1;
                string dirName = "scan_" + newScanNummer;
                dir_name_num = dirName;
                string currentPath = mainProps.StatusText + dirName;

                string scannedPath = currentPath + "/" + dirName + ".jpg";

                // Ten empty slots, so the check boxes start with nothing behind them for the new
                // image.
                myList = new Dictionary<int, DetectedRectangles>();
                myList.Add(1, null);
                myList.Add(2, null);
                myList.Add(3, null);
                myList.Add(4, null);
                myList.Add(5, null);
                myList.Add(6, null);
                myList.Add(7, null);
                myList.Add(8, null);
                myList.Add(9, null);
                myList.Add(10, null);
                // Mode 5 bypasses WIA and scans through CVUtils.runIVScan; every other mode uses
                // the WIA dialog and device.
                if (sMode != 5)
                {
                    CommonDialogClass wiaCommonDialog = null;
                    try
                    {
                        // If the WIA dialog object cannot be created, a plain Exception is thrown.
                        // The toolbar handler shows it as a warning; the menu handler does not
                        // catch it.
                        wiaCommonDialog = new CommonDialogClass();
                    }
                    catch
                    {
                        throw new Exception();
                    }

                    WIA.Device device = null;
                    try 
                    {
                        // Arguments ask for a scanner, always show the selection, and do not raise
                        // an error on cancel. A cancel returns null, which skips the block below
                        // and leads to the final null return.
                        device = wiaCommonDialog.ShowSelectDevice(WIA.WiaDeviceType.ScannerDeviceType,
                            true, false);
                    }
                    catch(System.Runtime.InteropServices.COMException e)
                    {
                        System.Windows.Forms.MessageBox.Show("No scanner device found!" +
                        "\nDetails: " + e.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        device = null; retPath = null;
                        return "fail";
                    }
                    if (device != null)
                    {
                        WIA.DeviceManager Manager = new DeviceManagerClass();
                        // Connects the DeviceInfo whose ID matches the selected device; the items
                        // below are still read from the device the dialog returned.
                        foreach (WIA.DeviceInfo Info in Manager.DeviceInfos)
                        {
                            if (Info.DeviceID == device.DeviceID)
                            {
                                Info.Connect();
                                break;
                            }
                        }


                        // WIA collections are 1-based, so index 1 is the device's first scan item.
                        WIA.Item wiaItem = device.Items[1];

                        // Writes the item's formats and every property name, ID and value to the
                        // console.
                        Console.Out.WriteLine(wiaItem.Formats.ToString());
                        foreach (Property p in wiaItem.Properties)
                        {
                            string s = p.Name + " " + p.PropertyID + " " + p.Value;
                            Console.Out.WriteLine(s);
                        }


                        // Applies resolution, mode and the scan area width and height from the
                        // dialog; the six zeros are passed as they stand.
                        ScanUtils.SetSannerSettings(wiaItem, dpi, 0, 0, 0, 0, 0, 0, sMode, widths, heights);
                        // Transfers the scan as PNG without further WIA dialogs; a null result
                        // counts as a failed scan.
                        object scanResult = wiaCommonDialog.ShowTransfer(wiaItem, WIA.FormatID.wiaFormatPNG, false);
                        bool scanned_ok = false;
                        if (scanResult != null)
                        {
                            // The scan folder is only created once there is an image to store;
                            // CreateDirectory does nothing if it already exists.
                            Directory.CreateDirectory(currentPath);
                            WIA.ImageFile image = (WIA.ImageFile)scanResult;
                            Directory.GetCurrentDirectory();
                            // The scan is written to the path ending in ".jpg"; the save call
                            // reports whether it worked.
                            scanned_ok = ScanUtils.SaveImageToPNGFile(image, scannedPath);
                        }

                        if (!scanned_ok)
                        {
                            MessageBox.Show("Image wasn't scanned!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            retPath = null;
                        }
                        else if (scanned_ok)
                        {
                            retPath = scannedPath;
                        }

                        return retPath;
                    }
                }
                else if (sMode == 5)
                {
                    Console.Out.WriteLine("USE IV");
                    bool imgScanOK = false;
                    string newName = scannedPath;
                    string s = "";
                    
                    // scannedPath is built from fixed parts, so this test always passes and the
                    // folder is always created.
                    if (!newName.Equals(""))
                    {
                        Directory.CreateDirectory(currentPath);
                        Directory.GetCurrentDirectory();
                        newName = scannedPath;
                        s = CVUtils.runIVScan(newName, dpi, false);
                    }
                    // An empty string from runIVScan means the scan failed; any other value counts
                    // as success and is not used further.
                    if (s.Equals("")) imgScanOK = false; else imgScanOK = true;
                    

                    if (!imgScanOK)
                    {
                        MessageBox.Show("Image wasn't scanned!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        retPath = null;
                    }
                    else if (imgScanOK)
                    {
                        // On success the returned path uses backslashes, unlike the WIA branch,
                        // which returns it with forward slashes.
                        scannedPath = scannedPath.Replace("/", "\\");
                        Console.Out.WriteLine(scannedPath);
                        retPath = scannedPath;
                    }


                    return retPath;
                }
             }
            // Reached when the scan dialog was not confirmed with OK, or when no WIA device was
            // chosen.
            return null;
        }
        

        //---------------------------------------------------------------------
        //---------------------------------------------------------------------
        private void segmentImage(string pathToScannedImage)
        {
            // Drops the references to all working images so nothing from the previous image
            // survives a failed load.
            del();
            // False for a null or empty path, so a cancelled or failed scan ends in the error
            // message below.
            if (File.Exists(pathToScannedImage))
            {
                // The same file is read twice, so cutting works on pixels that drawing on
                // imgOriginal copies never touch.
                imgOriginal = new Image<Bgr, byte>(pathToScannedImage);
                imgOriginalProcessing = new Image<Bgr, byte>(pathToScannedImage);
                pictureBoxOroginal.Image = imgOriginal.ToBitmap();

                if (imgOriginal != null)
                {
                    // Enabled before thresholding, so the slider is active once its value is set
                    // below.
                    enable_controls();

                    // With the Otsu flag the given threshold 0 is ignored and the computed
                    // threshold is returned. A result of 128.0, for example, puts the slider at
                    // 128.
                    imgGray = imgOriginal.Convert<Gray, byte>();
                    imgBin = imgGray.CopyBlank();
                    double autoThreshold = CvInvoke.cvThreshold(imgGray, imgBin, 0, 255, THRESH.CV_THRESH_BINARY | THRESH.CV_THRESH_OTSU);
                    // oldThresh is this image's threshold; checkBox1_CheckedChanged restores the
                    // slider to this value.
                    oldThresh = trackBarThreshold.Value = System.Convert.ToInt32(autoThreshold);
                    
                    // Setting Value in code does not raise Scroll, so no rectangles are searched
                    // until the user moves the slider.
                    trackBarThreshold.Value = System.Convert.ToInt32(autoThreshold);
                    // label1 was reset to "Threshold: " by reset_controls(true) before both scan and
                    // import, so this appends the Otsu value to that text.
                    label1.Text += autoThreshold;

                    // First preview: the bare mask in three channels, with no frames yet.
                    imgBinRGB = imgOriginal.CopyBlank();
                    imgBinRGB[0] = imgBin;
                    imgBinRGB[1] = imgBin;
                    imgBinRGB[2] = imgBin;
                    pictureBoxSegmentation.Image = imgBinRGB.ToBitmap();
                    return;
                }
            }
            else if ((!File.Exists(pathToScannedImage)))
            {
                // This message appears for a missing file, including the paths a failed scan
                // passes in.
                MessageBox.Show("Can't load scanned image, or no Scanner detected!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// With all true the threshold controls and the 50% box are disabled, both previews cleared
        /// and the slider set to 0; with false only the ten boxes are unchecked and hidden.
        /// Unchecking a ticked box raises chkCheckedChanged.
        /// </summary>
        private void reset_controls(bool all)
        {
            if (all)
            {
                groupBoxRects.Enabled = false;
                trackBarThreshold.Enabled = false;
                label1.Enabled = false;
                checkBox1.Enabled = false;
                pictureBoxOroginal.Image = null;
                pictureBoxSegmentation.Image = null;
                label1.Text = "Threshold: ";
                trackBarThreshold.Value = 0;
            }
            // Unticking a box raises chkCheckedChanged. It only redraws when imgOriginal is still
            // set: import calls del first, scan_image does not.
            checkBoxRect1.Checked = false;
            checkBoxRect1.Visible = false;
            checkBoxRect2.Checked = false;
            checkBoxRect2.Visible = false;
            checkBoxRect3.Checked = false;
            checkBoxRect3.Visible = false;
            checkBoxRect4.Checked = false;
            checkBoxRect4.Visible = false;
            checkBoxRect5.Checked = false;
            checkBoxRect5.Visible = false;
            checkBoxRect6.Checked = false;
            checkBoxRect6.Visible = false;
            checkBoxRect7.Checked = false;
            checkBoxRect7.Visible = false;
            checkBoxRect8.Checked = false;
            checkBoxRect8.Visible = false;
            checkBoxRect9.Checked = false;
            checkBoxRect9.Visible = false;
            checkBoxRect10.Checked = false;
            checkBoxRect10.Visible = false;
        }

        /// <summary>
        /// checkBoxPerim is not enabled here; only a confirmed perimeter dialog enables it.
        /// </summary>
        private void enable_controls()
        {
            groupBoxRects.Enabled = true;
            trackBarThreshold.Enabled = true;
            label1.Enabled = true;
            checkBox1.Enabled = true;
        }

        /// <summary>
        /// Only shows or hides a box; numbers outside 1 to 10 match no case and change nothing.
        /// </summary>
        public void enableCheckBoxes(int number, bool status)
        {
                switch (number)
                {
                    case 1:
                        checkBoxRect1.Visible = status;
                        break;
                    case 2:
                        checkBoxRect2.Visible = status;
                        break;
                    case 3:
                        checkBoxRect3.Visible = status;
                        break;
                    case 4:
                        checkBoxRect4.Visible = status;
                        break;
                    case 5:
                        checkBoxRect5.Visible = status;
                        break;
                    case 6:
                        checkBoxRect6.Visible = status;
                        break;
                    case 7:
                        checkBoxRect7.Visible = status;
                        break;
                    case 8:
                        checkBoxRect8.Visible = status;
                        break;
                    case 9:
                        checkBoxRect9.Visible = status;
                        break;
                    case 10:
                        checkBoxRect10.Visible = status;
                        break;
                }
        }

        /// <summary>
        /// Returns {x, y, scale} for a label near the centre of the rectangle, all in integer
        /// arithmetic. Width 850, height 600, Left 100, Top 50 give scale 4, x = 100 + 425 − 200 =
        /// 325 and y = 50 + 300 + 4 = 354. Below 200 pixels of width, scale is 0 and x is the
        /// centre.
        /// </summary>
        private int[] getPosForDraw(Rectangle dr)
        {
            int scale = dr.Width;
            scale /= 200;
            int startPointX = dr.Left + dr.Width / 2 - scale * 50;
            int startPointY = dr.Top + dr.Height / 2 + scale;
            int[] ret = new int[3];
            ret[0] = startPointX;//position  in X
            ret[1] = startPointY;//position in Y
            ret[2] = scale;   //write/font scale
            return ret;
        }

        /// <summary>
        /// All ten boxes share one handler, which tells them apart by control Name.
        /// </summary>
        private void InitCheckBoxes()
        {
            checkBoxRect1.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect2.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect3.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect4.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect5.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect6.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect7.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect8.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect9.CheckedChanged += new EventHandler(chkCheckedChanged);
            checkBoxRect10.CheckedChanged += new EventHandler(chkCheckedChanged);
        }


        //import image (import foto) ---------------------------------------------------
        private void import()
        {
            // del runs before reset_controls, so unticking boxes during the reset finds no image
            // and redraws nothing.
            del();
            reset_controls(true);//-----
            perimeter = 0;////----
            // Ten empty slots for the new image, as in scan_image.
            myList = new Dictionary<int, DetectedRectangles>();
            myList.Add(1, null);
            myList.Add(2, null);
            myList.Add(3, null);
            myList.Add(4, null);
            myList.Add(5, null);
            myList.Add(6, null);
            myList.Add(7, null);
            myList.Add(8, null);
            myList.Add(9, null);
            myList.Add(10, null);

            string res_image = string.Empty;
                OpenFileDialog open_file_dialog = new OpenFileDialog();
                // The file dialog opens in the working directory, with backslashes for Windows
                // paths; RestoreDirectory resets the process's current directory when the dialog
                // closes.
                string s1 = mainProps.StatusText.Replace('/', '\\');//--------
                open_file_dialog.InitialDirectory = s1;

                open_file_dialog.RestoreDirectory = true;
                open_file_dialog.Filter = "All files (*.*)|*.*|jpg files (*.jpg)|*.jpg|jpeg files (*.jpeg)|*.jpeg|png files (*.png)|*.png";
                if (open_file_dialog.ShowDialog() == DialogResult.OK)
                {
                    res_image = open_file_dialog.FileName;
                }

            // On cancel the name stays empty and nothing is loaded, but the previous image and the
            // controls have already been cleared.
            if (!res_image.Equals(""))
            {
                
                string fotoNumber = "";
                try 
                {
                    FileInfo f = new FileInfo(res_image);
                    fotoNumber = f.Name;
                    // Keeps the name up to the first dot: "scan_4.jpg" gives "scan_4" and
                    // "a.b.png" gives "a". A name without a dot makes Substring throw, so
                    // "Image_Import" is used and the label keeps its previous text.
                    fotoNumber = fotoNumber.Substring(0,fotoNumber.IndexOf("."));
                    label2.Text = "Dateiname: " + fotoNumber;
                }
                catch(Exception )
                {
                    fotoNumber = "Image_Import";
                }
                dir_name_num = fotoNumber;
                               
                segmentImage(res_image);
            }
        }

        //Check / Uncheck all checkboxes
        private void chkCheckedChanged(Object sender, EventArgs e)
        {
            if (imgOriginal != null)
            {
                Image<Bgr, byte> cp = null;
                try
                {
                    // Works on a fresh copy, so the green marks never reach imgOriginal; the
                    // unmarked copy is shown first.
                    cp = imgOriginal.Copy();
                    pictureBoxOroginal.Image = cp.ToBitmap();
                    // Sleeps on the UI thread before repainting, which delays every tick and
                    // untick.
                    Thread.Sleep(50);
                    pictureBoxOroginal.Update();

                }
                catch (Exception ex)
                {
                    pictureBoxOroginal.Image = cp.ToBitmap();
                    Thread.Sleep(100);
                    Console.Out.WriteLine("Exception: " + ex.ToString());
                }
                if (myList != null && cp != null)
                {
                    // The box number comes from the sender's Name; an unknown name leaves it at
                    // -1, which matches no Number.
                    int number = -1;
                    CheckBox c = (CheckBox)sender;
                    switch (c.Name)
                    {
                        case "checkBoxRect1": 
                            number = 1; break;
                        case "checkBoxRect2": 
                            number = 2; break;
                        case "checkBoxRect3": 
                            number = 3; break;
                        case "checkBoxRect4": 
                            number = 4; break;
                        case "checkBoxRect5": 
                            number = 5; break;
                        case "checkBoxRect6": 
                            number = 6; break;
                        case "checkBoxRect7": 
                            number = 7; break;
                        case "checkBoxRect8": 
                            number = 8; break;
                        case "checkBoxRect9": 
                            number = 9; break;
                        case "checkBoxRect10":
                            number = 10; break;
                    }
                    // Sets Use from the box state on every non-null entry whose Number equals the
                    // box number, not on the entry under that key.
                    foreach (KeyValuePair<int, DetectedRectangles> kvp in myList)
                    {
                        DetectedRectangles piValue = kvp.Value;
                        if (piValue != null)
                        {
                            DetectedRectangles res = null;
                                if (piValue.Number == number)
                                {
                                    res = piValue;
                                }
                            
                            if (res != null)
                            {
                                bool status = c.Checked;
                                if (status)
                                {
                                    piValue.Use = true;
                                }
                                else // !status
                                {
                                    piValue.Use = false;
                                }
                            }
                        }

                    }
                    //---------------------------
                    {
                        // All ticked boxes are redrawn in green, not only the sender, so the
                        // preview always shows the full set of current ticks. The frames come from
                        // myList by key.
                        Bgr def = new Bgr(Color.Green);
                        {
                            if (checkBoxRect1.Checked)
                            {
                                // Indexing by key is only reached for a checked box, and a box can
                                // only be ticked after enableCheckBoxes made it visible for a
                                // non-null slot; every change of the rectangles unticks the boxes.
                                Rectangle r = myList[1].Rect;

                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 15);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_1", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect2.Checked)
                            {
                                Rectangle r = myList[2].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 15);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_2", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect3.Checked)
                            {
                                Rectangle r = myList[3].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_3", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect4.Checked)
                            {
                                Rectangle r = myList[4].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_4", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect5.Checked)
                            {
                                Rectangle r = myList[5].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_5", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect6.Checked)
                            {
                                Rectangle r = myList[6].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_6", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect7.Checked)
                            {
                                Rectangle r = myList[7].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_7", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect8.Checked)
                            {
                                Rectangle r = myList[8].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_8", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect9.Checked)
                            {
                                Rectangle r = myList[9].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_9", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                            if (checkBoxRect10.Checked)
                            {
                                Rectangle r = myList[10].Rect;
                                int[] pos = getPosForDraw(r);
                                cp.Draw(r, def, 5);

                                MCvFont font = new MCvFont(FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2]);
                                CvInvoke.cvInitFont(ref font, FONT.CV_FONT_HERSHEY_SIMPLEX, pos[2], pos[2], 0, pos[2] * 3, Emgu.CV.CvEnum.LINE_TYPE.CV_AA);

                                cp.Draw("Foto_10", ref font, new Point(pos[0], pos[1]), new Bgr(Color.Green));
                            }
                        }
                    }
                    //---------------------------
                }
               
                // Replaces the unmarked copy shown at the start with the annotated one.
                pictureBoxOroginal.Image = cp.ToBitmap();
                pictureBoxOroginal.Update();
            }
        }

        //---------------------------------------------------------------------
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // porcent_50 follows the box and is passed to detectRectangles on the next slider
            // move.
            if (checkBox1.Checked)
            {
                porcent_50 = true;
            }
            else if (!checkBox1.Checked)
            {
                porcent_50 = false;
            }
            // Changing the 50% filter discards all found rectangles; they are found again only
            // after the slider is moved. Boxes are cleared first, so the uncheck events this raises
            // still find the previous rectangles when redrawing.
            reset_controls(false);
            myList = new Dictionary<int, DetectedRectangles>();
            myList.Add(1, null);
            myList.Add(2, null);
            myList.Add(3, null);
            myList.Add(4, null);
            myList.Add(5, null);
            myList.Add(6, null);
            myList.Add(7, null);
            myList.Add(8, null);
            myList.Add(9, null);
            myList.Add(10, null);
            // imgBinRGB exists here because checkBox1 is enabled only by enable_controls after an
            // image is loaded.
            pictureBoxSegmentation.Image = imgBinRGB.ToBitmap();
            pictureBoxSegmentation.Update();
            trackBarThreshold.Value = oldThresh;
        }
        //---------------------------------------------------------------------
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Needs a loaded image; otherwise a warning is shown and nothing changes.
            if (imgOriginal == null)
            {
                MessageBox.Show("Keine Datei geöffnet... !", "Warnung", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //----------------------

            int factor = 1;
            int max_size = 0;

            // Resizes a copy, so imgOriginal keeps its full size.
            Image<Bgr, byte> img = imgOriginal.Copy();
            int width = img.Width;
            int height = img.Height;
            //---------------------
            if (width >= height)
            {
                max_size = width;
            }
            else
            {
                max_size = height;
            }
            // Halves until the longer side is below 1200 and doubles factor each time. 5100 × 7000
            // goes 3500, 1750, 875, giving factor 8.
            while (max_size >= 1200)
            {
                img = img.Resize(0.5, INTER.CV_INTER_LINEAR);
                factor = factor * 2;
                int w = img.Width;
                int h = img.Height;
                if (w >= h) max_size = w; else max_size = h;
            }
            // Extras gets the reduced image and the factor that maps it back to full size.
            Extras ex = new Extras(img, factor);
            if (ex.ShowDialog(this) == DialogResult.OK)
            {
                // Only an OK result sets the perimeter. Enabling and ticking the box then raises
                // checkBox2_CheckedChanged if it was unticked, which sets perimeterBool and clears
                // the slots.
                perimeter = Convert.ToInt32(ex.ergebnis);

                checkBoxPerim.Enabled = true;
                checkBoxPerim.Checked = true;
                checkBoxPerim.Text = "Foto-Umfang: " + perimeter;
            }
            else
            {
                // On cancel the perimeter is 0, but checkBoxPerim and perimeterBool keep their
                // state.
                perimeter = 0;
            }
            ex.Dispose();
        }
       //---------------------------------------------------------------------
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Boxes are cleared before myList is replaced, so the uncheck events this raises still
            // find the previous rectangles when redrawing; the image and the slider stay.
            reset_controls(false);
            myList = new Dictionary<int, DetectedRectangles>();
            myList.Add(1, null);
            myList.Add(2, null);
            myList.Add(3, null);
            myList.Add(4, null);
            myList.Add(5, null);
            myList.Add(6, null);
            myList.Add(7, null);
            myList.Add(8, null);
            myList.Add(9, null);
            myList.Add(10, null);
            // perimeterBool follows the box for the next slider move.
            if (checkBoxPerim.Checked)
            {
                perimeterBool = true;
            }
            else if (!checkBoxPerim.Checked)
            {
                perimeterBool = false;
            }
        }
        //---------------------------------------------------------------------
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            import();
        }
        //---------------------------------------------------------------------
        //---------------------------de-------------
        private void del()
        {
            // Only drops the references; the bitmaps already shown stay in the picture boxes until
            // they are replaced.
            imgOriginal = null;
            imgOriginalProcessing = null;
            imgGray = null;
            imgBin = null;
            imgBinRGB = null;
        }//-------------------------------------------
        
        private void einstellungenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The settings dialog starts from the current resolution; only OK stores the new
            // value, which the next scan dialog receives.
            Settings s = new Settings(_dpi);
            if (s.ShowDialog() == DialogResult.OK)
            {
                _dpi = s.getDPI();
            }
        }
        
       } 
    }
