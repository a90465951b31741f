using System.Windows.Forms;

namespace PQA
{
    public class Form_EN50160Report : Form
    {
        public Form_EN50160Report(Form_logger logger)
        {
        }

        public Form_EN50160Report(Form_monitor monitor)
        {
        }
    }
}
