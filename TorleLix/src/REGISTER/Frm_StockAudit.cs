// Frm_StockAudit: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it
// (clsConnection.StockAudit).
using System.Windows.Forms;

namespace TorleLix.REGISTER
{
    public partial class Frm_StockAudit : Form
    {
        public bool isOpened = false;
    }
}
