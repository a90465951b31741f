/*
 * Shows a scope record through the base viewer's chart and tools, with nothing added.
 */
namespace PQA
{
    public class Form_scope : Form_viewer
    {
    }
}
