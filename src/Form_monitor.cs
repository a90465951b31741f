namespace PQA
{
    public class Form_monitor : Form_viewer
    {
        public bool bNewData = false;
    }
}
