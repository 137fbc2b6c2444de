// Reg_Outstanding_Report: this screen is not in the first commit. The class holds only what other
// code uses of it: isOpened, which the main window reads and sets around opening it, and the
// controls and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through
// clsConnection.OutstandingRpt.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Reg_Outstanding_Report : Form
    {
        public bool isOpened = false;

        public TextBox txtcode = new TextBox();
        public TextBox TxtName = new TextBox();
    }
}
