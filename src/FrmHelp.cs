/*
 * Shows the fixed help text in a dialog with a Close button.
 */
using System.Windows.Forms;

namespace Interface_Manager
{
    public partial class FrmHelp : Form
    {
        public FrmHelp()
        {
            InitializeComponent();
        }
    }
}
