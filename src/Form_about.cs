using System.Windows.Forms;

namespace PQA
{
    public class Form_about : Form
    {
    }
}
