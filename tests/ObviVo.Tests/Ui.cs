using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DeviceStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObviVo.Tests
{
    // Runs the program's windows on one UI thread for all the tests, and answers the modal
    // windows (message boxes, file dialogs) that the program opens on the way.
    public static class Ui
    {
        // The tests' files go in a folder of their own, where the program's file dialogs open:
        // Mono's file dialog can deadlock when its Save is clicked while it still makes
        // thumbnails of the images in the folder it opened in.
        public static readonly string Folder = Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "files")).FullName;
        private static readonly Control host = StartHost();

        private static Control StartHost()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(delegate ()
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> work)
        {
            return (T)host.Invoke(work);
        }

        public static void Run(Action work)
        {
            host.Invoke(work);
        }

        // For what opens a modal window: the UI thread runs it while the test answers. The
        // result tells when the work has returned, after the windows it opened have closed.
        public static IAsyncResult Post(Action work)
        {
            return host.BeginInvoke(work);
        }

        public static T WaitFor<T>(Func<T> found, string what, int timeoutMs = 10000) where T : class
        {
            for (int waited = 0; waited < timeoutMs; waited += 50)
            {
                T value = Run(found);
                if (value != null)
                {
                    return value;
                }
                Thread.Sleep(50);
            }
            throw new TimeoutException("waited for " + what);
        }

        public static void WaitUntil(Func<bool> condition, string what, int timeoutMs = 10000)
        {
            WaitFor(() => condition() ? "" : null, what, timeoutMs);
        }

        // A message box hides before MessageBox.Show returns to the handler, so what the handler
        // does after it is read only once the posted work has returned.
        public static void WaitUntilReturned(IAsyncResult posted)
        {
            WaitUntil(() => posted.IsCompleted, "the posted work to return");
        }

        // Mono adds and removes a form of any thread under a lock on Application.OpenForms, and
        // the upload's message boxes open on a thread of their own, so it is read under that lock.
        public static Form[] OpenForms()
        {
            lock (Application.OpenForms)
            {
                return Application.OpenForms.Cast<Form>().ToArray();
            }
        }

        public static T WaitForForm<T>() where T : Form
        {
            return WaitFor(() => OpenForms().OfType<T>().FirstOrDefault(f => f.Visible), typeof(T).Name);
        }

        // Clicks a button of the open message box and returns the box's text.
        public static string AnswerMessage(string button = "OK")
        {
            Form box = WaitFor(() => OpenForms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible), "a message box");
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.BeginInvoke((MethodInvoker)delegate { box.Controls.OfType<Button>().First(b => b.Text == button).PerformClick(); });
            WaitUntil(() => box.IsDisposed || !box.Visible, "the message box to close");
            return text;
        }

        public static void OpenInFolder(object owner, params string[] dialogs)
        {
            foreach (string dialog in dialogs)
            {
                ((FileDialog)Field(owner, dialog)).InitialDirectory = Folder;
            }
        }

        // Types the path into the open file dialog and confirms it.
        public static void AnswerFile(string path)
        {
            Form dialog = WaitFor(() => OpenForms().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible), "a file dialog");
            dialog.BeginInvoke((MethodInvoker)delegate
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
            WaitUntil(() => dialog.IsDisposed || !dialog.Visible, "the file dialog to close");
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public static ToolStripMenuItem Menu(Form form, string menu, string item)
        {
            ToolStripMenuItem top = form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == menu);
            return top.DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text == item);
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        // Raises an event of a control as a user's click or key would, through its On... method.
        public static void Raise(Control control, string onEvent, EventArgs args)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }

    // A test that starts the main window as Program does, with the device stand-in answering
    // on loopback addresses, and an address book of its own.
    public abstract class ProgramTest : IDisposable
    {
        private readonly StringWriter standInText = new StringWriter();
        // The stand-in writes each line through this wrapper, which locks itself while it writes.
        private readonly TextWriter standInLog;
        protected readonly StandIn standIn;
        protected Form1 form;
        private readonly System.Collections.Generic.List<string> tempFiles = new System.Collections.Generic.List<string>();

        protected ProgramTest(bool withDevices = true)
        {
            File.Delete(Program.AddressBook);
            standInLog = TextWriter.Synchronized(standInText);
            if (withDevices)
            {
                standIn = new StandIn(standInLog);
                standIn.Start();
            }
            Ui.Run(() =>
            {
                Program.MainFrm = form = new Form1();
                Ui.OpenInFolder(form, "SavExportFile", "OpnBinFile");
                form.Show();
            });
        }

        protected string[] Log()
        {
            lock (standInLog)
            {
                return standInText.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            }
        }

        protected void WaitForLog(string line)
        {
            Ui.WaitUntil(() => Log().Contains(line), "the stand-in to log \"" + line + "\"");
        }

        // The row showing the address, or null; read it on the UI thread.
        protected static ListViewItem Row(ListView list, string address)
        {
            return list.Items.Cast<ListViewItem>().FirstOrDefault(i => i.SubItems[1].Text == address);
        }

        protected string Cell(ListView list, string address, int column)
        {
            return Ui.Run(() => Row(list, address) == null ? null : Row(list, address).SubItems[column].Text);
        }

        protected void WaitForRow(ListView list, string address, int imageIndex = 1)
        {
            Ui.WaitUntil(() => list.Items.Cast<ListViewItem>().Any(i => i.SubItems[1].Text == address && i.ImageIndex == imageIndex), "a row for " + address);
        }

        // The stand-in's three devices answer the discovery probe in any order.
        protected void WaitForDevices()
        {
            WaitForRow(form.LST_AutoDiscovery, "127.0.0.2");
            WaitForRow(form.LST_AutoDiscovery, "127.0.0.3");
            WaitForRow(form.LST_AutoDiscovery, "127.0.0.4", 0);
        }

        protected void Select(ListView list, params string[] addresses)
        {
            Ui.Run(() =>
            {
                foreach (ListViewItem item in list.Items)
                {
                    item.Selected = addresses.Contains(item.SubItems[1].Text);
                }
            });
        }

        // A path in the tests' folder that no file has yet; removed after the test.
        protected string TempFile(string extension)
        {
            string path = Path.Combine(Ui.Folder, Guid.NewGuid() + extension);
            tempFiles.Add(path);
            return path;
        }

        protected void WriteAddressBook(params string[] addresses)
        {
            File.WriteAllText(Program.AddressBook, "[Address]\n" + string.Concat(addresses.Select((a, i) => "IP" + (i + 1) + "=" + a + "\n")));
        }

        protected void ShowAddressBook()
        {
            Ui.Run(() => form.tab_Devices.SelectedIndex = 1);
        }

        public void Dispose()
        {
            Ui.Run(() =>
            {
                // The discovery pass ends only when its socket closes.
                object sock = Ui.Field(form, "sock");
                if (sock != null)
                {
                    ((IDisposable)sock).Dispose();
                }
                // Whatever a failed test left open goes too, so the next test starts clean.
                foreach (Form open in Ui.OpenForms())
                {
                    open.Close();
                }
            });
            if (standIn != null)
            {
                standIn.Dispose();
            }
            File.Delete(Program.AddressBook);
            tempFiles.ForEach(File.Delete);
        }
    }
}
