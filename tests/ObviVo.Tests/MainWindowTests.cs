/*
 * Checks Form1 with and without answering devices. WithoutDevices starts no StandIn, so it can
 * test the window's layout, About, and adding and removing address-book entries without anything
 * answering. WithDevices tests the CSV export of each list and sorting by column. Each nested
 * class is a ProgramTest, with a fresh window and an empty address book for each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ini;
using Xunit;

namespace ObviVo.Tests
{
    public class MainWindowTests
    {
        public class WithoutDevices : ProgramTest
        {
            /// <summary>
            /// false starts no StandIn, so the address-book rows stay placeholders.
            /// </summary>
            public WithoutDevices() : base(false)
            {
            }

            [Fact]
            public void StartsWithItsMenusTabsAndColumns()
            {
                Ui.Run(() =>
                {
                    Assert.True(form.Visible);
                    Assert.NotNull(form.Icon);
                    Assert.Equal(new[] { "Auto Discovery", "Address Book" }, form.tab_Devices.TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.All(new[] { form.LST_AutoDiscovery, form.LST_AddressBook }, list =>
                    {
                        Assert.Equal(new[] { "MAC", "Device IP", "DHCP", "Serial", "D-Port", "Firmware", "Subnet Mask", "Gateway", "Server IP", "S-Port", "Description", "Type", "Name" }, list.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                        // Each list uses three images; the tests use 0 for the Tibbo row, 1 for a
                        // device that answered and 2 for an address with no answer.
                        Assert.Equal(3, list.SmallImageList.Images.Count);
                    });
                    // Every item in every top menu's drop-down has an image.
                    Assert.All(form.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()), item => Assert.NotNull(item.Image));
                });
            }

            [Fact]
            public void AboutOpensAndCloses()
            {
                // Posted because About is shown as a modal window.
                Ui.Post(() => Ui.Menu(form, "&Help", "About").PerformClick());
                AboutNORDEVEL about = Ui.WaitForForm<AboutNORDEVEL>();
                Ui.Run(() => Ui.Find<Button>(about, "Btn_Ok").PerformClick());
                Ui.WaitUntil(() => about.IsDisposed || !about.Visible, "About to close");
            }

            [Fact]
            public void AddSavesAValidAddressAndRefusesAnInvalidOne()
            {
                WriteAddressBook("127.0.0.8");
                ShowAddressBook();
                Ui.Post(() => Ui.Find<Button>(form, "Btn_Add").PerformClick());
                AddToAddressBook add = Ui.WaitForForm<AddToAddressBook>();

                // Posted because the refusal opens a message box.
                IAsyncResult refused = Ui.Post(() =>
                {
                    Ui.Find<TextBox>(add, "txt_IPAddress").Text = "300.1.1.1";
                    Ui.Find<Button>(add, "Btn_Ok").PerformClick();
                });
                Assert.Equal("300.1.1.1 is not a valid Address", Ui.AnswerMessage());
                Ui.WaitUntilReturned(refused);
                // The refused address leaves the file as it was.
                Assert.Equal(new[] { "IP1=127.0.0.8" }, new IniFile(Program.AddressBook).ReadSection("Address"));

                Ui.Post(() =>
                {
                    Ui.Find<TextBox>(add, "txt_IPAddress").Text = "127.0.0.7";
                    Ui.Find<Button>(add, "Btn_Ok").PerformClick();
                });
                // No device answers there, so the row stays a placeholder with the warning icon.
                WaitForRow(form.LST_AddressBook, "127.0.0.7", 2);
                // The new entry gets the next key, IP2.
                Assert.Equal(new[] { "IP1=127.0.0.8", "IP2=127.0.0.7" }, new IniFile(Program.AddressBook).ReadSection("Address"));
            }

            [Fact]
            public void RemoveTakesTheSelectedAddressOutOfTheFileAndTheList()
            {
                WriteAddressBook("127.0.0.8", "127.0.0.9");
                ShowAddressBook();
                // Waiting for the last row means both entries are listed before one is removed.
                WaitForRow(form.LST_AddressBook, "127.0.0.9", 2);
                Select(form.LST_AddressBook, "127.0.0.8");
                Ui.Run(() => Ui.Find<Button>(form, "Btn_Remove").PerformClick());

                Ui.WaitUntil(() => form.LST_AddressBook.Items.Count == 1 && form.LST_AddressBook.Items[0].SubItems[1].Text == "127.0.0.9", "the list without 127.0.0.8");
                // The kept entry keeps its key IP2; the remaining keys are not renumbered.
                Assert.Equal(new[] { "IP2=127.0.0.9" }, new IniFile(Program.AddressBook).ReadSection("Address"));
            }
        }

        public class WithDevices : ProgramTest
        {
            [Fact]
            public void ExportWritesTheShownListAsCsv()
            {
                WaitForDevices();
                string discovered = TempFile(".csv");
                // Posted because the export opens a file dialog, which AnswerFile fills in.
                Ui.Post(() => Ui.Find<Button>(form, "Btn_Save").PerformClick());
                Ui.AnswerFile(discovered);
                Ui.WaitUntil(() => File.Exists(discovered), "the export");
                string[] lines = File.ReadAllLines(discovered);
                Assert.Equal("MAC,Device IP,DHCP,Serial,D-Port,Firmware,Subnet Mask,Gateway,Server IP,S-Port,Description,Type,Name", lines[0]);
                Assert.Contains("00:1A:2B:3C:4D:01,127.0.0.2,1-Enable,100201,7001,1.40.14,255.0.0.0,127.0.0.1,10.0.0.10,7001,Front door,ENG,Lobby", lines);
                // The header plus one line for each of the three discovered devices.
                Assert.Equal(4, lines.Length);

                WriteAddressBook("127.0.0.3");
                ShowAddressBook();
                WaitForRow(form.LST_AddressBook, "127.0.0.3");
                string book = TempFile(".csv");
                // The File menu's Export on the Address Book tab writes that tab's list, under the
                // same header.
                Ui.Post(() => Ui.Menu(form, "&File", "Export").PerformClick());
                Ui.AnswerFile(book);
                Ui.WaitUntil(() => File.Exists(book), "the export");
                Assert.Equal(new[] { lines[0], "00:1A:2B:3C:4D:02,127.0.0.3,0-Disable,100202,7002,1.50.2,255.0.0.0,127.0.0.1,10.0.0.11,7003,Back door,LIT,Store" }, File.ReadAllLines(book));
            }

            [Fact]
            public void AColumnClickSortsByItAndASecondOneReverses()
            {
                WaitForDevices();
                // Column 4 is D-Port; the first click sorts ascending.
                Ui.Run(() => Ui.Raise(form.LST_AutoDiscovery, "OnColumnClick", new ColumnClickEventArgs(4)));
                Assert.Equal(new[] { "1001", "7001", "7002" }, Ui.Run(() => form.LST_AutoDiscovery.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray()));
                // A second click on the same column reverses the order.
                Ui.Run(() => Ui.Raise(form.LST_AutoDiscovery, "OnColumnClick", new ColumnClickEventArgs(4)));
                Assert.Equal(new[] { "7002", "7001", "1001" }, Ui.Run(() => form.LST_AutoDiscovery.Items.Cast<ListViewItem>().Select(i => i.SubItems[4].Text).ToArray()));
            }
        }
    }
}
