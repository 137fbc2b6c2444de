// Frm_InvoiceToParty: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.ITP.
using System.Windows.Forms;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_InvoiceToParty : Form
    {
        public bool isOpened = false;

        public Button btnDelete = new Button();
        public Button btnPrint = new Button();
        public Button btnSave = new Button();
        public Button btnView = new Button();
        public ComboBox cmbBilltype = new ComboBox();
        public Panel pnlEdit = new Panel();
        public TextBox txtAddress = new TextBox();
        public TextBox txtInvNo = new TextBox();
        public TextBox txtPartyLedgCode = new TextBox();
        public TextBox txtPartyName = new TextBox();
        public TextBox txtSearchInvNo = new TextBox();
        public TextBox txtTaxablePer = new TextBox();
        public TextBox txtVOid = new TextBox();
    }
}
