/*
 * Builds the GOST report's five-column rows from Form_GOST's statics, read when ResultRows runs
 * rather than at construction. Each enabled group adds fixed rows with fixed GOST limits and no
 * per-row choice. F formats values and not-passed shares with a comma as the decimal separator,
 * and Verdict lets the analysis grid's verdict replace the local test. Both constructors point
 * strPicturePath at the chart bitmap in the startup folder, which the base class embeds under the
 * table.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace PQA
{
    /// <summary>
    /// The GOST report: Form_GOST's passValue and noPassValue with its presence flags, and the
    /// chart picture its btnCreateReport_Click saves as 1.bmp. Rows, verdicts (handed on by
    /// TakeVerdicts), limit texts and number format follow Form_GOST's grid; the value is the
    /// pass percentage for frequency and voltage, the 95% value for 95% rows and the maximum for
    /// 100% rows; the last column is the share outside the limit that noPassValue keeps.
    /// </summary>
    public class Form_GOSTReport : Form_analysisReport
    {
        /// <summary>
        /// Fifth header cell, so every GOST row, and the Word table, has five columns.
        /// </summary>
        private string promptInfo7 = "Not passed, %";

        public Form_GOSTReport(Form_logger logger)
        {
            strReportName = "GOST";
            strPicturePath = Application.StartupPath + "\\1.bmp";
            textBoxX4.Text = logger.startTime.ToString() + " - " + logger.endTime.ToString();
        }

        public Form_GOSTReport(Form_pqa2 pqa2)
        {
            strReportName = "GOST";
            strPicturePath = Application.StartupPath + "\\1.bmp";
            textBoxX4.Text = pqa2.pqa2data.strStartTime + " - " + pqa2.pqa2data.strEndTime;
        }

        private static string F(float value)
        {
            // Two decimals with the dot swapped for a comma: F(-0.4f) gives "-0,40" and F(8) gives
            // "8,00"; under a culture that already uses commas the Replace changes nothing.
            return value.ToString("F2").Replace(".", ",");
        }

        private string[] Row(string name, bool bOK, string limit, float value, float noPass)
        {
            return new string[] { name, Verdict(name, bOK), limit, F(value), F(noPass) };
        }

        protected override List<string[]> ResultRows()
        {
            Form_GOST.PassValue pv = Form_GOST.passValue;
            Form_GOST.NoPassValue npv = Form_GOST.noPassValue;
            List<string[]> rows = new List<string[]>();
            rows.Add(new string[] { promptInfo2, promptInfo3, promptInfo4, promptInfo5, promptInfo7 });
            if (Form_GOST.bVRMS)
            {
                // Voltage rows pass only when the in-band share reaches 100.
                for (int i = 0; i < 3; i++)
                    rows.Add(Row("напряжение100% L" + (i + 1), pv.fRMS100Percent[i] >= 100, ">= " + F(-10) + "%, <= +" + F(10) + "%", pv.fRMS100Percent[i], npv.fNoRMS100Percent[i]));
            }
            if (Form_GOST.bFREQ)
            {
                rows.Add(Row("Частота Гц 95%", pv.fFreq95Percent >= 95, ">= " + F(-0.4f) + "%, <= +" + F(0.4f) + "%", pv.fFreq95Percent, npv.fNoFreq95Percent));
                rows.Add(Row("Частота Гц 100%", pv.fFreq100Percent == 100, ">= " + F(-0.8f) + "%, <= +" + F(0.8f) + "%", pv.fFreq100Percent, npv.fNoFreq100Percent));
            }
            if (Form_GOST.bNEG)
            {
                rows.Add(Row("K2U 95%", pv.fVNEG_Unbalance95 <= 2, "<= " + F(2) + "%", pv.fVNEG_Unbalance95, npv.fNoVNEG_Unbalance95));
                rows.Add(Row("K2U 100%", pv.fVNEG_Unbalance100 <= 4, "<= " + F(4) + "%", pv.fVNEG_Unbalance100, npv.fNoVNEG_Unbalance100));
            }
            if (Form_GOST.bZERO)
            {
                rows.Add(Row("K0U 95%", pv.fVZERO_Unbalance95 <= 2, "<= " + F(2) + "%", pv.fVZERO_Unbalance95, npv.fNoVZERO_Unbalance95));
                rows.Add(Row("K0U 100%", pv.fVZERO_Unbalance100 <= 4, "<= " + F(4) + "%", pv.fVZERO_Unbalance100, npv.fNoVZERO_Unbalance100));
            }
            if (Form_GOST.bTHD)
            {
                // The THD not-passed shares come from Form_GOST's own arrays, not from
                // noPassValue.
                for (int i = 0; i < 3; i++)
                    rows.Add(Row("THD L" + (i + 1) + " 95%", pv.fTHD95[i] <= 8, "<= " + F(8) + "%", pv.fTHD95[i], Form_GOST.fVTHD95NoPass[i]));
                for (int i = 0; i < 3; i++)
                    rows.Add(Row("THD L" + (i + 1) + " 100%", pv.fTHD100[i] <= 12, "<= " + F(12) + "%", pv.fTHD100[i], Form_GOST.fVTHD100NoPass[i]));
            }
            // Harmonics add 3 phases × 39 orders twice, 234 rows; e.g. i = 0, j = 0 is "V1 h2
            // 95%", tested against fValue1[0] with not-passed share f2[0].
            if (Form_GOST.bHarmonic)
            {
                // Slot j is order j + 2, as in DealHarmonic.
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 39; j++)
                        rows.Add(Row("V" + (i + 1) + " h" + (j + 2) + " 95%", pv.fHarmonic95[i].fl[j] <= Form_GOST.fValue1[j], "<= " + F(Form_GOST.fValue1[j]) + "%", pv.fHarmonic95[i].fl[j], npv.fNoHarmonic95[i].f2[j]));
                // The 100% harmonic rows test the maximum against fValue2 instead of fValue1.
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 39; j++)
                        rows.Add(Row("V" + (i + 1) + " h" + (j + 2) + " 100%", pv.fHarmonic100[i].fl[j] <= Form_GOST.fValue2[j], "<= " + F(Form_GOST.fValue2[j]) + "%", pv.fHarmonic100[i].fl[j], npv.fNoHarmonic100[i].f2[j]));
            }
            return rows;
        }
    }
}
