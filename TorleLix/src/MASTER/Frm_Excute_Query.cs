// Frm_Excute_Query: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it
// (clsConnection.Excute_Query).
using System.Windows.Forms;

namespace TorleLix.MASTER
{
    public partial class Frm_Excute_Query : Form
    {
        public bool isOpened = false;
    }
}
