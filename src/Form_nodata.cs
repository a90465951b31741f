using System.Windows.Forms;

namespace PQA
{
    public class Form_nodata : Form
    {
    }
}
