// Frm_Master_Organisation: this screen is not in the first commit. The class holds only what other
// code uses of it: isOpened, which the main window reads and sets around opening it
// (clsConnection.mastorg).
using System.Windows.Forms;

namespace TorleLix.MASTER
{
    public partial class Frm_Master_Organisation : Form
    {
        public bool isOpened = false;
    }
}
