/*
 * Base form for report dialogs: the user fills in company, location and operator, and the subclass
 * supplies the data text and the result rows. On Create, the UI thread gathers the details and
 * rows into fields, and WithGlobal inserts a Global row. A background thread then builds and saves
 * the Word document through COM interop, using only those fields, while the modal progress dialog
 * blocks until the worker reports 100. Verdicts taken from an analysis grid through TakeVerdicts
 * replace the subclasses' own pass tests row by row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using Word = Microsoft.Office.Interop.Word;

namespace PQA
{
    /// <summary>
    /// What the EN50160 and GOST reports share: the form asking the report's details, the save
    /// dialog whose folder is kept in strDir's MyConfig.INI, the progress dialog, and the worker
    /// that writes the Word document: title, details, the result table the subclass gives, and
    /// the subclass's chart picture if it has one.
    /// </summary>
    public abstract class Form_analysisReport : Form
    {
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private LabelX labelX4;
        private TextBoxX textBoxX1;
        private TextBoxX textBoxX2;
        private TextBoxX textBoxX3;
        /// <summary>The measured data: the logger's time range or the file's name.</summary>
        protected TextBoxX textBoxX4;
        private ButtonX buttonCreate;
        private ButtonX buttonCancel;

        /// <summary>
        /// One dialog instance is shown while the worker runs; the worker's SetProgressValue(100),
        /// reached through finally, ends the wait.
        /// </summary>
        private Form_progress progressForm = new Form_progress();
        /// <summary>Used in the title and in the default file name, e.g. "EN50160".</summary>
        protected string strReportName = "";
        /// <summary>A picture put under the result table, or null.</summary>
        protected string strPicturePath = null;
        /// <summary>
        /// Filled on the UI thread before the worker starts, so the worker reads these instead of
        /// touching controls.
        /// </summary>
        private string strSaveFileName;
        private string[,] details;
        private List<string[]> listRows;
        /// <summary>
        /// Stays null unless the worker failed; read after the progress dialog closes.
        /// </summary>
        private string strError;
        /// <summary>The verdicts of the analysis grid the report was made from, by row name.</summary>
        private readonly Dictionary<string, string> verdicts = new Dictionary<string, string>();

        private string promptInfo1 = "Report";
        protected string promptInfo2 = "Param";
        protected string promptInfo3 = "Result";
        protected string promptInfo4 = "Limit";
        protected string promptInfo5 = "Value";
        private string promptInfo6 = "The report could not be written: ";

        protected Form_analysisReport()
        {
            InitializeComponent();
            if (!Language.bExistEnXml)
            {
                Language.CreateFormInfo(this);
            }
        }

        /// <summary>
        /// The result table, header row first; every row has as many cells as the header.
        /// Called on the UI thread, so numbers are formatted as the analysis grid formats them.
        /// </summary>
        protected abstract List<string[]> ResultRows();

        /// <summary>
        /// Takes the verdicts of the analysis grid (row name in column 0, verdict in column 1), so
        /// that each report row says what the grid says.
        /// </summary>
        public void TakeVerdicts(GridPanel analysis)
        {
            // Convert.ToString turns a null cell into an empty string; a repeated name keeps the
            // last row's verdict, and a second call adds to or overwrites the first call's
            // entries.
            foreach (GridRow row in analysis.Rows)
                verdicts[Convert.ToString(row[0].Value)] = Convert.ToString(row[1].Value);
        }

        /// <summary>The verdict the analysis gave the row named name; without one, bOK's.</summary>
        protected string Verdict(string name, bool bOK)
        {
            string verdict;
            // The row name must match the grid's column 0 text exactly for the grid's verdict to
            // win.
            return verdicts.TryGetValue(name, out verdict) ? verdict : bOK ? "OK" : "Not OK";
        }

        /// <summary>
        /// Puts the overall verdict first, as in the grid: the analysis's, else OK when every row is.
        /// </summary>
        private List<string[]> WithGlobal(List<string[]> rows)
        {
            // ConvertAll makes a blank row as wide as the header. Example: rows under the header
            // with verdicts OK, Not OK, OK give FindIndex 2, so bOK is false and the row reads
            // "Not OK" unless the analysis gave a Global verdict.
            string[] global = Array.ConvertAll(rows[0], cell => "");
            global[0] = "Global";
            global[1] = Verdict("Global", rows.FindIndex(1, row => row[1] == "Not OK") < 0);
            // Index 1 places it right under the header.
            rows.Insert(1, global);
            return rows;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.labelX3 = new LabelX();
            this.labelX4 = new LabelX();
            this.textBoxX1 = new TextBoxX();
            this.textBoxX2 = new TextBoxX();
            this.textBoxX3 = new TextBoxX();
            this.textBoxX4 = new TextBoxX();
            this.buttonCreate = new ButtonX();
            this.buttonCancel = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new Point(12, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(140, 20);
            this.labelX1.Text = "Company:";
            this.labelX2.Location = new Point(12, 45);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(140, 20);
            this.labelX2.Text = "Monitoring Location:";
            this.labelX3.Location = new Point(12, 75);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new Size(140, 20);
            this.labelX3.Text = "Operator:";
            this.labelX4.Location = new Point(12, 105);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new Size(140, 20);
            this.labelX4.Text = "Data:";
            this.textBoxX1.Location = new Point(160, 12);
            this.textBoxX1.Name = "textBoxX1";
            this.textBoxX1.Size = new Size(260, 20);
            this.textBoxX2.Location = new Point(160, 42);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.Size = new Size(260, 20);
            this.textBoxX3.Location = new Point(160, 72);
            this.textBoxX3.Name = "textBoxX3";
            this.textBoxX3.Size = new Size(260, 20);
            this.textBoxX4.Location = new Point(160, 102);
            this.textBoxX4.Name = "textBoxX4";
            this.textBoxX4.Size = new Size(260, 20);
            this.buttonCreate.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonCreate.Location = new Point(200, 140);
            this.buttonCreate.Name = "buttonCreate";
            this.buttonCreate.Size = new Size(105, 28);
            this.buttonCreate.Text = "Create Report";
            this.buttonCreate.Click += new EventHandler(this.buttonCreate_Click);
            this.buttonCancel.ColorTable = eButtonColor.OrangeWithBackground;
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Location = new Point(315, 140);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new Size(105, 28);
            this.buttonCancel.Text = "Cancel";
            this.AcceptButton = this.buttonCreate;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(436, 182);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.textBoxX1);
            this.Controls.Add(this.textBoxX2);
            this.Controls.Add(this.textBoxX3);
            this.Controls.Add(this.textBoxX4);
            this.Controls.Add(this.buttonCreate);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "Form_analysisReport";
            this.Text = "Report";
            this.Load += new EventHandler(this.Form_analysisReport_Load);
            this.ResumeLayout(false);
        }

        private void Form_analysisReport_Load(object sender, EventArgs e)
        {
            if (Language.bExistEnXml)
            {
                Language.RefreshLanguage(this);
            }
        }

        /// <summary>
        /// Asks for the file name (the dialog opens in the folder kept in MyConfig.INI), then
        /// writes the document on a worker thread while the progress dialog shows, and closes.
        /// </summary>
        private void buttonCreate_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Word File(*.docx)|*.docx";
            IniFiles configIni = new IniFiles(Form_main.strDir + "\\MyConfig.INI");
            string defaultPath = "";
            // Without the INI file defaultPath stays empty, so the comparison below differs and
            // WriteString is called.
            if (configIni.ExistINIFile())
            {
                defaultPath = configIni.ReadString("DirectoryPath", "SaveFilePath", "");
            }
            saveFileDialog1.RestoreDirectory = false;
            saveFileDialog1.InitialDirectory = defaultPath;
            // Default name: "PQA Report_", the report name, and the current time as
            // yyyyMMdd_HHmmss.
            saveFileDialog1.FileName = "PQA Report_" + strReportName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".docx";
            if (saveFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                // Cancelling the save dialog leaves this form open for another try.
                return;
            }
            strSaveFileName = saveFileDialog1.FileName;
            // Stored with a trailing separator; the plain string comparison rewrites the INI
            // whenever the stored text differs, even in letter case only.
            string curPath = Path.GetDirectoryName(strSaveFileName) + Path.DirectorySeparatorChar;
            if (defaultPath != curPath)
            {
                configIni.WriteString("DirectoryPath", "SaveFilePath", curPath);
            }

            // Label and box texts form label/value pairs; the details table gets one Word row per
            // pair.
            details = new string[,] { { labelX1.Text, textBoxX1.Text }, { labelX2.Text, textBoxX2.Text },
                { labelX3.Text, textBoxX3.Text }, { labelX4.Text, textBoxX4.Text } };
            listRows = WithGlobal(ResultRows());
            Thread worker = new Thread(new ThreadStart(ThreadFun));
            // A background thread, so a stuck Word call cannot keep the process alive after the
            // main window closes.
            worker.IsBackground = true;
            worker.Start();
            // Returns when the worker reports 100.
            progressForm.ShowDialog(this);
            if (strError != null)
            {
                MessageBox.Show(promptInfo6 + strError);
            }
            // Set even after an error, which closes this modal form.
            DialogResult = DialogResult.OK;
        }

        private void ThreadFun()
        {
            object missing = System.Reflection.Missing.Value;
            try
            {
                // A hidden Word instance builds and saves the document; a second, visible one
                // opens it at the end.
                Word.Application wordApp = new Word.ApplicationClass();
                Word.Document wordDoc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
                wordApp.ActiveDocument.PageSetup.TopMargin = wordApp.CentimetersToPoints(2.25f);
                wordApp.ActiveDocument.PageSetup.BottomMargin = wordApp.CentimetersToPoints(1f);
                wordApp.ActiveDocument.PageSetup.FooterDistance = wordApp.CentimetersToPoints(1f);
                progressForm.SetProgressValue(5);
                object NumberStyle = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
                object IncludeFirstPage = true;
                wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref NumberStyle, ref IncludeFirstPage);
                wordApp.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                object Unit = Word.WdUnits.wdStory;

                // Title, then the details table.
                wordDoc.Paragraphs.Last.Range.Font.Size = 24f;
                wordDoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
                wordDoc.Paragraphs.Last.Range.Text = "PQA " + strReportName + " " + promptInfo1 + "\n";
                // wdStory makes EndKey jump to the end of the document, into the paragraph the
                // title's trailing newline created; the 11 pt size set next applies there and so
                // to the details table.
                wordApp.Selection.EndKey(ref Unit, ref missing);
                wordDoc.Paragraphs.Last.Range.Font.Size = 11f;
                Word.Table detailsTable = wordDoc.Tables.Add(wordApp.Selection.Range, details.GetLength(0), 2, ref missing, ref missing);
                detailsTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                detailsTable.Borders.OutsideLineWidth = Word.WdLineWidth.wdLineWidth150pt;
                detailsTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                detailsTable.Columns[1].Width = 140f;
                detailsTable.Columns[2].Width = 280f;
                detailsTable.Rows.Height = 22f;
                detailsTable.Rows.Alignment = Word.WdRowAlignment.wdAlignRowCenter;
                detailsTable.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter;
                for (int i = 0; i < details.GetLength(0); i++)
                {
                    // Word cells are 1-based, hence i + 1.
                    detailsTable.Cell(i + 1, 1).Range.Text = details[i, 0];
                    detailsTable.Cell(i + 1, 2).Range.Text = details[i, 1];
                }

                // The result table, header row bold.
                wordApp.Selection.EndKey(ref Unit, ref missing);
                // An empty paragraph keeps the result table apart from the details table instead
                // of directly after it.
                wordApp.Selection.TypeParagraph();
                int columns = listRows[0].Length;
                Word.Table resultTable = wordDoc.Tables.Add(wordApp.Selection.Range, listRows.Count, columns, ref missing, ref missing);
                resultTable.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                resultTable.Borders.OutsideLineWidth = Word.WdLineWidth.wdLineWidth150pt;
                resultTable.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;
                resultTable.Rows.Alignment = Word.WdRowAlignment.wdAlignRowCenter;
                for (int r = 0; r < listRows.Count; r++)
                {
                    for (int c = 0; c < columns; c++)
                    {
                        resultTable.Cell(r + 1, c + 1).Range.Text = listRows[r][c];
                    }
                    // Integer progress from 10 up to below 90: with 50 rows, r = 25 gives 10 +
                    // 2000 / 50 = 50.
                    progressForm.SetProgressValue(10 + 80 * r / listRows.Count);
                }
                for (int c = 0; c < columns; c++)
                {
                    resultTable.Cell(1, c + 1).Range.Bold = 1;
                }

                if (strPicturePath != null)
                {
                    wordApp.Selection.EndKey(ref Unit, ref missing);
                    wordApp.Selection.TypeParagraph();
                    object LinkToFile = false;
                    object SaveWithDocument = true;
                    object Anchor = wordDoc.Paragraphs.Last.Range;
                    // LinkToFile false with SaveWithDocument true embeds the picture, so the
                    // document does not depend on the bitmap file afterwards.
                    Word.InlineShape interShape = wordDoc.InlineShapes.AddPicture(strPicturePath, ref LinkToFile, ref SaveWithDocument, ref Anchor);
                    Word.Shape newShape = interShape.ConvertToShape();
                    newShape.WrapFormat.Type = Word.WdWrapType.wdWrapInline;
                    // The chart is saved at 700 x 500.
                    newShape.Width = 420f;
                    // With the width, 420 × 300 keeps the chart's 7:5 ratio, so it is not
                    // distorted.
                    newShape.Height = 300f;
                }

                object FileName = strSaveFileName;
                // wdFormatDocumentDefault saves in Word's default format, matching the .docx
                // filter of the save dialog.
                object FileFormat = Word.WdSaveFormat.wdFormatDocumentDefault;
                wordDoc.SaveAs(ref FileName, ref FileFormat, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
                wordDoc.Close(ref missing, ref missing, ref missing);
                wordApp.Quit(ref missing, ref missing, ref missing);

                // Opens the saved report for the user.
                Word.Application application1 = new Word.ApplicationClass();
                application1.Visible = true;
                application1.Documents.Open(ref FileName, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                    ref missing, ref missing);
            }
            catch (Exception ex)
            {
                // Any failure, from starting Word to saving or reopening, stops the document
                // there; only the message reaches the user.
                strError = ex.Message;
            }
            finally
            {
                // Always reached, so the progress dialog closes and buttonCreate_Click continues
                // even on error.
                progressForm.SetProgressValue(100);
            }
        }
    }
}
