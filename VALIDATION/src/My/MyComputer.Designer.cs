namespace VALIDATION.My {
    internal partial class MyComputer : Microsoft.VisualBasic.Devices.Computer {
        [System.Diagnostics.DebuggerHidden]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
}
