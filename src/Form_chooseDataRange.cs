/*
 * Lets the user pick a time window of the logger CSV before it is opened. On load it scans the
 * file once and puts the first and last row times into the two pickers. If the file has no rows or
 * cannot be read, it shows a message and cancels itself. OK checks the order of the two times and
 * copies them into the public startTime and endTime fields for the caller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// Asks which time range of the logger CSV Form_main.OpenFileName to open. It offers the
    /// file's first and last times, and OK sets startTime and endTime.
    /// </summary>
    public class Form_chooseDataRange : Form
    {
        public DateTime startTime;
        public DateTime endTime;

        private Label labelStart;
        private Label labelEnd;
        private DateTimePicker dateTimePickerStart;
        private DateTimePicker dateTimePickerEnd;
        private Button buttonOK;
        private Button buttonCancel;
        private string promptInfo1 = "The file holds no data rows.";
        private string promptInfo2 = "The start time must not be after the end time.";

        public Form_chooseDataRange()
        {
            InitializeComponent();
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        private void InitializeComponent()
        {
            this.labelStart = new Label();
            this.labelEnd = new Label();
            this.dateTimePickerStart = new DateTimePicker();
            this.dateTimePickerEnd = new DateTimePicker();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelStart.Location = new Point(12, 18);
            this.labelStart.Name = "labelStart";
            this.labelStart.Size = new Size(80, 20);
            this.labelStart.Text = "Start time";
            this.labelEnd.Location = new Point(12, 52);
            this.labelEnd.Name = "labelEnd";
            this.labelEnd.Size = new Size(80, 20);
            this.labelEnd.Text = "End time";
            this.dateTimePickerStart.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePickerStart.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerStart.Location = new Point(100, 15);
            this.dateTimePickerStart.Name = "dateTimePickerStart";
            this.dateTimePickerStart.Size = new Size(180, 20);
            this.dateTimePickerEnd.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePickerEnd.Format = DateTimePickerFormat.Custom;
            this.dateTimePickerEnd.Location = new Point(100, 49);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new Size(180, 20);
            this.buttonOK.Location = new Point(100, 88);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(85, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(195, 88);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(85, 25);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(300, 128);
            this.Controls.Add(this.labelStart);
            this.Controls.Add(this.labelEnd);
            this.Controls.Add(this.dateTimePickerStart);
            this.Controls.Add(this.dateTimePickerEnd);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_chooseDataRange";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choose Data Range";
            this.Load += new EventHandler(this.Form_chooseDataRange_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Offers the times of the first and last data rows, then closes the progress dialog
        /// Form_main shows while the file is read.
        /// </summary>
        private void Form_chooseDataRange_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            string first = null;
            string last = null;
            string message = promptInfo1;
            try
            {
                using (StreamReader sr = new StreamReader(Form_main.OpenFileName))
                {
                    // The first line is the header and carries no time.
                    sr.ReadLine();
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        // Scanning stops at the first line with no comma, so rows after it are
                        // never offered.
                        if (line.IndexOf(',') == -1)
                            break;
                        if (first == null)
                            first = line;
                        last = line;
                    }
                }
                if (first != null)
                {
                    // The time is the text before the first comma; a value that cannot be parsed
                    // throws and is handled below.
                    dateTimePickerStart.Value = DateTime.Parse(first.Substring(0, first.IndexOf(',')));
                    dateTimePickerEnd.Value = DateTime.Parse(last.Substring(0, last.IndexOf(',')));
                }
            }
            catch (Exception exp)
            {
                // Clearing first sends every read or parse error down the message-and-cancel path
                // below.
                first = null;
                message = exp.Message;
            }
            Form_main.progressForm.SetProgressValue(100);
            if (first == null)
            {
                MessageBox.Show(message);
                // Setting DialogResult while the modal dialog loads closes it, so the caller sees
                // Cancel.
                DialogResult = DialogResult.Cancel;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Equal start and end times are accepted.
            if (dateTimePickerStart.Value > dateTimePickerEnd.Value)
            {
                MessageBox.Show(promptInfo2);
                return;
            }
            startTime = dateTimePickerStart.Value;
            endTime = dateTimePickerEnd.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
