/*
 * Builds the language choice from the language files found in the program folder. Each entry shows
 * the code's native name when the culture is known. The parallel list codes holds the code behind
 * each list entry. OK passes the selected code to Language.SetLang before closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// Lists the languages that have a language file beside the program: English in
    /// language.xml, any other in language_{code}.xml. OK makes the chosen one the program's
    /// language (Language.SetLang); Form_main then refreshes its texts.
    /// </summary>
    public class Form_language : Form
    {
        private Label labelLanguage;
        private ListBox listBoxLanguage;
        private Button buttonOK;
        private Button buttonCancel;

        //listBoxLanguage各项对应的语言代码
        private List<string> codes = new List<string>();

        public Form_language()
        {
            InitializeComponent();
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        private void InitializeComponent()
        {
            this.labelLanguage = new Label();
            this.listBoxLanguage = new ListBox();
            this.buttonOK = new Button();
            this.buttonCancel = new Button();
            this.SuspendLayout();
            this.labelLanguage.Location = new Point(12, 12);
            this.labelLanguage.Name = "labelLanguage";
            this.labelLanguage.Size = new Size(200, 20);
            this.labelLanguage.Text = "Language";
            this.listBoxLanguage.Location = new Point(12, 35);
            this.listBoxLanguage.Name = "listBoxLanguage";
            this.listBoxLanguage.Size = new Size(200, 80);
            this.buttonOK.Location = new Point(12, 125);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new Size(95, 25);
            this.buttonOK.Text = "OK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(117, 125);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(95, 25);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(224, 162);
            this.Controls.Add(this.labelLanguage);
            this.Controls.Add(this.listBoxLanguage);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_language";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Language";
            this.Load += new EventHandler(this.Form_language_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Lists English when language.xml exists and every language_{code}.xml, and selects the
        /// language kept in MyConfig.INI.
        /// </summary>
        private void Form_language_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            if (File.Exists(Application.StartupPath + "\\language.xml"))
            {
                AddLanguage("en");
            }
            foreach (string file in Directory.GetFiles(Application.StartupPath, "language_*.xml"))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                // The code is the text after the first underscore; for language_de.xml it is de.
                AddLanguage(name.Substring(name.IndexOf('_') + 1));
            }
            // If the saved language has no file, IndexOf gives -1 and nothing is selected.
            listBoxLanguage.SelectedIndex = codes.IndexOf(Language.ReadDefaultLanguage());
        }

        private void AddLanguage(string code)
        {
            string name = code;
            try
            {
                // GetCultureInfo throws CultureNotFoundException for unknown codes; a known code
                // such as de becomes Deutsch.
                name = CultureInfo.GetCultureInfo(code).NativeName;
            }
            catch (CultureNotFoundException)
            {
                // An unknown code is listed as it is.
            }
            // Items and codes are appended together, so an index into the list is also an index
            // into codes.
            codes.Add(code);
            listBoxLanguage.Items.Add(name);
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // With nothing selected, OK does nothing and the dialog stays open.
            if (listBoxLanguage.SelectedIndex == -1)
            {
                return;
            }
            Language.SetLang(codes[listBoxLanguage.SelectedIndex]);
            DialogResult = DialogResult.OK;
        }
    }
}
