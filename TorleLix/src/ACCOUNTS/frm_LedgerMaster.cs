// frm_LedgerMaster: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.LMst.
using System.Windows.Forms;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_LedgerMaster : Form
    {
        public bool isOpened = false;

        public TextBox txtADDRESS = new TextBox();
        public TextBox txtLedGrId = new TextBox();
        public TextBox txtLedGrpame = new TextBox();
    }
}
