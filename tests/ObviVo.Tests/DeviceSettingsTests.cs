/*
 * Drives FrmParams, the settings window opened from the main window's two lists, on the shared UI
 * thread of Ui, and checks which commands the StandIn logs as received by each address. Most tests
 * start with OpenSettings, which waits for the rows, selects them, posts the button click and
 * waits until the window holds the device's reply to "G". Values change through the grid (Edit or
 * its settings object), the window's text boxes and radio buttons, and confirmation boxes are
 * answered through Ui.AnswerMessage. settingsClick carries the last posted click from one
 * OpenSettings call to the next, so a second window opens only after the first has closed.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DeviceStandIn;
using Ini;
using Xunit;

namespace ObviVo.Tests
{
    public class DeviceSettingsTests : ProgramTest
    {
        /// <summary>
        /// The posted click of the last OpenSettings in this test, or null before the first one.
        /// </summary>
        private IAsyncResult settingsClick;

        // Opens FrmParams on the rows with the given button, once the device's "G" values are in.
        private FrmParams OpenSettings(ListView list, string button, params string[] addresses)
        {
            // The last click returns once its window has closed and the list has been cleared.
            if (settingsClick != null)
            {
                Ui.WaitUntilReturned(settingsClick);
            }
            // The devices answer the discovery in any order.
            foreach (string address in addresses)
            {
                WaitForRow(list, address);
            }
            // Select sets Selected on exactly these rows and clears it on every other row.
            Select(list, addresses);
            // Posted rather than run, because the click returns only when its window closes; Run
            // would block the test until then.
            settingsClick = Ui.Post(() => Ui.Find<Button>(form, button).PerformClick());
            FrmParams settings = Ui.WaitForForm<FrmParams>();
            // The fields' own fallbacks match the stand-in's values, so the wait is for the
            // retry count, the last value that the reply to "G" fills in.
            Ui.WaitUntil(() => Ui.Field(Ui.Field(settings, "MyDeviceSetting"), "UDPRetry") != null, "the device's values");
            return settings;
        }

        private static object Grid(FrmParams settings)
        {
            // One selected device gives an AppSettings here and several give a SetGetALLSettings,
            // as the tests' casts show.
            return Ui.Find<PropertyGrid>(settings, "propgrd").SelectedObject;
        }

        // Commits a typed value in the Network grid through its entry's SetValue, as Mono's grid
        // does when the value is typed, which raises PropertyValueChanged.
        private static void Edit(FrmParams settings, string label, string value)
        {
            PropertyGrid grid = Ui.Find<PropertyGrid>(settings, "propgrd");
            // The selected entry may be any property, so the walk up to the root makes the search
            // below start from the same place every time.
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
            {
                root = root.Parent;
            }
            // Only two levels are searched: each top entry's children, and the top entry itself.
            // First throws if no entry has the label.
            GridItem item = root.GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>().Concat(new[] { c })).First(i => i.Label == label);
            grid.SelectedGridItem = item;
            // The method is looked up by its exact parameters, an object and a by-ref string; null
            // fills the by-ref slot on the way in.
            item.GetType().GetMethod("SetValue", new[] { typeof(object), typeof(string).MakeByRefType() }).Invoke(item, new object[] { value, null });
        }

        private static void ShowTab(FrmParams settings, string page)
        {
            // Runs on the UI thread, as a user's tab click would, before that page's buttons are
            // used.
            Ui.Run(() => Ui.Find<TabControl>(settings, "tabsProper").SelectedTab = Ui.Find<TabPage>(settings, page));
        }

        private string[] Sent(string command)
        {
            // The space before the command makes "*S" match "*SIP…" and "*SPR…" but not "*R";
            // sorting lets devices that answer in any order compare equal.
            return Log().Where(l => l.Contains(" " + command)).OrderBy(l => l).ToArray();
        }

        // The commands reach the stand-in after the handler that sends them has returned.
        private void AssertSent(string command, params string[] expected)
        {
            // The wait stops at the expected count, so the Equal below fails on a missing or wrong
            // command, and also on an extra one that has already arrived.
            Ui.WaitUntil(() => Sent(command).Length >= expected.Length, expected.Length + " \"" + command + "\" commands");
            Assert.Equal(expected, Sent(command));
        }

        [Fact]
        public void SettingsShowTheRowAndTheDeviceValuesAndOkSendsOnlyWhatChanged()
        {
            // 802.1X is on at the device: its new user and password go with the other changes.
            standIn.Devices[0].Values["1X"] = "1:guard:pw";
            FrmParams settings = OpenSettings(form.LST_AutoDiscovery, "Btn_Settings", "127.0.0.2");
            Ui.Run(() =>
            {
                FrmParams.AppSettings op = (FrmParams.AppSettings)Grid(settings);
                // The grid is filled from the list row: "1-Enable" shows as DHCP true and both
                // ports as numbers.
                Assert.Equal(new object[] { "00:1A:2B:3C:4D:01", "127.0.0.2", true, "100201", 7001, "1.40.14", "255.0.0.0", "127.0.0.1", "10.0.0.10", 7001, "Front door", "ENG", "Lobby" },
                    new object[] { op.Mac, op.DeviceIP, op.DHCP, op.Serial, op.DevicePort, op.FirmWare, op.SubNetMask, op.GateWay, op.ServerIP, op.ServerPort, op.Description, op.UnitType, op.Name });
                Assert.True(Ui.Find<TextBox>(settings, "txt_horinonDisp").Enabled);
                // "4" comes from the device's reply to "G", which OpenSettings waited for.
                Assert.Equal("4", Ui.Find<TextBox>(settings, "txt_UdpRetry").Text);

                // Set straight on the object, so no PropertyValueChanged is raised; DeviceIP below
                // goes through Edit, which raises it.
                op.ServerPort = 7100;
                Edit(settings, "DeviceIP", "127.0.0.12");
                Ui.Find<TextBox>(settings, "txt_horinonDisp").Text = "20";
                Ui.Find<TextBox>(settings, "txtUser_802x").Text = "guard2";
                Ui.Find<TextBox>(settings, "txtPass_802x").Text = "pw2";
            });
            // Posted because OK opens the "Are you sure ?" box, which the next line answers with
            // Yes.
            Ui.Post(() => Ui.Find<Button>(settings, "Btn_Ok").PerformClick());
            Assert.Equal("Are you sure ?", Ui.AnswerMessage("Yes"));

            // A new address turns DHCP off; firmware 1.40.14 moves with "*SIP", to the device and
            // to the broadcast address.
            WaitForRow(form.LST_AutoDiscovery, "127.0.0.12");
            // Each change maps to one part: display 20 and the new 802.1X user and password go in
            // one "*SHN…/1X…" command, and server port 7100 with DHCP off in "*SPR7100/DH0".
            AssertSent("*S", "127.0.0.1 *SIP127.0.0.12", "127.0.0.2 *SHN20/1X1:guard2:pw2", "127.0.0.2 *SIP127.0.0.12", "127.0.0.2 *SPR7100/DH0");
            // The row now sits under the new address, with S-Port (column 9) at 7100 and DHCP
            // (column 2) disabled.
            Assert.Equal("7100", Cell(form.LST_AutoDiscovery, "127.0.0.12", 9));
            Assert.Equal("0-Disable", Cell(form.LST_AutoDiscovery, "127.0.0.12", 2));
        }

        [Fact]
        public void OnTheAddressBookTabANewAddressMovesTheDeviceAndItsEntry()
        {
            WriteAddressBook("127.0.0.3");
            ShowAddressBook();
            FrmParams settings = OpenSettings(form.LST_AddressBook, "BtnAddress_settings", "127.0.0.3");
            Ui.Run(() =>
            {
                // A LIT unit has no display settings.
                Assert.False(Ui.Find<TextBox>(settings, "txt_horinonDisp").Enabled);
                Edit(settings, "DeviceIP", "127.0.0.13");
                // Run rather than Post: on this tab OK is expected to finish without opening a
                // message box, and a modal box would block Run.
                Ui.Find<Button>(settings, "Btn_Ok").PerformClick();
            });

            WaitForRow(form.LST_AddressBook, "127.0.0.13");
            // "*" matches every star command; the only ones logged are "*A" with the device's MAC
            // and the new address.
            AssertSent("*", "127.0.0.1 *A00:1A:2B:3C:4D:02/127.0.0.13", "127.0.0.3 *A00:1A:2B:3C:4D:02/127.0.0.13");
            // The entry keeps its key IP1 and now holds the new address.
            Assert.Equal(new[] { "IP1=127.0.0.13" }, new IniFile(Program.AddressBook).ReadSection("Address"));
        }

        [Fact]
        public void AnInvalidAddressIsRefusedAndNotSentForOneDeviceOrSeveral()
        {
            FrmParams settings = OpenSettings(form.LST_AutoDiscovery, "Btn_Settings", "127.0.0.2");
            Refuse(settings, "ServerIP", "10.0.0.300", "7100");
            AssertSent("*S", "127.0.0.2 *SPR7100");

            // The wait on settingsClick in OpenSettings lets this second window open only after
            // the first has closed.
            settings = OpenSettings(form.LST_AutoDiscovery, "Btn_Settings", "127.0.0.2", "127.0.0.3");
            Refuse(settings, "GateWay", "127.0.1", "7200");
            AssertSent("*S", "127.0.0.2 *SPR7100", "127.0.0.2 *SPR7200", "127.0.0.3 *SPN7001/PR7200/PS10.0.0.10/DH1");
        }

        // Types the invalid address and a new server port into the grid, then presses OK.
        private void Refuse(FrmParams settings, string label, string address, string serverPort)
        {
            // Posted because the grid's refusal opens a message box; Edit returns only after that
            // box closes.
            IAsyncResult edit = Ui.Post(() => Edit(settings, label, address));
            Assert.Equal(label + " is not a valid Address", Ui.AnswerMessage());
            Ui.WaitUntilReturned(edit);
            Ui.Run(() =>
            {
                Edit(settings, "ServerPort", serverPort);
                Ui.Find<Button>(settings, "Btn_Ok").PerformClick();
            });
        }

        [Fact]
        public void ARowOfAnotherMakeIsRefused()
        {
            // Image 0 marks this row, whose Type column reads Tibbo.
            WaitForRow(form.LST_AutoDiscovery, "127.0.0.4", 0);
            Select(form.LST_AutoDiscovery, "127.0.0.4");
            // The double-click is raised through the list's own OnMouseDoubleClick, and it opens a
            // message box, so it is posted.
            IAsyncResult click = Ui.Post(() => Ui.Raise(form.LST_AutoDiscovery, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 10, 0)));
            Assert.Equal("Can't change commands for tibbo ", Ui.AnswerMessage());
            Ui.WaitUntilReturned(click);
            // Refused before any query, so no line ending in " G" was logged.
            Assert.DoesNotContain(Log(), l => l.EndsWith(" G"));
        }

        [Fact]
        public void SeveralDevicesGetOnlyTheValuesThatDifferFromTheirOwnRow()
        {
            FrmParams settings = OpenSettings(form.LST_AutoDiscovery, "Btn_Settings", "127.0.0.2", "127.0.0.3");
            Ui.Run(() =>
            {
                // The grid starts from the first device's row; the other pages' changes go to
                // every device.
                ((FrmParams.SetGetALLSettings)Grid(settings)).ServerPort = 7003;
                Ui.Find<RadioButton>(settings, "RadOn_Hide").Checked = true;
            });
            Ui.Post(() => Ui.Find<Button>(settings, "Btn_Ok").PerformClick());
            Assert.Equal("Are you sure ?", Ui.AnswerMessage("Yes"));
            // OK asks twice here, once for each selected device.
            Assert.Equal("Are you sure ?", Ui.AnswerMessage("Yes"));

            Ui.WaitUntil(() => Cell(form.LST_AutoDiscovery, "127.0.0.3", 4) == "7001", "the list to show the new values");
            AssertSent("*S", "127.0.0.2 *SPR7003", "127.0.0.2 *SRN1", "127.0.0.3 *SPN7001/PS10.0.0.10/DH1", "127.0.0.3 *SRN1");
        }

        [Fact]
        public void TheSettingsQueryGivesUpOnADeviceThatDoesNotAnswer()
        {
            WaitForRow(form.LST_AutoDiscovery, "127.0.0.2");
            // The stand-in stops, and a socket of the test's own takes the device's address
            // without ever answering.
            standIn.Dispose();
            // The StandIn's socket is closed first, so this socket can take the same address and
            // port.
            using (UdpClient device = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), StandIn.Port)))
            {
                // If the window never queries, Receive throws after ten seconds instead of
                // blocking the test.
                device.Client.ReceiveTimeout = 10000;
                Select(form.LST_AutoDiscovery, "127.0.0.2");
                Ui.Post(() => Ui.Find<Button>(form, "Btn_Settings").PerformClick());
                FrmParams settings = Ui.WaitForForm<FrmParams>();
                IPEndPoint query = null;
                // query receives the sender's endpoint, whose port is the one the window's query
                // socket holds.
                Assert.Equal("G", Encoding.ASCII.GetString(device.Receive(ref query)));
                Ui.Run(() => settings.Close());
                // The query's port is free once its socket is closed.
                Ui.WaitUntil(() => CanBind(query.Port), "the query to close its socket", 15000);
            }
        }

        private static bool CanBind(int port)
        {
            try
            {
                using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    // Reuse is turned off, so the bind fails with SocketException while any other
                    // socket still holds the port.
                    socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                    socket.Bind(new IPEndPoint(IPAddress.Any, port));
                }
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void DebugLastErrorBeepFactoryDefaultAndRestartGoToEachSelectedDevice()
        {
            FrmParams settings = OpenSettings(form.LST_AutoDiscovery, "Btn_Settings", "127.0.0.2", "127.0.0.3");
            ShowTab(settings, "Tab_Debug");
            Ui.Run(() => Ui.Find<Button>(settings, "Btn_Debug").PerformClick());
            // Six lines fill the list once both devices have answered "*D".
            Ui.WaitUntil(() => Ui.Find<ListBox>(settings, "Lst_Debug").Items.Count == 6, "both debug replies");
            Assert.Contains("Debug Store at 127.0.0.3: firmware 1.50.2, debug off, server 10.0.0.11:7003", Ui.Run(() => Ui.Find<ListBox>(settings, "Lst_Debug").Items.Cast<string>().ToArray()));
            Ui.Run(() => Ui.Find<Button>(settings, "btn_LastError").PerformClick());
            ShowTab(settings, "Tab_Advanced");
            Ui.Run(() => Ui.Find<Button>(settings, "btn_Beep").PerformClick());
            Ui.Run(() => Ui.Find<Button>(settings, "btn_factoryDefault").PerformClick());
            // Factory Default is the last command of this window; it closes the window.
            Ui.WaitUntil(() => settings.IsDisposed || !settings.Visible, "Factory Default to close the window");

            // The wait in OpenSettings lets this open only after the first window's click has
            // returned.
            settings = OpenSettings(form.LST_AutoDiscovery, "Btn_Settings", "127.0.0.2", "127.0.0.3");
            ShowTab(settings, "Tab_Debug");
            Ui.Run(() => Ui.Find<Button>(settings, "Btn_Restart").PerformClick());
            // Only the restart is waited for. The other commands were sent through the first
            // window, which has already closed, so they are read straight from the log.
            AssertSent("*R", "127.0.0.2 *R", "127.0.0.3 *R");
            Assert.Equal(new[] { "127.0.0.2 *D", "127.0.0.3 *D" }, Sent("*D"));
            Assert.Equal(new[] { "127.0.0.2 *SER", "127.0.0.3 *SER" }, Sent("*SER"));
            Assert.Equal(new[] { "127.0.0.2 *SBZ2", "127.0.0.3 *SBZ2" }, Sent("*SBZ2"));
            Assert.Equal(new[] { "127.0.0.2 *SFD", "127.0.0.3 *SFD" }, Sent("*SFD"));
        }

        [Fact]
        public void SaveWritesTheSettingsToAFileAndLoadReadsThemBack()
        {
            // The test deletes the file at the end; OpenInFolder below points both file dialogs at
            // the tests' folder.
            string file = TempFile(".NORDEVEL");
            FrmParams settings = OpenSettings(form.LST_AutoDiscovery, "Btn_Settings", "127.0.0.2");
            Ui.Run(() =>
            {
                Ui.OpenInFolder(settings, "SavDeviceDlg", "OpnDeviceDlg");
                Ui.Find<RadioButton>(settings, "RadOn_Hide").Checked = true;
                Ui.Find<TextBox>(settings, "txt_UdpRetry").Text = "6";
            });
            // Posted because Save opens a file dialog and then the "Saved Successfully" box.
            Ui.Post(() => Ui.Find<Button>(settings, "btn_Save").PerformClick());
            Ui.AnswerFile(file);
            Assert.Equal("Saved Successfully", Ui.AnswerMessage());

            Ui.Run(() =>
            {
                // Every saved value is changed here so that Load has something to restore.
                Ui.Find<RadioButton>(settings, "RadOff_Hide").Checked = true;
                Ui.Find<TextBox>(settings, "txt_UdpRetry").Text = "9";
                ((FrmParams.AppSettings)Grid(settings)).ServerPort = 1;
            });
            Ui.Post(() => Ui.Find<Button>(settings, "Btn_load").PerformClick());
            Ui.AnswerFile(file);
            Ui.WaitUntil(() => Ui.Find<TextBox>(settings, "txt_UdpRetry").Text == "6", "the loaded values");
            Ui.Run(() =>
            {
                Assert.True(Ui.Find<RadioButton>(settings, "RadOn_Hide").Checked);
                // 7001 is the saved value, not the 1 set just before the load.
                Assert.Equal(7001, ((FrmParams.AppSettings)Grid(settings)).ServerPort);
                settings.Close();
            });
        }
    }
}
