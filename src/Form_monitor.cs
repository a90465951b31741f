namespace PQA
{
    /// <summary>
    /// Monitor records: curves like the other viewers, and, when the file carries new data, the
    /// EN50160 pass values that Monitor Report reports.
    /// </summary>
    public class Form_monitor : Form_viewer
    {
        public bool bNewData = false;
        public Form_EN50160.PassValue passValue;

        protected override void ShowData()
        {
            bNewData = data.bNewData;
            passValue = data.passValue;
            base.ShowData();
        }
    }
}
