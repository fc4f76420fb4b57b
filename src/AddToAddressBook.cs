using System;
using System.Linq;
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
            string[] sEntries = iniFile.ReadSection("Address");
            int nKey = 1;
            while (sEntries.Any(s => s.StartsWith("IP" + nKey + "=")))
            {
                nKey++;
            }
            iniFile.IniWriteValue("Address", "IP" + nKey, sIPAddr);
            DialogResult = DialogResult.OK;
        }
    }
}
