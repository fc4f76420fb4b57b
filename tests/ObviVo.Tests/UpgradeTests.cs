using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MWA.Progress;
using Xunit;

namespace ObviVo.Tests
{
    public class UpgradeTests : ProgramTest
    {
        // Picks the image in the file dialog, confirms, and returns the progress window.
        private ProgressWindow Upgrade(ListView list, string button, int length)
        {
            string image = TempFile(".bin");
            byte[] data = new byte[length];
            // Seeding with the length gives the same bytes on every run for a given size.
            new Random(length).NextBytes(data);
            File.WriteAllBytes(image, data);
            WaitForRow(list, "127.0.0.2");
            Select(list, "127.0.0.2");
            Ui.Post(() => Ui.Find<Button>(form, button).PerformClick());
            Ui.AnswerFile(image);
            // The exact prompt text, trailing space included.
            Assert.Equal("Are you sure ? ", Ui.AnswerMessage("Yes"));
            return Ui.WaitForForm<ProgressWindow>();
        }

        [Fact]
        public void ASignedImageIsUploadedBlockByBlockCommittedAndTheDeviceRestarted()
        {
            // Three 1024-byte blocks and four more bytes; the unsigned test drops those four bytes
            // and is refused.
            ProgressWindow progress = Upgrade(form.LST_AutoDiscovery, "BtnUpgardeAutoDiscovery", 3 * 1024 + 4);
            Assert.Equal("Upgrade Firmware Completed Successfully !!" + Environment.NewLine + "The device will restart.", Ui.AnswerMessage());
            WaitForLog("127.0.0.2 *R");
            Assert.Equal(new[] { "127.0.0.2 *Q3/ (8 bytes)", "127.0.0.2 *U000", "127.0.0.2 *U001", "127.0.0.2 *U002", "127.0.0.2 *N", "127.0.0.2 *R" },
                Log().Where(l => l.StartsWith("127.0.0.2 *")).Select(l => l.StartsWith("127.0.0.2 *U") ? l.Substring(0, 15) : l));
            Ui.WaitUntil(() => progress.IsDisposed || !progress.Visible, "the progress window to close");
        }

        [Fact]
        public void AnUnsignedImageIsRefusedBeforeAnythingIsSent()
        {
            WriteAddressBook("127.0.0.2");
            ShowAddressBook();
            ProgressWindow progress = Upgrade(form.LST_AddressBook, "BTNUpgradeAddressbook", 3 * 1024);
            Assert.Equal("Cann't update Unsigned Bin File", Ui.AnswerMessage());
            Ui.WaitUntil(() => progress.IsDisposed || !progress.Visible, "the progress window to close");
            Assert.DoesNotContain(Log(), l => l.Contains("*Q") || l.Contains("*U"));
        }

        [Fact]
        public void CancelStopsTheUploadAndCancelsItOnTheDevice()
        {
            // Enough blocks that the upload is still running when Cancel is pressed.
            ProgressWindow progress = Upgrade(form.LST_AutoDiscovery, "BtnUpgardeAutoDiscovery", 20000 * 1024 + 4);
            Ui.WaitUntil(() => Log().Any(l => l.StartsWith("127.0.0.2 *U010")), "some blocks to go out");
            Ui.Run(() => progress.Controls.OfType<Button>().Single(b => b.Text == "Cancel").PerformClick());
            // Cancelling sends this to the device, and no commit follows.
            WaitForLog("127.0.0.2 *Q0");
            Ui.WaitUntil(() => progress.IsDisposed || !progress.Visible, "the progress window to close");
            Assert.DoesNotContain(Log(), l => l.Contains("*N"));
        }
    }
}
