/*
 * About dialog that labels itself with the application's product version when constructed.
 */
using System.Windows.Forms;

namespace Interface_Manager
{
    public partial class FrmAbout : Form
    {
        public FrmAbout()
        {
            // Must run first, because lblVersion is only created here.
            InitializeComponent();
            lblVersion.Text = "Version " + Application.ProductVersion;     // The assembly version, as FrmMain.VERSION
        }
    }
}
