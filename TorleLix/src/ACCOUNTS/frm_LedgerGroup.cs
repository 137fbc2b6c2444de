// frm_LedgerGroup: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.Lgrp.
using System.Windows.Forms;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_LedgerGroup : Form
    {
        public bool isOpened = false;

        public Button btnSAVE = new Button();
        public TextBox txtLedMainGrpCode = new TextBox();
        public TextBox txtLedMainGrpName = new TextBox();
        public TextBox txtLedSubGrpCode = new TextBox();
        public TextBox txtLedSubGrpName = new TextBox();
    }
}
