using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ObviVo
{
    static class Program
    {
        // The main window. FrmParams reads its tab and moves address book entries through it.
        public static Form1 MainFrm;
        // The address book INI file, kept beside the program.
        public static string AddressBook = Path.Combine(Application.StartupPath, "AddressBook.ini");

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainFrm = new Form1();
            Application.Run(MainFrm);
        }

        // Asks for a file and writes the list to it as CSV: the column titles, then one line
        // a row.
        public static void ExportToCSV(ListView lst, SaveFileDialog dlg)
        {
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            StringBuilder sb = new StringBuilder();
            string[] cells = new string[lst.Columns.Count];
            for (int i = 0; i < lst.Columns.Count; i++)
            {
                cells[i] = CSVField(lst.Columns[i].Text);
            }
            sb.AppendLine(string.Join(",", cells));
            foreach (ListViewItem item in lst.Items)
            {
                for (int i = 0; i < cells.Length; i++)
                {
                    cells[i] = CSVField(item.SubItems[i].Text);
                }
                sb.AppendLine(string.Join(",", cells));
            }
            File.WriteAllText(dlg.FileName, sb.ToString());
        }

        // A field holding a comma, a quote or a line break is quoted, its quotes doubled.
        private static string CSVField(string sText)
        {
            if (sText.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
            {
                return sText;
            }
            return "\"" + sText.Replace("\"", "\"\"") + "\"";
        }

        // Four dot-separated numbers from 0 to 255.
        public static bool IsValidIP(string sIPAddr)
        {
            string[] parts = sIPAddr.Split('.');
            if (parts.Length != 4)
            {
                return false;
            }
            foreach (string part in parts)
            {
                int nValue;
                if (part.Length == 0 || part.Length > 3 || !part.All(char.IsDigit) || !int.TryParse(part, out nValue) || nValue > 255)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
