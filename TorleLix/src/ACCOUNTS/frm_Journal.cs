// frm_Journal: this screen is not in the first commit. The class holds only what other code uses
// of it: isOpened, which the main window reads and sets around opening it, and the controls and
// methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.Journal.
using System.Windows.Forms;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_Journal : Form
    {
        public bool isOpened = false;

        public DateTimePicker dtpJRDate = new TorleLix.DatePicker();
        public TextBox txtJId = new TextBox();
        public TextBox txtJrNo = new TextBox();
        public TextBox txtParticular = new TextBox();
        public TextBox txtPartyCode = new TextBox();
        public TextBox txtPartyName = new TextBox();
    }
}
