// Frm_PurchaseReturnRegister: this screen is not in the first commit. The class holds only what
// other code uses of it through clsConnection.PurchaseReturnRegister, plus the isOpened flag every
// screen has. The code never writes the class name; this one is chosen.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_PurchaseReturnRegister : Form
    {
        public bool isOpened = false;

        public Button btnView = new Button();
        public TextBox txtSupplierCode = new TextBox();
        public TextBox txtSupplierId = new TextBox();
        public TextBox txtSupplierName = new TextBox();
    }
}
