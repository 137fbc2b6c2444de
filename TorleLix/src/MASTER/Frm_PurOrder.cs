// Frm_PurOrder: this screen is not in the first commit. The class holds only what other code uses
// of it: isOpened, which the main window reads and sets around opening it, and the controls and
// methods SIDE_DISPLAY/EditSidedisplay.cs writes into or calls through clsConnection.purorder.
using System.Windows.Forms;

namespace TorleLix.MASTER
{
    public partial class Frm_PurOrder : Form
    {
        public bool isOpened = false;

        public Button btnDelete = new Button();
        public Button btnPrint = new Button();
        public Button btnSave = new Button();
        public ComboBox cmbGroup = new ComboBox();
        public DateTimePicker PurchaseDate = new TorleLix.DatePicker();
        public ListView LV = new ListView();
        public Panel pnlEdit = new Panel();
        public TextBox txtCurStock = new TextBox();
        public TextBox txthsnno = new TextBox();
        public TextBox txtItemCode = new TextBox();
        public TextBox txtItemModuleNo = new TextBox();
        public TextBox txtItemName = new TextBox();
        public TextBox txtMinStock = new TextBox();
        public TextBox txtMrp = new TextBox();
        public TextBox txtPuid = new TextBox();
        public TextBox txtPurBillNo = new TextBox();
        public TextBox txtQty = new TextBox();
        public TextBox txtSupId = new TextBox();
        public TextBox txtSupplierCode = new TextBox();
        public TextBox txtSupplierName = new TextBox();
        public TextBox txtTotalQut = new TextBox();

        public void grand()
        {
            // The screen's own logic is not part of the code.
        }
    }
}
