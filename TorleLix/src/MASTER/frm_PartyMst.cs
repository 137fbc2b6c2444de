// frm_PartyMst: this screen is not in the first commit. The class holds only what other code uses
// of it: isOpened, which the main window reads and sets around opening it (clsConnection.PRTMst).
using System.Windows.Forms;

namespace TorleLix.MASTER
{
    public partial class frm_PartyMst : Form
    {
        public bool isOpened = false;
    }
}
