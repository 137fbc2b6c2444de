// Rpt_ContraRegister: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it
// (clsConnection.rptContraRegister).
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Rpt_ContraRegister : Form
    {
        public bool isOpened = false;
    }
}
