// Frm_B2CLedger: this screen is not in the first commit. The class holds only what other code uses
// of it through clsConnection.B2CLedger, plus the isOpened flag every screen has. The code never
// writes the class name; this one is chosen.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_B2CLedger : Form
    {
        public bool isOpened = false;

        public Button btnView = new Button();
        public TextBox txtDistCode = new TextBox();
        public TextBox txtDistibutorName = new TextBox();
    }
}
