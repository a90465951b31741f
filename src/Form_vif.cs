/*
 * Keeps all of Form_viewer's behaviour: the file is read and drawn as curves on a time axis.
 */
namespace PQA
{
    public class Form_vif : Form_viewer
    {
    }
}
