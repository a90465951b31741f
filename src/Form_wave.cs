namespace PQA
{
    public class Form_wave : Form_viewer
    {
    }
}
