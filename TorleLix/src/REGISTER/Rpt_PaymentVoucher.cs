// Rpt_PaymentVoucher: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through
// clsConnection.rptPaymentVoucher.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Rpt_PaymentVoucher : Form
    {
        public bool isOpened = false;

        public Button btnView = new Button();
        public TextBox txtpayparty = new TextBox();
        public TextBox txtpaypartycode = new TextBox();
    }
}
