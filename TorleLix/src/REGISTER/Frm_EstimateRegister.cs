// Frm_EstimateRegister: this screen is not in the first commit. The class holds only what other
// code uses of it: isOpened, which the main window reads and sets around opening it, and the
// controls and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through
// clsConnection.EstimateRegister.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_EstimateRegister : Form
    {
        public bool isOpened = false;

        public TextBox TxtCustCode = new TextBox();
        public TextBox txtCustomerName = new TextBox();
        public TextBox txtitemnme = new TextBox();
        public TextBox txtItmcode = new TextBox();
    }
}
