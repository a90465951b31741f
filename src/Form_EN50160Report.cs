/*
 * Builds the EN50160 report's result rows from pass values and check flags captured when the
 * report is constructed, from either the logger's analysis in Form_EN50160 or a monitor file.
 * ResultRows walks the checks in a fixed order. For each row, Choose decides whether it appears,
 * and Band or Limit gives its limit. Verdict then lets the analysis grid's verdict replace the
 * locally computed pass test. In built-in mode (bEn50160) every enabled check appears with the
 * EN50160 limits; otherwise Form_paraSet's choices and percentages decide.
 */
using System.Collections.Generic;

namespace PQA
{
    /// <summary>
    /// The EN50160 report: the pass values of the logger's analysis (Form_EN50160.passValue with
    /// its presence flags and limits), or the pass values a monitor file carries, judged against
    /// the built-in EN50160 limits. Rows, verdicts and limit texts follow Form_EN50160's grid, and
    /// an analysis hands its grid's verdicts on (TakeVerdicts); frequency and voltage rows show the
    /// pass percentage, the other rows the 95% value.
    /// </summary>
    public class Form_EN50160Report : Form_analysisReport
    {
        /// <summary>
        /// Set once in a constructor; ResultRows reads these fields rather than Form_EN50160's
        /// statics, so the flags below keep the values they had when the report was made.
        /// </summary>
        private Form_EN50160.PassValue passValue;
        private bool bEn50160;
        private bool bFREQ;
        private bool bVRMS;
        private bool bNEG;
        private bool bFlicker;
        private bool bTHD;
        private bool bHarmonic;

        public Form_EN50160Report(Form_logger logger)
        {
            strReportName = "EN50160";
            // textBoxX4 already exists here because the base constructor, which runs
            // InitializeComponent, finishes before this body.
            textBoxX4.Text = logger.startTime.ToString() + " - " + logger.endTime.ToString();
            passValue = Form_EN50160.passValue;
            bEn50160 = Form_EN50160.bEn50160;
            bFREQ = Form_EN50160.bFREQ;
            bVRMS = Form_EN50160.bVRMS;
            bNEG = Form_EN50160.bNEG;
            bFlicker = Form_EN50160.bFlicker;
            bTHD = Form_EN50160.bTHD;
            bHarmonic = Form_EN50160.bHarmonic;
        }

        public Form_EN50160Report(Form_monitor monitor)
        {
            strReportName = "EN50160";
            textBoxX4.Text = monitor.Text;
            passValue = monitor.passValue;
            // A monitor file is judged against the built-in limits with every check on, so Choose,
            // Band and Limit never consult Form_paraSet for it.
            bEn50160 = true;
            bFREQ = bVRMS = bNEG = bFlicker = bTHD = bHarmonic = true;
        }

        /// <summary>In own-limits mode a check has a row only when Form_paraSet chose it.</summary>
        private bool Choose(int index)
        {
            // bChoose indices: 0–1 frequency, 2–7 voltage, 8–9 unbalance, 10–12 Plt, 13–15 THD, 16
            // onward harmonics.
            return bEn50160 || Form_paraSet.bChoose[index];
        }

        private string Band(int index, float min, float max)
        {
            // In own-limits mode the built-in band is replaced by Form_paraSet's pair for the same
            // index; in built-in mode Band(0, -1, 1) gives ">= -1%, <= +1%".
            if (!bEn50160)
            {
                min = Form_paraSet.fPercentMinMax[index, 0];
                max = Form_paraSet.fPercentMinMax[index, 1];
            }
            return ">= " + min + "%, <= +" + max + "%";
        }

        private float Limit(int index, float builtIn)
        {
            // fPercent indices differ from bChoose's: 0–1 unbalance, 2–4 Plt, 5–7 THD, 8 onward
            // harmonics.
            return bEn50160 ? builtIn : Form_paraSet.fPercent[index];
        }

