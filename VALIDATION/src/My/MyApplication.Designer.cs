namespace VALIDATION.My {
    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.ApplicationBase {
        public MyApplication() : base() {}
    }
}
