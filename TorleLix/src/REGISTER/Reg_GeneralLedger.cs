// Reg_GeneralLedger: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.GenReg.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Reg_GeneralLedger : Form
    {
        public bool isOpened = false;

        public DateTimePicker dtFromDate = new TorleLix.DatePicker();
        public TextBox txtgstnno = new TextBox();
        public TextBox txtledgCode = new TextBox();
        public TextBox txtLedgerName = new TextBox();
        public TextBox txtLocation = new TextBox();
        public TextBox txtMobno = new TextBox();
        public TextBox txtSGCode = new TextBox();
        public TextBox txtSubGroupName = new TextBox();
    }
}
