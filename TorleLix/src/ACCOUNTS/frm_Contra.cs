// frm_Contra: this screen is not in the first commit. The class holds only what other code uses of
// it: isOpened, which the main window reads and sets around opening it, and the controls and
// methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.Contra.
using System.Windows.Forms;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_Contra : Form
    {
        public bool isOpened = false;

        public TextBox txtCrAmount = new TextBox();
        public TextBox txtCrLedgerCode = new TextBox();
        public TextBox txtCrLedgerName = new TextBox();
        public TextBox txtCtrNo = new TextBox();
        public TextBox txtDrAmount = new TextBox();
        public TextBox txtDrLedgerCode = new TextBox();
        public TextBox txtDrLedgerName = new TextBox();
    }
}
