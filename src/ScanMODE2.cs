using System;
using System.Windows.Forms;

namespace Foto_Scanner_New
{
    /// <summary>
    /// The scan dialog. Its choices are static, so that scan_image can read them after the dialog
    /// has closed: Mod (1 Farbe, 2 Graustufen, 4 Schwarzweiß, 5 IrfanView), DPI, _ho and _br (height
    /// and width of the scan area in cm), and buttonOK (true only when closed with OK).
    /// </summary>
    public partial class ScanMODE2 : Form
    {
        public static int Mod = 1;
        public static int DPI = 300;
        public static double _ho = 29.7;
        public static double _br = 21.0;
        public static bool buttonOK = false;

        public ScanMODE2(int dpi)
        {
            InitializeComponent();
            numericUpDownDPI.Value = dpi;
        }

        private void ScanMODE2_FormClosing(object sender, FormClosingEventArgs e)
        {
            buttonOK = DialogResult == DialogResult.OK;
            if (radioButtonFarbe.Checked) Mod = 1;
            else if (radioButtonGrau.Checked) Mod = 2;
            else if (radioButtonSW.Checked) Mod = 4;
            else Mod = 5;
            DPI = (int)numericUpDownDPI.Value;
            _ho = (double)numericUpDownHoehe.Value;
            _br = (double)numericUpDownBreite.Value;
        }
    }
}
