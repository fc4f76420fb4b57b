using System;
using System.Windows.Forms;
using Ini;

namespace ObviVo
{
    public partial class AddToAddressBook : Form
    {
        public AddToAddressBook()
        {
            InitializeComponent();
            this.Icon = global::ObviVo.Properties.Resources.network_connection_manager;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // A refused address is not saved and the dialog stays open to correct it.
            string sIPAddr = txt_IPAddress.Text.Trim();
            if (!Program.IsValidIP(sIPAddr))
            {
                MessageBox.Show(sIPAddr + " is not a valid Address", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Each address gets the first free key of the "Address" section, so no entry is
            // overwritten.
            IniFile iniFile = new IniFile(Program.AddressBook);
            int nKey = 1;
            while (iniFile.IniReadValue("Address", "IP" + nKey).Length > 0)
            {
                nKey++;
            }
            iniFile.IniWriteValue("Address", "IP" + nKey, sIPAddr);
            DialogResult = DialogResult.OK;
        }
    }
}
