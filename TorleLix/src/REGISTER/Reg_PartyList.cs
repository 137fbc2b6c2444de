// Reg_PartyList: this screen is not in the first commit. The class holds only what other code uses
// of it: isOpened, which the main window reads and sets around opening it (clsConnection.PL).
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Reg_PartyList : Form
    {
        public bool isOpened = false;
    }
}
