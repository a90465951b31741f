/*
 * A fixed dialog showing the program name and the assembly version, with its texts translated
 * through Language.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// Shows the program's name, as the ribbon's title shows it, and its version.
    /// </summary>
    public class Form_about : Form
    {
        private Label labelName;
        private Label labelVersion;
        private Button buttonOK;

        public Form_about()
        {
            InitializeComponent();
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        private void InitializeComponent()
        {
            this.labelName = new Label();
            this.labelVersion = new Label();
            this.buttonOK = new Button();
            this.SuspendLayout();
            this.labelName.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            this.labelName.Location = new Point(12, 15);
            this.labelName.Name = "labelName";
            this.labelName.Size = new Size(240, 28);
            this.labelName.Text = "PQA View";
            this.labelName.TextAlign = ContentAlignment.MiddleCenter;
            this.labelVersion.Location = new Point(12, 50);
            this.labelVersion.Name = "labelVersion";
            this.labelVersion.Size = new Size(240, 20);
            this.labelVersion.Text = "Version";
            this.labelVersion.TextAlign = ContentAlignment.MiddleCenter;
            this.buttonOK.DialogResult = DialogResult.OK;
            this.buttonOK.Location = new Point(90, 85);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(85, 25);
            this.buttonOK.Text = "OK";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonOK;
            this.ClientSize = new Size(264, 122);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelVersion);
            this.Controls.Add(this.buttonOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_about";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.Load += new EventHandler(this.Form_about_Load);
            this.ResumeLayout(false);
        }

        private void Form_about_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            // Appended after RefreshLanguage, so the translated label text comes before the
            // version number.
            labelVersion.Text += " " + typeof(Form_about).Assembly.GetName().Version;
        }
    }
}