        private string[] Row(string name, bool bOK, string limit, float value)
        {
            // The value uses F2 in the current culture; bOK only matters when TakeVerdicts
            // supplied no verdict for this name.
            return new string[] { name, Verdict(name, bOK), limit, value.ToString("F2") };
        }

        protected override List<string[]> ResultRows()
        {
            List<string[]> rows = new List<string[]>();
            // Header row; its four cells fix the column count of every row and of the Word table.
            rows.Add(new string[] { promptInfo2, promptInfo3, promptInfo4, promptInfo5 });
            float limit;
            if (bFREQ)
            {
                // Frequency 100% passes only at exactly 100, while 99.5% needs a pass percentage
                // of at least 99.5.
                if (Choose(0))
                    rows.Add(Row("Frequency 99.5%", passValue.fFreq995Percent >= 99.5, Band(0, -1, 1), passValue.fFreq995Percent));
                if (Choose(1))
                    rows.Add(Row("Frequency 100%", passValue.fFreq100Percent == 100, Band(1, -6, 4), passValue.fFreq100Percent));
            }
            if (bVRMS)
            {
                for (int i = 0; i < 3; i++)
                    if (Choose(2 + i))
                        rows.Add(Row("Voltage L" + (i + 1) + " 95%", passValue.fRMS95Percent[i] >= 95, Band(2 + i, -10, 10), passValue.fRMS95Percent[i]));
                for (int i = 0; i < 3; i++)
                    if (Choose(5 + i))
                        rows.Add(Row("Voltage L" + (i + 1) + " 100%", passValue.fRMS100Percent[i] == 100, Band(5 + i, -15, 10), passValue.fRMS100Percent[i]));
            }
            if (bNEG)
            {
                // Unbalance, Plt and THD rows pass when the value is at or below the limit, unlike
                // the frequency and voltage rows, which test a pass percentage.
                limit = Limit(0, 2);
                if (Choose(8))
                    rows.Add(Row("Unbalance 95%", passValue.fUnbalance95 <= limit, "<= " + limit + "%", passValue.fUnbalance95));
                limit = Limit(1, 2);
                if (Choose(9))
                    rows.Add(Row("Unbalance 100%", passValue.fUnbalance100 <= limit, "<= " + limit + "%", passValue.fUnbalance100));
            }
            if (bFlicker)
            {
                for (int i = 0; i < 3; i++)
                {
                    limit = Limit(2 + i, 1);
                    if (Choose(10 + i))
                        rows.Add(Row("Plt L" + (i + 1) + " 95%", passValue.fPLT95[i] <= limit, "<= " + limit, passValue.fPLT95[i]));
                }
            }
            if (bTHD)
            {
                for (int i = 0; i < 3; i++)
                {
                    limit = Limit(5 + i, 8);
                    if (Choose(13 + i))
                        rows.Add(Row("THD L" + (i + 1) + " 95%", passValue.fTHD95[i] <= limit, "<= " + limit + "%", passValue.fTHD95[i]));
                }
            }
            if (bHarmonic)
            {
                // Slot j is order j + 1; its choice is bChoose[15 + 24 * i + j] as in DealHarmonic.
                for (int i = 0; i < 3; i++)
                {
                    for (int j = 1; j < 25; j++)
                    {
                        // Example: phase V2 (i = 1), slot j = 3 is order 4; its own limit is
                        // fPercent[34], its choice bChoose[42] and its built-in limit fValue[2].
                        limit = Limit(24 * i + 8 + j - 1, Form_EN50160.fValue[j - 1]);
                        if (Choose(15 + 24 * i + j))
                            rows.Add(Row("h" + (j + 1) + " V" + (i + 1) + " 95%", passValue.fHarmonic95[i].fl[j] <= limit, "<= " + limit + "%", passValue.fHarmonic95[i].fl[j]));
                    }
                }
            }
            return rows;
        }
    }
}
