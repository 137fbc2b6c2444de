// Frm_SaleReturnRegister: this screen is not in the first commit. The class holds only what other
// code uses of it through clsConnection.SALEReturnRegister, plus the isOpened flag every screen
// has. The code never writes the class name; this one is chosen.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_SaleReturnRegister : Form
    {
        public bool isOpened = false;

        public TextBox TxtCustCode = new TextBox();
        public TextBox txtCustomerName = new TextBox();
    }
}
