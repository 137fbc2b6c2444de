// frm_PaymentVoucher: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through
// clsConnection.PaymentVoucher.
using System.Windows.Forms;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_PaymentVoucher : Form
    {
        public bool isOpened = false;

        public ComboBox cmbAdjustBill = new ComboBox();
        public ComboBox cmbPayMode = new ComboBox();
        public TextBox txtAccLedger = new TextBox();
        public TextBox txtAcLedcode = new TextBox();
        public TextBox txtBankName = new TextBox();
        public TextBox txtPartyCode = new TextBox();
        public TextBox txtPartyName = new TextBox();
        public TextBox txtTruckNo = new TextBox();
    }
}
