using System;
using System.Drawing;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// Progress dialog. SetProgressValue may be called from any thread, also before the dialog is
    /// shown; 100 closes it.
    /// </summary>
    public class Form_progress : Form
    {
        private ProgressBar progressBar1;
        private Label labelInfo;
        private string promptInfo1 = "Please wait...";
        private volatile bool bFinished = false;

        public Form_progress()
        {
            InitializeComponent();
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        private void InitializeComponent()
        {
            this.progressBar1 = new ProgressBar();
            this.labelInfo = new Label();
            this.SuspendLayout();
            this.labelInfo.Location = new Point(12, 12);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new Size(300, 20);
            this.progressBar1.Location = new Point(12, 38);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 23);
            this.ClientSize = new Size(324, 75);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Form_progress";
            this.Text = "Progress";
            this.Load += new EventHandler(this.Form_progress_Load);
            this.Shown += new EventHandler(this.Form_progress_Shown);
            this.ResumeLayout(false);
        }

        private void Form_progress_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            labelInfo.Text = promptInfo1;
        }

        /// <summary>
        /// A 100 that came before the dialog was shown closes it as soon as it shows.
        /// </summary>
        private void Form_progress_Shown(object sender, EventArgs e)
        {
            if (bFinished)
                Finish();
        }

        public void SetProgressValue(int value)
        {
            if (value >= 100)
                bFinished = true;
            if (!IsHandleCreated)
                return;
            if (InvokeRequired)
            {
                try
                {
                    BeginInvoke(new Action<int>(SetProgressValue), value);
                }
                catch (InvalidOperationException)
                {
                    // The dialog closed meanwhile.
                }
                return;
            }
            progressBar1.Value = Math.Max(0, Math.Min(100, value));
            if (bFinished)
                Finish();
        }

        /// <summary>
        /// Ends the dialog. Mono ignores Close on a modal dialog while another thread shows a
        /// modal dialog of its own, but it honours a DialogResult.
        /// </summary>
        private void Finish()
        {
            if (Modal)
                DialogResult = DialogResult.OK;
            else
                Close();
        }
    }
}
