using System.Windows.Forms;

namespace Foto_Scanner_New
{
    /// <summary>
    /// Hilfe: how the program is used.
    /// </summary>
    public partial class Help : Form
    {
        public Help()
        {
            InitializeComponent();
        }
    }
}
