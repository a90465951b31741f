/*
 * Adds no members, so it behaves exactly like Form_viewer.
 */
namespace PQA
{
    public class Form_power : Form_viewer
    {
    }
}
