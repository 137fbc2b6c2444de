// Frm_OutstandingRegister: this screen is not in the first commit. The class holds only what other
// code uses of it through clsConnection.OutReg, plus the isOpened flag every screen has. The code
// never writes the class name; this one is chosen.
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_OutstandingRegister : Form
    {
        public bool isOpened = false;

        public Button btnSave = new Button();
        public TextBox txtsearchname = new TextBox();
    }
}
