namespace PQA.My {
    public partial class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
    }
}
