// Reg_Freight: this screen is not in the first commit. The class holds only what other code uses
// of it: isOpened, which the main window reads and sets around opening it, and the controls and
// methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.FreReg.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Reg_Freight : Form
    {
        public bool isOpened = false;

        public Button Btnview = new Button();
        public TextBox txtOptionWise = new TextBox();
        public TextBox txtOwnerid = new TextBox();
    }
}
