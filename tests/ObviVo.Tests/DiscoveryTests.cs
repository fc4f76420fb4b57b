/*
 * Checks what Form1's two lists show once devices answer. AutoDiscovery covers the rows, their
 * colours, the device count, which rows let Settings open, and later passes from Refresh and from
 * the menu. AddressBook covers the query of each address in the book, the placeholder row for an
 * address that gets no answer, and the refresh pass. Each nested class is a ProgramTest, so every
 * test starts from a new window and StandIn.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ObviVo.Tests
{
    public class DiscoveryTests
    {
        public class AutoDiscovery : ProgramTest
        {
            [Fact]
            public void ListsEachDeviceUnderItsOwnAddressWithEachValueInItsColumn()
            {
                WaitForDevices();
                Ui.Run(() =>
                {
                    // The row holds the device's values in the order of the list's columns, with
                    // DHCP shown as "1-Enable".
                    Assert.Equal(new[] { "00:1A:2B:3C:4D:01", "127.0.0.2", "1-Enable", "100201", "7001", "1.40.14", "255.0.0.0", "127.0.0.1", "10.0.0.10", "7001", "Front door", "ENG", "Lobby" },
                        Row(form.LST_AutoDiscovery, "127.0.0.2").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                    // Column 11 is Type.
                    Assert.Equal("Tibbo", Row(form.LST_AutoDiscovery, "127.0.0.4").SubItems[11].Text);
                    // The text has two spaces before the count.
                    Assert.Equal("Total =  3", Ui.Find<Label>(form, "lblNumberOfDevices").Text);
                    // The first pass has no earlier one, so every device is new.
                    Assert.All(form.LST_AutoDiscovery.Items.Cast<ListViewItem>(), i => Assert.Equal(Color.Blue, i.ForeColor));
                });

                Select(form.LST_AutoDiscovery, "127.0.0.3");
                // A row of type LIT enables both the Settings button and the menu item; the Tibbo
                // row below disables both.
                Assert.True(Ui.Run(() => Ui.Find<Button>(form, "Btn_Settings").Enabled && Ui.Menu(form, "&Device", "Settings").Enabled));
                Select(form.LST_AutoDiscovery, "127.0.0.4");
                Assert.False(Ui.Run(() => Ui.Find<Button>(form, "Btn_Settings").Enabled || Ui.Menu(form, "&Device", "Settings").Enabled));
            }

            [Fact]
            public void RefreshRediscoversAndShowsOnlyTheDevicesNewSinceTheLastPassInBlue()
            {
                WaitForRow(form.LST_AutoDiscovery, "127.0.0.3");
                FrmParams.SetCommands("127.0.0.3", "*SIP127.0.0.13");
                WaitForLog("127.0.0.13 moved here");

                Ui.Run(() => Ui.Find<Button>(form, "Btn_Refresh").PerformClick());
                WaitForRow(form.LST_AutoDiscovery, "127.0.0.13");
                WaitForRow(form.LST_AutoDiscovery, "127.0.0.2");
                Assert.Equal(Color.Blue, Ui.Run(() => Row(form.LST_AutoDiscovery, "127.0.0.13").ForeColor));
                Assert.NotEqual(Color.Blue, Ui.Run(() => Row(form.LST_AutoDiscovery, "127.0.0.2").ForeColor));

                // Access mode's Auto-Discovery comes back from the other tab and discovers again.
                // A pass closed early sends fewer probes, so they are counted from here.
                ShowAddressBook();
                int probes = Log().Count(l => l == "127.0.0.1 X");
                Ui.Run(() => Ui.Menu(form, "&Access mode", "Auto-Discovery of local Servers").PerformClick());
                // The menu item switches back to the Auto Discovery tab.
                Assert.Equal(0, Ui.Run(() => form.tab_Devices.SelectedIndex));
                Ui.WaitUntil(() => Log().Count(l => l == "127.0.0.1 X") >= probes + 3, "a third pass of three probes");
                WaitForRow(form.LST_AutoDiscovery, "127.0.0.13");
            }
        }

        public class AddressBook : ProgramTest
        {
            [Fact]
            public void EachAddressIsQueriedAndOnlyTheAnsweringOneIsFilledIn()
            {
                WriteAddressBook("127.0.0.2", "127.0.0.9");
                ShowAddressBook();
                WaitForRow(form.LST_AddressBook, "127.0.0.2");
                // Image 2 marks the row of an address that never answered.
                WaitForRow(form.LST_AddressBook, "127.0.0.9", 2);
                Assert.Equal("00:1A:2B:3C:4D:01", Cell(form.LST_AddressBook, "127.0.0.2", 0));
                // Column 0 is the MAC and column 12 the Name, filled in from the answer.
                Assert.Equal("Lobby", Cell(form.LST_AddressBook, "127.0.0.2", 12));

                Select(form.LST_AddressBook, "127.0.0.9");
                Ui.Post(() => Ui.Find<Button>(form, "BtnAddress_settings").PerformClick());
                // Posted because Settings on an address with no answer opens this message box.
                Assert.StartsWith("There was no response from this device.", Ui.AnswerMessage());

                Ui.Run(() => Ui.Find<Button>(form, "BTNAddress_Refresh").PerformClick());
                Ui.WaitUntil(() => Log().Count(l => l == "127.0.0.2 X") == 2, "a second query");
                // The button stays disabled until the pass has queried every address.
                Ui.WaitUntil(() => Ui.Find<Button>(form, "BTNAddress_Refresh").Enabled, "the end of the pass");
                WaitForRow(form.LST_AddressBook, "127.0.0.2");
            }
        }
    }
}
