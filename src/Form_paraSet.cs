/*
 * Keeps the analysis settings in statics that outlive the dialog. The static constructor fills
 * them with the built-in limits, and Form_paraSet_Load copies them into an 88-row grid whose row
 * index equals the bChoose index. SaveUserLimits copies the grid back in the same order. The
 * Analysis button picks the analysis from the radio buttons, and only the user-limits mode writes
 * the grid back before Form_EN50160 opens. GOST opens on the logger without these settings being
 * read here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// User Analysis of a logger tab: EN50160 with its built-in limits, EN50160 with the user's
    /// own limits, or GOST. Analysis opens Form_EN50160 or Form_GOST on the logger; this dialog
    /// stays open for another analysis until Exit. The user's limits go to the statics that
    /// Form_EN50160 reads, so they are offered again the next time.
    /// </summary>
    public class Form_paraSet : Form
    {
        /// <summary>
        /// One entry per grid row, in Form_EN50160's order: 0 and 1 are frequency 99.5%/100%; 2-4
        /// are voltage L1-L3 95%; 5-7 are voltage L1-L3 100%; 8 and 9 are unbalance 95%/100%;
        /// 10-12 are Plt L1-L3; 13-15 are THD L1-L3; 16-87 are harmonics h2-h25 of V1, V2, V3.
        /// </summary>
        public static bool[] bChoose = new bool[88];
        /// <summary>
        /// If a nominal value fails to parse in SaveUserLimits, 0 is left here, because TryParse
        /// writes its out argument either way.
        /// </summary>
        public static float fFreq = 50;
        public static float fVolt = 230;
        /// <summary>Lower and upper band edges, in percent of the nominal value, of rows 0-7.</summary>
        public static float[,] fPercentMinMax = new float[8, 2] { { -1, 1 }, { -6, 4 }, { -10, 10 }, { -10, 10 }, { -10, 10 }, { -15, 10 }, { -15, 10 }, { -15, 10 } };
        /// <summary>Upper limit of row i + 8 (percent; Plt has no unit).</summary>
        public static float[] fPercent = new float[80];

        /// <summary>
        /// The logger passed in, handed on unchanged to Form_GOST or Form_EN50160 on each Analysis
        /// click.
        /// </summary>
        private Form_logger formLogger;

        private GroupBox groupBoxMode;
        private RadioButton radioButtonEN50160;
        private RadioButton radioButtonUser;
        private RadioButton radioButtonGOST;
        private GroupBox groupBoxUser;
        private Label labelFreq;
        private TextBox textBoxFreq;
        private Label labelVolt;
        private TextBox textBoxVolt;
        private DataGridView dataGridView1;
        private Button buttonAnalysis;
        private Button buttonExit;
        private string promptInfo1 = "Please enter a number in every nominal value and limit.";
        private string headerInfo1 = "Parameter";
        private string headerInfo2 = "Lower limit (%)";
        private string headerInfo3 = "Upper limit (%)";

        /// <summary>
        /// The starting values are the built-in EN50160 limits, with every check chosen.
        /// </summary>
        static Form_paraSet()
        {
            // These are the upper limits of grid rows 8-15, stored as fPercent[0..7]; for example
            // fPercent[0] = 2 belongs to row 8, unbalance 95%.
            float[] fLimit = new float[] { 2, 2, 1, 1, 1, 8, 8, 8 };
            // There are 24 harmonic limits for h2-h25, reused for each of V1, V2 and V3 through (i
            // - 8) % 24. For example fPercent[40] is grid row 48, h10 V2, and gets fHarmonic[8] =
            // 0.5.
            float[] fHarmonic = new float[] { 2, 5, 1, 6, 0.5f, 5, 0.5f, 1.5f, 0.5f, 3.5f, 0.5f, 3, 0.5f, 0.5f, 0.5f,
                2, 0.5f, 1.5f, 0.5f, 0.5f, 0.5f, 1.5f, 0.5f, 1.5f };
            for (int i = 0; i < 88; i++)
            {
                bChoose[i] = true;
            }
            for (int i = 0; i < 80; i++)
            {
                fPercent[i] = i < 8 ? fLimit[i] : fHarmonic[(i - 8) % 24];
            }
        }

        public Form_paraSet(Form_logger logger)
        {
            InitializeComponent();
            // Exactly one of this call and the refresh in Form_paraSet_Load runs, depending on
            // Language.bExistEnXml.
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
            formLogger = logger;
        }

        private void InitializeComponent()
        {
            this.groupBoxMode = new GroupBox();
            this.radioButtonEN50160 = new RadioButton();
            this.radioButtonUser = new RadioButton();
            this.radioButtonGOST = new RadioButton();
            this.groupBoxUser = new GroupBox();
            this.labelFreq = new Label();
            this.textBoxFreq = new TextBox();
            this.labelVolt = new Label();
            this.textBoxVolt = new TextBox();
            this.dataGridView1 = new DataGridView();
            this.buttonAnalysis = new Button();
            this.buttonExit = new Button();
            this.groupBoxMode.SuspendLayout();
            this.groupBoxUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            this.groupBoxMode.Controls.Add(this.radioButtonEN50160);
            this.groupBoxMode.Controls.Add(this.radioButtonUser);
            this.groupBoxMode.Controls.Add(this.radioButtonGOST);
            this.groupBoxMode.Location = new Point(12, 8);
            this.groupBoxMode.Name = "groupBoxMode";
            this.groupBoxMode.Size = new Size(496, 52);
            this.groupBoxMode.Text = "Analysis";
            this.radioButtonEN50160.Checked = true;
            this.radioButtonEN50160.Location = new Point(15, 20);
            this.radioButtonEN50160.Name = "radioButtonEN50160";
            this.radioButtonEN50160.Size = new Size(150, 24);
            this.radioButtonEN50160.Text = "EN50160 limits";
            this.radioButtonUser.Location = new Point(175, 20);
            this.radioButtonUser.Name = "radioButtonUser";
            this.radioButtonUser.Size = new Size(160, 24);
            this.radioButtonUser.Text = "User defined limits";
            this.radioButtonUser.CheckedChanged += new EventHandler(this.radioButtonUser_CheckedChanged);
            this.radioButtonGOST.Location = new Point(345, 20);
            this.radioButtonGOST.Name = "radioButtonGOST";
            this.radioButtonGOST.Size = new Size(140, 24);
            this.radioButtonGOST.Text = "GOST";
            this.groupBoxUser.Controls.Add(this.labelFreq);
            this.groupBoxUser.Controls.Add(this.textBoxFreq);
            this.groupBoxUser.Controls.Add(this.labelVolt);
            this.groupBoxUser.Controls.Add(this.textBoxVolt);
            this.groupBoxUser.Controls.Add(this.dataGridView1);
            this.groupBoxUser.Enabled = false;
            this.groupBoxUser.Location = new Point(12, 66);
            this.groupBoxUser.Name = "groupBoxUser";
            this.groupBoxUser.Size = new Size(496, 470);
            this.groupBoxUser.Text = "User defined limits";
            this.labelFreq.Location = new Point(12, 24);
            this.labelFreq.Name = "labelFreq";
            this.labelFreq.Size = new Size(145, 20);
            this.labelFreq.Text = "Nominal frequency (Hz)";
            this.textBoxFreq.Location = new Point(160, 21);
            this.textBoxFreq.Name = "textBoxFreq";
            this.textBoxFreq.Size = new Size(70, 20);
            this.labelVolt.Location = new Point(255, 24);
            this.labelVolt.Name = "labelVolt";
            this.labelVolt.Size = new Size(140, 20);
            this.labelVolt.Text = "Nominal voltage (V)";
            this.textBoxVolt.Location = new Point(400, 21);
            this.textBoxVolt.Name = "textBoxVolt";
            this.textBoxVolt.Size = new Size(70, 20);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.Add(new DataGridViewCheckBoxColumn());
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            this.dataGridView1.Columns.Add(new DataGridViewTextBoxColumn());
            this.dataGridView1.Columns[0].Width = 30;
            this.dataGridView1.Columns[1].ReadOnly = true;
            this.dataGridView1.Columns[1].Width = 180;
            this.dataGridView1.Columns[2].Width = 120;
            this.dataGridView1.Columns[3].Width = 120;
            this.dataGridView1.Location = new Point(12, 52);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(472, 406);
            this.buttonAnalysis.Location = new Point(330, 546);
            this.buttonAnalysis.Name = "buttonAnalysis";
            this.buttonAnalysis.Size = new Size(85, 25);
            this.buttonAnalysis.Text = "Analysis";
            this.buttonAnalysis.Click += new EventHandler(this.buttonAnalysis_Click);
            this.buttonExit.DialogResult = DialogResult.Cancel;
            this.buttonExit.Location = new Point(423, 546);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new Size(85, 25);
            this.buttonExit.Text = "Exit";
            this.AcceptButton = this.buttonAnalysis;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new Size(520, 582);
            this.Controls.Add(this.groupBoxMode);
            this.Controls.Add(this.groupBoxUser);
            this.Controls.Add(this.buttonAnalysis);
            this.Controls.Add(this.buttonExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_paraSet";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "User Analysis";
            this.Load += new EventHandler(this.Form_paraSet_Load);
            this.groupBoxMode.ResumeLayout(false);
            this.groupBoxUser.ResumeLayout(false);
            this.groupBoxUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Shows the kept choices and limits, one grid row per bChoose index. Rows 8-87 have an
        /// upper limit only, so their lower cell stays empty and read-only.
        /// </summary>
        private void Form_paraSet_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
            dataGridView1.Columns[1].HeaderText = headerInfo1;
            dataGridView1.Columns[2].HeaderText = headerInfo2;
            dataGridView1.Columns[3].HeaderText = headerInfo3;
            string[] names = new string[] { "Frequency 99.5%", "Frequency 100%", "Voltage L1 95%", "Voltage L2 95%", "Voltage L3 95%",
                "Voltage L1 100%", "Voltage L2 100%", "Voltage L3 100%", "Unbalance 95%", "Unbalance 100%",
                "Plt L1 95%", "Plt L2 95%", "Plt L3 95%", "THD L1 95%", "THD L2 95%", "THD L3 95%" };
            textBoxFreq.Text = fFreq.ToString();
            textBoxVolt.Text = fVolt.ToString();
            // SaveUserLimits reads Rows[i] back as index i, so rows must be added in exactly this
            // order and count.
            for (int i = 0; i < 88; i++)
            {
                // Harmonic rows are named as Form_EN50160 names them, e.g. "h2 V1 95%".
                string name = i < 16 ? names[i] : "h" + ((i - 16) % 24 + 2) + " V" + ((i - 16) / 24 + 1) + " 95%";
                // Rows 0-7 show both band edges; later rows show only an upper limit.
                if (i < 8)
                {
                    dataGridView1.Rows.Add(bChoose[i], name, fPercentMinMax[i, 0], fPercentMinMax[i, 1]);
                }
                else
                {
                    // The empty lower cell is never read back, since SaveUserLimits reads only
                    // column 3 for these rows.
                    int index = dataGridView1.Rows.Add(bChoose[i], name, "", fPercent[i - 8]);
                    dataGridView1.Rows[index].Cells[2].ReadOnly = true;
                }
            }
        }

        private void radioButtonUser_CheckedChanged(object sender, EventArgs e)
        {
            // Edits stay in the grid while another mode is chosen; they reach the statics only on
            // an Analysis click in user mode.
            groupBoxUser.Enabled = radioButtonUser.Checked;
        }

        private void buttonAnalysis_Click(object sender, EventArgs e)
        {
            if (radioButtonGOST.Checked)
            {
                Form_GOST formGOST = new Form_GOST(formLogger);
                formGOST.ShowDialog();
                return;
            }
            // Short-circuit evaluation means the grid is saved only in user mode, so the built-in
            // EN50160 mode leaves the statics as they were.
            if (radioButtonUser.Checked && !SaveUserLimits())
            {
                MessageBox.Show(promptInfo1);
                return;
            }
            // The flag is true only for built-in limits, because GOST has already returned above.
            Form_EN50160 formEN50160 = new Form_EN50160(formLogger, radioButtonEN50160.Checked);
            formEN50160.ShowDialog();
        }

        /// <summary>
        /// Copies the nominal values and the grid into the statics. Returns false at the first
        /// value that is not a number; the values before it are already copied.
        /// </summary>
        private bool SaveUserLimits()
        {
            // This commits the cell still being edited; without it, the last value typed would be
            // missing from Cells.Value.
            dataGridView1.EndEdit();
            // Parsing uses the current culture, so the decimal separator must match the system
            // settings.
            if (!float.TryParse(textBoxFreq.Text, out fFreq) || !float.TryParse(textBoxVolt.Text, out fVolt))
            {
                return false;
            }
            for (int i = 0; i < 88; i++)
            {
                DataGridViewRow row = dataGridView1.Rows[i];
                bChoose[i] = (bool)row.Cells[0].Value;
                // For example, row 20 (h6 V1) is saved to fPercent[12].
                if (i < 8)
                {
                    // Convert.ToString turns an emptied (null) cell into an empty string, which
                    // fails to parse and stops the save here.
                    if (!float.TryParse(Convert.ToString(row.Cells[2].Value), out fPercentMinMax[i, 0])
                        || !float.TryParse(Convert.ToString(row.Cells[3].Value), out fPercentMinMax[i, 1]))
                    {
                        return false;
                    }
                }
                else if (!float.TryParse(Convert.ToString(row.Cells[3].Value), out fPercent[i - 8]))
                {
                    return false;
                }
            }
            // This is reached only when all 88 rows have parsed.
            return true;
        }
    }
}
