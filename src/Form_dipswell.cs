/*
 * Declares a Form_viewer subclass that overrides and adds nothing.
 */
namespace PQA
{
    public class Form_dipswell : Form_viewer
    {
    }
}
