// Frm_MemberBilling: this screen is not in the first commit. The class holds only what other code
// uses of it through clsConnection.MemBilling, plus the isOpened flag every screen has. The code
// never writes the class name; this one is chosen.
using System.Windows.Forms;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_MemberBilling : Form
    {
        public bool isOpened = false;

        public Button btnCollection = new Button();
        public Button btnDelete = new Button();
        public Button btnPrint = new Button();
        public Button btnSave = new Button();
        public ComboBox cmbGender = new ComboBox();
        public ComboBox cmbMemStatus = new ComboBox();
        public DateTimePicker DtDOB = new TorleLix.DatePicker();
        public DateTimePicker DtJoin = new TorleLix.DatePicker();
        public DateTimePicker dtRenewal = new TorleLix.DatePicker();
        public ListView LV = new ListView();
        public Panel pnlEdit = new Panel();
        public TextBox txtAddress = new TextBox();
        public TextBox txtBillId = new TextBox();
        public TextBox txtCardNo = new TextBox();
        public TextBox txtDiscount = new TextBox();
        public TextBox txtDue2 = new TextBox();
        public TextBox txtEmail = new TextBox();
        public TextBox txtEmployeeName = new TextBox();
        public TextBox txtFees = new TextBox();
        public TextBox txtgrand2 = new TextBox();
        public TextBox txtGrandTotal = new TextBox();
        public TextBox txtMemCode = new TextBox();
        public TextBox txtMemId = new TextBox();
        public TextBox txtMobNo = new TextBox();
        public TextBox txtMRate = new TextBox();
        public TextBox txtMrNo = new TextBox();
        public TextBox txtName = new TextBox();
        public TextBox txtOtherAmount = new TextBox();
        public TextBox txtQty = new TextBox();
        public TextBox txtRoundOff = new TextBox();
        public TextBox txtServiceId = new TextBox();
        public TextBox txtServiceName = new TextBox();
        public TextBox txtTotalAmount = new TextBox();
        public TextBox txtTotalQut = new TextBox();

        public void grand()
        {
            // The screen's own logic is not part of the code.
        }

        public void subgrand()
        {
            // The screen's own logic is not part of the code.
        }
    }
}
