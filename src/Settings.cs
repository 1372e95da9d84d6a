using System.Windows.Forms;

namespace Foto_Scanner_New
{
    /// <summary>
    /// Einstellungen: the resolution the scan dialog starts with.
    /// </summary>
    public partial class Settings : Form
    {
        public Settings(int dpi)
        {
            InitializeComponent();
            numericUpDownDPI.Value = dpi;
        }

        public int getDPI()
        {
            return (int)numericUpDownDPI.Value;
        }
    }
}
