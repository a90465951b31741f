namespace PQA
{
    partial class Form_report
    {
        private void InitializeComponent()
        {
        }
    }
}
