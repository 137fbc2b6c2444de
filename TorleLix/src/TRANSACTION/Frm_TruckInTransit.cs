// Frm_TruckInTransit: this screen is not in the first commit. The class holds only what other code
// uses of it: isOpened, which the main window reads and sets around opening it, and the controls
// and methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.TT.
using System.Windows.Forms;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_TruckInTransit : Form
    {
        public bool isOpened = false;

        public Button btnViewOrigin = new Button();
        public DateTimePicker dtpReceiveDate = new TorleLix.DatePicker();
        public TextBox txtDespatchNo = new TextBox();
        public TextBox txtID = new TextBox();
        public TextBox txtOriginWise = new TextBox();

        public void EditReceiveEntry()
        {
            // The screen's own logic is not part of the code.
        }
    }
}
