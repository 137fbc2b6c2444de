// Rpt_ReceiptVoucher: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through
// clsConnection.regReceiptVoucher.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Rpt_ReceiptVoucher : Form
    {
        public bool isOpened = false;

        public Button btnview = new Button();
        public TextBox txtParty = new TextBox();
        public TextBox txtpartycode = new TextBox();
    }
}
