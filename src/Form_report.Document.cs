/*
 * Builds a Word report on a worker thread and then opens it for the user. A LightningChart is
 * styled once, and a COM Word document gets a logo, a title and a 12-row summary table. Three
 * passes follow: per-item charts, per-harmonic charts and 4×4 bar charts. Each chart is drawn into
 * a control, saved as a numbered .bmp under Form_main.strDir and inserted into a page-wide two-row
 * table. Progress goes to the UI thread through myHandle as a percentage, and DoClose is invoked
 * before the file is saved as strSaveFileName and reopened in a visible Word.
 */
using System;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;
using ZedGraph;

namespace PQA
{
    public partial class Form_report : Form
    {
        /// <summary>
        /// Runs off the UI thread, which is why the progress bar, the chart's parent panel,
        /// progress updates and DoClose are all marshalled through BeginInvoke or Invoke.
        /// </summary>
        private void ThreadFun()
        {
            // The invariant culture makes the float.Parse calls below read "2.25" with a dot as
            // the decimal separator whatever the user's regional settings are.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            // Missing.Value fills every optional COM parameter the Word interop calls take by ref.
            object missing = System.Reflection.Missing.Value;
            // BeginInvoke queues the progress bar display without waiting, so report building
            // starts at once.
            MethodInvoker mi = new MethodInvoker(ShowProgressBar);
            BeginInvoke(mi);

            // This one chart instance is reused for every item and harmonic image; CreateBmp or
            // CreateHarmonicBmp runs before each SaveToFile so the saved file holds the latest
            // drawing.
            this.lightningChartUltimate1 = new Arction.WinForms.Charting.LightningChartUltimate();
            this.lightningChartUltimate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightningChartUltimate1.Title.Text = "";
            //--------背景样式------------
            this.lightningChartUltimate1.Background = new Arction.WinForms.Charting.Fill
            {
                Color = System.Drawing.Color.FromArgb(234, 234, 234),
                GradientColor = System.Drawing.Color.FromArgb(243, 234, 163),
                GradientFill = Arction.WinForms.Charting.GradientFill.Linear
            };
            this.lightningChartUltimate1.ViewXY.GraphBackground = new Arction.WinForms.Charting.Fill
            {
                Color = System.Drawing.Color.FromArgb(234, 234, 234),
                GradientFill = Arction.WinForms.Charting.GradientFill.Solid
            };
            // Padding takes left, top, right, bottom, so the plot keeps 80 pt on the left for
            // Y-axis labels.
            this.lightningChartUltimate1.ViewXY.Margins = new System.Windows.Forms.Padding(80, 35, 30, 45);
            //----------------------------
            this.lightningChartUltimate1.ViewXY.AxisLayout.AutoAdjustMargins = false;
            this.lightningChartUltimate1.ViewXY.AxisLayout.YAxisAutoPlacement = Arction.WinForms.Charting.YAxisAutoPlacement.AllLeft;
            this.lightningChartUltimate1.ViewXY.AxisLayout.XAxisAutoPlacement = Arction.WinForms.Charting.XAxisAutoPlacement.AllBottom;
            //直角坐标图例
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].Visible = true;
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].Position = (Arction.WinForms.Charting.LegendBoxPositionXY.RightTop);
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].Fill = new Arction.WinForms.Charting.Fill
            {
                Color = System.Drawing.Color.White,
                Style = Arction.WinForms.Charting.RectFillStyle.ColorOnly,
                GradientFill = Arction.WinForms.Charting.GradientFill.Solid
            };
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].SeriesTitleColor = Color.Black;
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].CheckBoxColor = System.Drawing.Color.Black;
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].CheckMarkColor = System.Drawing.Color.DarkBlue;
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].MouseHighlight = Arction.WinForms.Charting.MouseOverHighlight.None;
            this.lightningChartUltimate1.ViewXY.LegendBoxes[0].HighlightSeriesOnTitle = false;
            // All mouse zoom and pan actions are switched off, so the chart only shows what the
            // drawing methods set.
            this.lightningChartUltimate1.ViewXY.ZoomPanOptions.LeftMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
            this.lightningChartUltimate1.ViewXY.ZoomPanOptions.MiddleMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
            this.lightningChartUltimate1.ViewXY.ZoomPanOptions.RightMouseButtonAction = Arction.WinForms.Charting.MouseButtonAction.None;
            this.lightningChartUltimate1.ViewXY.ZoomPanOptions.MouseWheelZooming = Arction.WinForms.Charting.MouseWheelZooming.Off;
            this.lightningChartUltimate1.ViewXY.YAxes[0].ZoomingEnabled = true;
            this.lightningChartUltimate1.ViewXY.XAxes[0].ZoomingEnabled = true;
            // The panel belongs to the form's UI thread, so the chart is added to it there.
            this.Invoke(new MethodInvoker(delegate { this.lightningChartUltimate1.Parent = this.groupPanel3; }));

            // Reused for every chart image path written below.
            string strSavePicPath;

            //开始创建
            Word.Application wordApp = new Word.ApplicationClass();
            // The new document becomes the active one, so ActiveDocument in the following lines
            // refers to it.
            Word.Document wordDoc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            // CentimetersToPoints turns centimetres into Word points, e.g. 2.25 cm gives about
            // 63.8 pt of top margin.
            wordApp.ActiveDocument.PageSetup.TopMargin = wordApp.CentimetersToPoints(float.Parse("2.25"));
            wordApp.ActiveDocument.PageSetup.BottomMargin = wordApp.CentimetersToPoints(float.Parse("1"));
            wordApp.ActiveDocument.PageSetup.FooterDistance = wordApp.CentimetersToPoints(float.Parse("1"));

            // Reports 1 percent once Word is running and the document exists.
            this.Invoke(myHandle, 1);
            object NumberStyle = Word.WdPageNumberAlignment.wdAlignPageNumberCenter;
            object IncludeFirstPage = true;
            // Centred page numbers in the primary footer, shown on the first page too.
            wordApp.Selection.Sections[1].Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].PageNumbers.Add(ref NumberStyle, ref IncludeFirstPage);  //添加页脚页码
            wordApp.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordApp.Selection.ParagraphFormat.LineSpacing = 10f; //行距10磅

            // With wdStory, EndKey moves the cursor to the very end of the document; each block
            // below starts there so new content is appended.
            object Unit = Word.WdUnits.wdStory;
            // The kind of break inserted before every chart table, so each table begins after a
            // break.
            object breakType = 2;
            object pictureAnchor = wordDoc.Application.Selection.Range;
            // Two empty paragraphs leave space above the logo.
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.TypeParagraph();
            wordApp.Selection.EndKey(ref Unit, ref missing); //不换行，光标移动最后一个字符

            //格式化报告 Logo
            string strFilePath = Application.StartupPath + "\\logo.jpg";
            object LinkToFile = false;
            object SaveWithDocument = true;
            object Anchor = wordDoc.Paragraphs.Last.Range;
            // LinkToFile false with SaveWithDocument true embeds logo.jpg, so the saved report
            // does not need the file; if logo.jpg is absent AddPicture throws and nothing in this
            // method catches it.
            Word.InlineShape interShape = wordDoc.InlineShapes.AddPicture(strFilePath, ref LinkToFile, ref SaveWithDocument, ref Anchor);
            interShape.Select();
            // Converting the inline picture to a shape allows wrap and exact size to be set.
            Word.Shape newShape = interShape.ConvertToShape();
            newShape.WrapFormat.Type = Word.WdWrapType.wdWrapInline;
            newShape.Width = 200f;
            // Keeps the logo's aspect: 200 pt wide by 133 pt high.
            newShape.Height = (float)(200.0 * 0.665);
            wordDoc.Content.InsertAfter("\n");       //word必须插入一个回车，否则无法插入表格
            wordApp.Selection.EndKey(ref Unit, ref missing);
            wordApp.Selection.TypeParagraph();

            //打印词组
            wordDoc.Paragraphs.Last.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordDoc.Paragraphs.Last.Range.Bold = 0;
            wordDoc.Paragraphs.Last.Range.Font.Size = 40f;
            wordDoc.Paragraphs.Last.Range.Font.Name = "Times New Roman";
            // The trailing newline ends the title paragraph so the following text does not inherit
            // the 40 pt size.
            wordDoc.Paragraphs.Last.Range.Text = "PQA " + promptInfo9 + "\n";
            wordApp.Selection.EndKey(ref Unit, ref missing);
            wordApp.Selection.TypeParagraph();
            wordDoc.Paragraphs.Last.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            wordDoc.Paragraphs.Last.Range.Bold = 0;
            wordDoc.Paragraphs.Last.Range.Font.Size = 12f;
            // Empties the new paragraph so it carries only the 12 pt format into the table.
            wordDoc.Paragraphs.Last.Range.Text = "";  //防止几个空格出来
            //添加首页项目表
            Word.Table table = wordDoc.Tables.Add(wordApp.Selection.Range, 12, 2, ref missing, ref missing);
            table.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;  //设置外边框为单实线
            table.Borders.OutsideLineWidth = Word.WdLineWidth.wdLineWidth150pt;    //设置外边框为1.5磅
            table.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;   //设置里边框为单实线
            // Columns total 370 pt, and rows are centred on the page.
            table.Columns[1].Width = 130f;
            table.Columns[2].Width = 240f;
            table.Rows.Height = 25f;
            table.Rows.Alignment = Word.WdRowAlignment.wdAlignRowCenter;
            table.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter; //垂直居中

            // Left column holds the row labels; rows 7 and 8 use fixed text.
            table.Cell(1, 1).Range.Text = promptInfo10;  //设备编号
            table.Cell(2, 1).Range.Text = promptInfo11;  //设备名称
            table.Cell(3, 1).Range.Text = promptInfo12;  //检测日期
            table.Cell(4, 1).Range.Text = promptInfo13;  //报告日期
            table.Cell(5, 1).Range.Text = promptInfo14;  //检测地点
            table.Cell(6, 1).Range.Text = promptInfo15;  //检测标准
            table.Cell(7, 1).Range.Text = "PT";  //变压器校正率
            table.Cell(8, 1).Range.Text = "CT";  //传感器校正比
            table.Cell(9, 1).Range.Text = promptInfo16;  //统计周期
            table.Cell(10, 1).Range.Text = promptInfo17;  //统计时间
            table.Cell(11, 1).Range.Text = promptInfo18;  //测试时间
            table.Cell(12, 1).Range.Text = promptInfo19;  //测试长度

            // Right column takes each value from its text box, row for row with the labels above.
            table.Cell(1, 2).Range.Text = textBoxX7.Text;
            table.Cell(2, 2).Range.Text = textBoxX11.Text;
            table.Cell(3, 2).Range.Text = textBoxX6.Text;
            table.Cell(4, 2).Range.Text = textBoxX8.Text;
            table.Cell(5, 2).Range.Text = textBoxX12.Text;
            table.Cell(6, 2).Range.Text = textBoxX13.Text;
            table.Cell(7, 2).Range.Text = textBoxX9.Text;
            table.Cell(8, 2).Range.Text = textBoxX10.Text;
            table.Cell(9, 2).Range.Text = textBoxX14.Text;
            table.Cell(10, 2).Range.Text = textBoxX1.Text;
            table.Cell(11, 2).Range.Text = textBoxX4.Text;
            table.Cell(12, 2).Range.Text = textBoxX2.Text;

            // One progress step per log item, one per harmonic entry in comboBoxEx1, and four for
            // the bar chart groups.
            int iItemCount = log_items.Length;
            //谐波数量，报告总任务
            float fTaskCount = iItemCount + comboBoxEx1.Items.Count+4;
            
            //标准项目排序
            for (int i = 0; i < iItemCount; i++)
            {
                // Counts the charts drawn for item i; they are written as 1.bmp up to iBmp.bmp,
                // replacing the files from the previous item.
                int iBmp = 0;
                // Each enabled flag draws one chart; the codes 1 to 5 for L1, L2, L3, N and all
                // are passed to CreateBmp in that order.
                if (itemReport[i].bL1)
                {
                    CreateBmp(i, 1);
                    iBmp++;
                    // Files are named by their running count, so the insert loop below can rebuild
                    // each path from its index.
                    strSavePicPath = Form_main.strDir + "\\" + iBmp.ToString() + ".bmp";
                    lightningChartUltimate1.SaveToFile(strSavePicPath);
                }
                if (itemReport[i].bL2)
                {
                    CreateBmp(i, 2);
                    iBmp++;
                    strSavePicPath = Form_main.strDir + "\\" + iBmp.ToString() + ".bmp";
                    lightningChartUltimate1.SaveToFile(strSavePicPath);
                }
                if (itemReport[i].bL3)
                {
                    CreateBmp(i, 3);
                    iBmp++;
                    strSavePicPath = Form_main.strDir + "\\" + iBmp.ToString() + ".bmp";
                    lightningChartUltimate1.SaveToFile(strSavePicPath);
                }
                if (itemReport[i].bN)
                {
                    CreateBmp(i, 4);
                    iBmp++;
                    strSavePicPath = Form_main.strDir + "\\" + iBmp.ToString() + ".bmp";
                    lightningChartUltimate1.SaveToFile(strSavePicPath);
                }
                if (itemReport[i].bAll)
                {
                    CreateBmp(i, 5);
                    iBmp++;
                    // pictureBox1 receives the ZedGraph image here, while the file saved next
                    // still comes from the LightningChart.
                    pictureBox1.Image = this.zedGraphControl1.GetImage();
                    strSavePicPath = Form_main.strDir + "\\" + iBmp.ToString() + ".bmp";
                    lightningChartUltimate1.SaveToFile(strSavePicPath);
                }

                // Only an item with at least one chart gets a page, and progress is reported only
                // for such items.
                if (iBmp != 0)
                {
                    //换行并创建表格
                    wordApp.Selection.EndKey(ref Unit, ref missing);
                    // Inserted at the document end, so each item's table starts after the previous
                    // content.
                    wordApp.Selection.InsertBreak(ref breakType);

                    // Two rows by three columns: a header row and a second row that becomes one
                    // tall cell for the pictures.
                    Word.Table table1 = wordDoc.Tables.Add(wordApp.Selection.Range, 2, 3, ref missing, ref missing);
                    table1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;  //设置外边框为单实线
                    table1.Borders.OutsideLineWidth = Word.WdLineWidth.wdLineWidth150pt;    //设置外边框为1.5磅
                    table1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;   //设置里边框为单实线
                    // The columns total 425 pt, which leaves room for the 410 pt wide pictures
                    // placed 2.5 pt from the cell edge.
                    table1.Columns[1].Width = 100f;
                    table1.Columns[2].Width = 120f;
                    table1.Columns[3].Width = 205f;
                    table1.Cell(1, 1).Height = 30f;
                    // Merging row 2 into a single cell gives one 680 pt high area to hold the
                    // stacked charts.
                    table1.Cell(2, 1).Merge(table1.Cell(2, 3));
                    table1.Cell(2, 1).Height = 680f;
                    table1.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter; //垂直居中

                    //创建首行
                    table1.Cell(1, 1).Select();
                    // Header row: the textBoxX4 value, the item name in bold, and textBoxX6 in
                    // smaller type.
                    table1.Cell(1, 1).Range.Font.Size = 13f;
                    table1.Cell(1, 1).Range.Text = textBoxX4.Text;   //报告编号
                    table1.Cell(1, 2).Select();
                    table1.Cell(1, 2).Range.Text = itemReport[i].itemName;
                    table1.Cell(1, 2).Range.Bold = 2;
                    table1.Cell(1, 2).Range.Font.Size = 13f;
                    table1.Cell(1, 3).Select();
                    table1.Cell(1, 3).Range.Font.Size = 10f;
                    table1.Cell(1, 3).Range.Text = textBoxX6.Text;

                    //插入表格
                    table1.Cell(2, 1).Select();
                    // Selecting the merged cell leaves the cursor there; pictures anchor to that
                    // selection and top alignment keeps them at the top.
                    wordApp.Selection.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;

                    //插入报告所有图表
                    for (int j = 0; j < iBmp; j++)
                    {
                        // Reads the files back in the order they were written, 1.bmp first.
                        strFilePath = Form_main.strDir + "\\" + (j+1).ToString() + ".bmp";
                        // Anchored to the current selection, the merged cell, so every picture
                        // belongs to this table.
                        pictureAnchor = wordDoc.Application.Selection.Range;
                        interShape = wordDoc.Application.ActiveDocument.InlineShapes.AddPicture(strFilePath, ref LinkToFile, ref SaveWithDocument, ref pictureAnchor);
                        interShape.Select();
                        newShape = interShape.ConvertToShape();
                        // Square wrap lets Left and Top place each picture at an exact offset from
                        // its anchor instead of flowing inline.
                        newShape.WrapFormat.Type = Word.WdWrapType.wdWrapSquare;
                        newShape.Width = 410f;
                        newShape.Height = 160f;
                        newShape.Left = 2.5f;
                        // Pictures are 160 pt high and 167 pt apart; four charts sit at tops 8,
                        // 175, 342 and 509 pt.
                        newShape.Top = (float)(8.0 + 167 * j);
                    }

                    // A 5 ms pause before the progress update.
                    System.Threading.Thread.Sleep(5);
                    // Blocks until the UI thread has taken the new percentage for this item.
                    this.Invoke(myHandle, (int)(((float)(i + 1) / fTaskCount) * 100));
                }
            }

            //记录谐波
            for (int i = 0; i < comboBoxEx1.Items.Count; i++)
            {
                //每4个图表插入一次表头
                int iHBmp = 0;
                // The entry's text names both the harmonic chart and the table header.
                string strItem = comboBoxEx1.Items[i].ToString();
                // bArrayChecked[i, j] marks which of the cb.Count orders are selected for entry i;
                // order j+1 is drawn.
                for (int j = 0; j < cb.Count; j++)
                {
                    if (bArrayChecked[i, j])
                    {
                        //每次画一个图形，就插入图片，检测到一个插入一个
                        CreateHarmonicBmp(strItem, j + 1);
                        // A new page and table start on the first checked chart of an entry and
                        // again after every four charts.
                        if (iHBmp == 0)
                        {
                            wordApp.Selection.EndKey(ref Unit, ref missing);
                            wordApp.Selection.InsertBreak(ref breakType);
                            Word.Table table1 = wordDoc.Tables.Add(wordApp.Selection.Range, 2, 3, ref missing, ref missing);
                            table1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;  //设置外边框为单实线
                            table1.Borders.OutsideLineWidth = Word.WdLineWidth.wdLineWidth150pt;    //设置外边框为1.5磅
                            table1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;   //设置里边框为单实线
                            table1.Columns[1].Width = 100f;
                            table1.Columns[2].Width = 120f;
                            table1.Columns[3].Width = 205f;
                            table1.Cell(1, 1).Height = 30f;
                            table1.Cell(2, 1).Merge(table1.Cell(2, 3));
                            table1.Cell(2, 1).Height = 680f;
                            table1.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter; //垂直居中

                            //创建首行
                            table1.Cell(1, 1).Select();
                            table1.Cell(1, 1).Range.Font.Size = 13f;
                            table1.Cell(1, 1).Range.Text = textBoxX4.Text;
                            table1.Cell(1, 2).Select();
                            table1.Cell(1, 2).Range.Text = strItem;
                            table1.Cell(1, 2).Range.Bold = 2;
                            table1.Cell(1, 2).Range.Font.Size = 13f;
                            table1.Cell(1, 3).Select();
                            table1.Cell(1, 3).Range.Font.Size = 10f;
                            table1.Cell(1, 3).Range.Text = textBoxX6.Text;

                            //插入表格
                            table1.Cell(2, 1).Select();
                            wordApp.Selection.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                        }

                        //保存数据文件
                        strSavePicPath = Form_main.strDir + "\\" + iHBmp.ToString() + ".bmp";
                        lightningChartUltimate1.SaveToFile(strSavePicPath);

                        strFilePath = Form_main.strDir + "\\" + iHBmp.ToString() + ".bmp";
                        pictureAnchor = wordDoc.Application.Selection.Range;
                        interShape = wordDoc.Application.ActiveDocument.InlineShapes.AddPicture(strFilePath, ref LinkToFile, ref SaveWithDocument, ref pictureAnchor);
                        interShape.Select();
                        newShape = interShape.ConvertToShape();
                        newShape.WrapFormat.Type = Word.WdWrapType.wdWrapSquare;
                        newShape.Width = 410f;
                        newShape.Height = 160f;
                        newShape.Left = 2.5f;
                        // Same 167 pt spacing as above, based on the picture's place in its table.
                        newShape.Top = (float)(8.0 + 167 * iHBmp);

                        // After the fourth chart the counter returns to 0, so six checked orders
                        // yield two tables holding four and two charts.
                        iHBmp++;
                        //图表数清0，换报告
                        if (iHBmp == 4) iHBmp = 0;
                    }
                }
                System.Threading.Thread.Sleep(5);
                // Progress continues after the item steps; with 10 items and 3 entries, entry
                // index 2 reports (13/17)*100 = 76 percent.
                this.Invoke(myHandle, (int)(((float)(i + iItemCount + 1) / fTaskCount) * 100));
            }


            //插入图表图片
            for (int r = 0; r < 4; r++)
            {
                // Each row r of bar charts gets its own table; c runs only 0 to 3, so a table
                // never needs more than four slots and no wrap is required.
                int iHBmp = 0;
                for (int c = 0; c < 4; c++)
                {
                    // A page or picture is added only when CreateBarChart(r, c) returns true; an r
                    // with no such chart gets no table.
                    if (CreateBarChart(r,c))
                    {
                        //每次画一个图形，就插入图片，检测到一个插入一个
                        if (iHBmp == 0)
                        {
                            wordApp.Selection.EndKey(ref Unit, ref missing);
                            wordApp.Selection.InsertBreak(ref breakType);
                            Word.Table table1 = wordDoc.Tables.Add(wordApp.Selection.Range, 2, 3, ref missing, ref missing);
                            table1.Borders.OutsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;  //设置外边框为单实线
                            table1.Borders.OutsideLineWidth = Word.WdLineWidth.wdLineWidth150pt;    //设置外边框为1.5磅
                            table1.Borders.InsideLineStyle = Word.WdLineStyle.wdLineStyleSingle;   //设置里边框为单实线
                            table1.Columns[1].Width = 100f;
                            table1.Columns[2].Width = 120f;
                            table1.Columns[3].Width = 205f;
                            table1.Cell(1, 1).Height = 30f;
                            table1.Cell(2, 1).Merge(table1.Cell(2, 3));
                            table1.Cell(2, 1).Height = 680f;
                            table1.Range.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalCenter; //垂直居中

                            //创建首行
                            table1.Cell(1, 1).Select();
                            table1.Cell(1, 1).Range.Font.Size = 13f;
                            table1.Cell(1, 1).Range.Text = textBoxX4.Text;
                            table1.Cell(1, 2).Select();
                            // The header names the chart group from log_itemsHarmonic[r].
                            table1.Cell(1, 2).Range.Text = log_itemsHarmonic[r];
                            table1.Cell(1, 2).Range.Bold = 2;
                            table1.Cell(1, 2).Range.Font.Size = 13f;
                            table1.Cell(1, 3).Select();
                            table1.Cell(1, 3).Range.Font.Size = 10f;
                            table1.Cell(1, 3).Range.Text = textBoxX6.Text;

                            //插入表格
                            table1.Cell(2, 1).Select();
                            wordApp.Selection.Cells.VerticalAlignment = Word.WdCellVerticalAlignment.wdCellAlignVerticalTop;
                        }
                        //插入图片
                        this.pictureBox1.Image = this.zedGraphControl1.GetImage();
                        strSavePicPath = Form_main.strDir + "\\" + iHBmp.ToString() + ".bmp";
                        // Through a stream: under Mono, Image.Save hands a path to GDI+ as it
                        // is, and the backslash would not lead into strDir.
                        using (System.IO.FileStream fs = new System.IO.FileStream(strSavePicPath, System.IO.FileMode.Create))
                            pictureBox1.Image.Save(fs, System.Drawing.Imaging.ImageFormat.Bmp);
                        // Same path as just written, so the image inserted is the bar chart just
                        // saved.
                        strFilePath = Form_main.strDir + "\\" + iHBmp.ToString() + ".bmp";
                        pictureAnchor = wordDoc.Application.Selection.Range;
                        interShape = wordDoc.Application.ActiveDocument.InlineShapes.AddPicture(strFilePath, ref LinkToFile, ref SaveWithDocument, ref pictureAnchor);
                        interShape.Select();
                        newShape = interShape.ConvertToShape();
                        newShape.WrapFormat.Type = Word.WdWrapType.wdWrapSquare;
                        newShape.Width = 410f;
                        newShape.Height = 160f;
                        newShape.Left = 2.5f;
                        newShape.Top = (float)(8.0 + 167 * iHBmp);

                        iHBmp++;
                    }
                }
                System.Threading.Thread.Sleep(5);
                // On the last group, r = 3, numerator and denominator are equal, so the bar
                // reaches 100 percent.
                this.Invoke(myHandle, (int)(((float)(r + iItemCount + comboBoxEx1.Items.Count+1) / fTaskCount) * 100.0));
            }

            // DoClose runs on the UI thread before the document is saved.
            this.Invoke(new OnClose(DoClose));

            // FileName is kept, as the saved path is reopened below.
            object FileName = strSaveFileName;
            object FileFormat = Word.WdSaveFormat.wdFormatDocumentDefault;  //保存类型-默认Word格式
            
            // Saves in Word's default document format under strSaveFileName.
            wordDoc.SaveAs(ref FileName, ref FileFormat, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
            // Closes the document before Word quits; the local references are then cleared.
            wordDoc.Close(ref missing, ref missing, ref missing);
            wordDoc = null;
            //保存完成之后退出Word程序，释放资源
            wordApp.Quit(ref missing, ref missing, ref missing);
            wordApp = null;

            //重新打开保存的Word文档
            Word.Application application1 = new Word.ApplicationClass();
            try
            {
                object oMissing = System.Reflection.Missing.Value;
                // The second Word instance is made visible so the finished report appears to the
                // user.
                application1.Visible = true;  //可选：审阅打开的Word文档

                // Opens the file just saved with all optional arguments missing.
                application1.Documents.Open(ref FileName, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing, ref oMissing,
                    ref oMissing, ref oMissing);
            }
            catch (Exception e)
            {
                // Only a failure while reopening is caught, and it is only written to the console;
                // earlier errors leave the method.
                Console.WriteLine(e.Message);
            }
        }
    }
}
