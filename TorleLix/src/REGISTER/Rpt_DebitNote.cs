// Rpt_DebitNote: this screen is not in the first commit. The class holds only what other code uses
// of it: isOpened, which the main window reads and sets around opening it, and the controls and
// methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.rptDebitNote.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Rpt_DebitNote : Form
    {
        public bool isOpened = false;

        public Button Btnview = new Button();
        public TextBox txtPartycode = new TextBox();
        public TextBox txtpartyname = new TextBox();
    }
}
