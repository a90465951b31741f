namespace PQA
{
    using System.Windows.Forms;

    public partial class Form_report : Form
    {
        public delegate void funHandle(int item);

        private delegate void OnClose();

        private void CreateBmp(int item, int phase)
        {
        }

        private void CreateHarmonicBmp(string item, int order)
        {
        }

        private bool CreateBarChart(int row, int column)
        {
            return false;
        }

        /// <summary>
        /// The chosen phases of one report item (a row of the item grid).
        /// </summary>
        private struct ItemReport
        {
            public string itemName;
            public bool bL1;
            public bool bL2;
            public bool bL3;
            public bool bN;
            public bool bAll;
        }
    }
}
