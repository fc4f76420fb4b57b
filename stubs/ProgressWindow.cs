// Stand-in for the outside MWA.Progress progress window: a small form with a progress bar and
// a Cancel button. The IProgressCallback members are called from a worker thread, so each of
// them waits for the window to be shown and then does its work on the window's own thread.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace MWA.Progress
{
    public interface IProgressCallback
    {
        void Begin(int minimum, int maximum);
        void StepTo(int val);
        void End();
        bool IsAborting { get; }
    }

    public class ProgressWindow : Form, IProgressCallback
    {
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Button cancelButton = new Button();
        private readonly ManualResetEvent shownEvent = new ManualResetEvent(false);
        private volatile bool aborting = false;
        private bool ended = false;

        public ProgressWindow()
        {
            progressBar.SetBounds(12, 12, 280, 23);
            cancelButton.SetBounds(217, 45, 75, 23);
            cancelButton.Text = "Cancel";
            cancelButton.Click += new EventHandler(cancelButton_Click);
            Controls.Add(progressBar);
            Controls.Add(cancelButton);
            ClientSize = new Size(304, 80);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }

        public bool IsAborting
        {
            get { return aborting; }
        }

        public void Begin(int minimum, int maximum)
        {
            OnWindowThread(delegate
            {
                progressBar.Minimum = minimum;
                progressBar.Maximum = maximum;
                progressBar.Value = minimum;
            });
        }

        public void StepTo(int val)
        {
            OnWindowThread(delegate { progressBar.Value = val; });
        }

        public void End()
        {
            OnWindowThread(delegate
            {
                ended = true;
                Close();
            });
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            shownEvent.Set();
        }

        // Only End closes the window; any other close asks the work to stop, as Cancel does.
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!ended)
            {
                e.Cancel = true;
                aborting = true;
            }
            base.OnFormClosing(e);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            aborting = true;
            cancelButton.Enabled = false;
        }

        private void OnWindowThread(MethodInvoker work)
        {
            shownEvent.WaitOne();
            Invoke(work);
        }
    }
}
