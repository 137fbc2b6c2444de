// Reg_InvoiceToParty: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it
// (clsConnection.ITPReg).
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Reg_InvoiceToParty : Form
    {
        public bool isOpened = false;
    }
}
