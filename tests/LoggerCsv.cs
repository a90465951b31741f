using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace PQA.Tests
{
    /// <summary>
    /// Writes a logger CSV as the analyzer does: a header of "name AVG,name MAX,name MIN" groups
    /// and single Energy columns, then one row a second with a trailing comma. Values follow
    /// value(group, row) so a test can compute what a chart must show.
    /// </summary>
    internal static class LoggerCsv
    {
        public static readonly DateTime Start = new DateTime(2024, 1, 15, 10, 0, 0);

        public static readonly string[] Groups =
        {
            "VRMS(V) L1", "VRMS(V) L2", "VRMS(V) L3", "VTHD L1", "VTHD L2", "VTHD L3", "IRMS(A) L1", "FREQ",
            "P(kW) L1", "VNEG", "VHarmonic(V) L1 1'th", "VHarmonic L1 2'th", "VHarmonic L2 2'th", "VHarmonic L3 2'th",
            "VHarm\u03a6 L1 1'th",
        };

        /// <summary>AVG of group g in row r; MAX is one more, MIN one less.</summary>
        public static double Value(int g, int r)
        {
            double[] nominal = { 230, 231, 229, 2, 2.5, 3, 10, 50, 2.2, 0.5, 229, 0.5, 0.6, 0.7, 10 };
            return Math.Round(nominal[g] + 0.01 * (r % 7), 2);
        }

        public static string Write(string name, int rows, bool energy = true, Func<int, int, double> value = null)
        {
            value = value ?? Value;
            string path = Path.Combine(Ui.Dir, name + "_" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".csv");
            StringBuilder sb = new StringBuilder("Time");
            foreach (string group in Groups)
                sb.Append("," + group + " AVG," + group + " MAX," + group + " MIN");
            if (energy)
                sb.Append(",Energy(kWh) L1,Energy(kWh) ALL");
            sb.AppendLine();
            for (int r = 0; r < rows; r++)
            {
                sb.Append(Start.AddSeconds(r).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture) + ",");
                for (int g = 0; g < Groups.Length; g++)
                {
                    double v = value(g, r);
                    sb.Append(string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},", v, v + 1, v - 1));
                }
                if (energy)
                    sb.Append(string.Format(CultureInfo.InvariantCulture, "{0},{1},", 0.5 * r, 1.5 * r));
                sb.AppendLine();
            }
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
            return path;
        }
    }
}
