// Frm_B2CGSTSaleRegister: this screen is not in the first commit. The class holds only what other
// code uses of it through clsConnection.B2CGSTSALERegister, plus the isOpened flag every screen
// has. The code never writes the class name; this one is chosen.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_B2CGSTSaleRegister : Form
    {
        public bool isOpened = false;

        public TextBox txtSupplierCode = new TextBox();
        public TextBox txtSupplierName = new TextBox();
    }
}
