using System;
using System.Drawing;
using System.Windows.Forms;
using Keyence.AS.IvpConverter.Models;
using Keyence.AS.IvpConverter.Properties;

namespace Keyence.AS.IvpConverter.Views.Forms
{
    /// <summary>
    /// Progress of a long job: a message, a bar (running without end until a maximum is set) and an optional
    /// cancel button. The dialog has no close box; the job's owner closes it.
    /// </summary>
    internal class FrmProgressBar : Form
    {
        private readonly Label lblMessage = new Label();
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Button btnCancel = new Button();
        private bool showCancel;

        /// <summary>
        /// Raised when the cancel button is pushed.
        /// </summary>
        public event EventHandler Canceled;

        public FrmProgressBar()
        {
            lblMessage.SetBounds(12, 12, 320, 35);
            progressBar.Style = ProgressBarStyle.Marquee;
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = StringResources.SID_BTN_CANCEL;
            btnCancel.Visible = false;
            btnCancel.Click += delegate { Canceled?.Invoke(this, EventArgs.Empty); };
            Controls.AddRange(new Control[] { lblMessage, progressBar, btnCancel });
            Text = Controllers.AppCtrl.AppName;
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            FontManager.SetCultureFont(this);
            Relayout();
        }

        public string Message
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        /// <summary>
        /// The value of a full bar; above 0 the bar stops running and shows <see cref="Value"/>.
        /// </summary>
        public int MaxValue
        {
            get { return progressBar.Maximum; }
            set
            {
                progressBar.Maximum = Math.Max(value, 0);
                progressBar.Style = value > 0 ? ProgressBarStyle.Continuous : ProgressBarStyle.Marquee;
            }
        }

        public int Value
        {
            get { return progressBar.Value; }
            set { progressBar.Value = Math.Min(Math.Max(value, 0), progressBar.Maximum); }
        }

        public bool ShowCancel
        {
            get { return showCancel; }
            set { showCancel = btnCancel.Visible = value; Relayout(); }
        }

        public bool EnableCancel
        {
            set { btnCancel.Enabled = value; }
        }

        public int MessageLabelHeight
        {
            get { return lblMessage.Height; }
            set { lblMessage.Height = value; Relayout(); }
        }

        /// <summary>
        /// Places the bar below the message and the cancel button below the bar, and fits the window to them.
        /// </summary>
        private void Relayout()
        {
            progressBar.SetBounds(12, lblMessage.Bottom + 6, 320, 18);
            btnCancel.Location = new Point(257, progressBar.Bottom + 10);
            ClientSize = new Size(344, (showCancel ? btnCancel.Bottom : progressBar.Bottom) + 12);
        }
    }
}
