// Frm_PurchaseRegister: this screen is not in the first commit. The class holds only what other
// code uses of it: isOpened, which the main window reads and sets around opening it, and the
// controls and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through
// clsConnection.PurchaseRegister.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_PurchaseRegister : Form
    {
        public bool isOpened = false;

        public Button btnView = new Button();
        public TextBox txtSupplierCode = new TextBox();
        public TextBox txtSupplierId = new TextBox();
        public TextBox txtSupplierName = new TextBox();
    }
}
