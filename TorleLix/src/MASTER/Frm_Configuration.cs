// Frm_Configuration: this screen is not in the first commit. The class holds only what other code
// uses of it through clsConnection.Config, plus the isOpened flag every screen has. The code never
// writes the class name; this one is chosen.
using System.Windows.Forms;

namespace TorleLix.MASTER
{
    public partial class Frm_Configuration : Form
    {
        public bool isOpened = false;

        public Button btnSAVE = new Button();
        public TextBox txtLedgerCD = new TextBox();
        public TextBox txtSLedgerCode = new TextBox();
    }
}
