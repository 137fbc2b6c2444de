// frm_Balance_Collection_Entry: this screen is not in the first commit. The class holds only what
// other code uses of it: isOpened, which the main window reads and sets around opening it, and the
// controls and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through
// clsConnection.B2CReceiptVoucher.
using System.Windows.Forms;

namespace TorleLix.MASTER
{
    public partial class frm_Balance_Collection_Entry : Form
    {
        public bool isOpened = false;

        public Button btnDEL = new Button();
        public Button btnPrint = new Button();
        public Button btnSAVE = new Button();
        public DateTimePicker dtCollection = new TorleLix.DatePicker();
        public ListView LV = new ListView();
        public Panel pnlEdit = new Panel();
        public TextBox txtAddress = new TextBox();
        public TextBox txtBankName = new TextBox();
        public TextBox txtByCard = new TextBox();
        public TextBox txtByCash = new TextBox();
        public TextBox txtByCheque = new TextBox();
        public TextBox txtChNo = new TextBox();
        public TextBox txtClientName = new TextBox();
        public TextBox TxtCustCode = new TextBox();
        public TextBox txtMrno = new TextBox();
        public TextBox txtNarration = new TextBox();
        public TextBox txtPaidAmt = new TextBox();
        public TextBox txtPhone = new TextBox();
        public TextBox txtTotalDueAmt = new TextBox();
        public TextBox txtTotalReceive = new TextBox();

        public void BillNo()
        {
            // The screen's own logic is not part of the code.
        }

        public void ClientData()
        {
            // The screen's own logic is not part of the code.
        }

        public void TotalAmt()
        {
            // The screen's own logic is not part of the code.
        }
    }
}
