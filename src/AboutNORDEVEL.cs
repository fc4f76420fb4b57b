/*
 * Builds the dialog's controls first, so the version label exists, then sets the icon and shows
 * the executing assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace ObviVo
{
    public partial class AboutNORDEVEL : Form
    {
        public AboutNORDEVEL()
        {
            InitializeComponent();
            this.Icon = global::ObviVo.Properties.Resources.network_connection_manager;
            LBLVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
