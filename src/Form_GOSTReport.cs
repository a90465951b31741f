using System.Windows.Forms;

namespace PQA
{
    public class Form_GOSTReport : Form
    {
        public Form_GOSTReport(Form_logger logger)
        {
        }

        public Form_GOSTReport(Form_pqa2 pqa2)
        {
        }
    }
}
