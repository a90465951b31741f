using System.Windows.Forms;

namespace PQA
{
    public class Form_chooseDataRange : Form
    {
        public System.DateTime startTime;
        public System.DateTime endTime;
    }
}
