// frm_ReceiptCheckPass: this screen is not in the first commit. The class holds only what other
// code uses of it: isOpened, which the main window reads and sets around opening it
// (clsConnection.Checkpass).
using System.Windows.Forms;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_ReceiptCheckPass : Form
    {
        public bool isOpened = false;
    }
}
