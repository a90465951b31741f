using System.Windows.Forms;

namespace PQA
{
    public class Form_paraSet : Form
    {
        public static bool[] bChoose = new bool[16];
        public static float fFreq;
        public static float fVolt;
        public static float[,] fPercentMinMax = new float[16, 2];
        public static float[] fPercent = new float[16];

        public Form_paraSet(Form_logger logger)
        {
        }
    }
}
