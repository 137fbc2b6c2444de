using System;
using System.Data;
using System.Windows.Forms;
using TorleLix.DAL;
using VALIDATION;

namespace TorleLix.TRANSACTION
{
    /// <summary>
    /// Members the form's code (and EditSidedisplay) uses but declares nowhere.
    /// </summary>
    public partial class Frm_DespatchEntry : Form
    {
        clsConnection obj = new clsConnection();
        public ValidateSoft objV = new ValidateSoft();
        public bool isOpened = false;
        DataSet ds = new DataSet();
        // c: 0 after a save passed its checks, 1 in delivery entry, 2 after a failed check; read by EditSidedisplay.
        // d: 0 for a normal entry, 1 in delivery entry, 2 after an update.
        public int c = 0;
        int d = 0;
        // Item columns joined for USP_DESPATCH by SaveData.
        string l1 = "", l2 = "", l3 = "", l4 = "", l5 = "", l6 = "", l7 = "";
        // The DL copy read by btnUpload_Click and sent by btnOk_Click.
        string filename = "", filetype = "";
        byte[] FileBytes;

        public Frm_DespatchEntry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives a new despatch its LR number once the origin is confirmed: the origin's first three
        /// letters and the next serial of despatches from that origin, e.g. KOL/12. The same number
        /// goes to the consignment no, which SaveData requires ("Please Enter Origin Place"). A
        /// loaded despatch, or one in delivery entry, keeps its numbers.
        /// </summary>
        public void GenerateLRNo()
        {
            try
            {
                if (btnSave.Text != "Save" || !txtConsignmentNo.Enabled) return;
                string origin = txtOriginPlace.Text.Trim().ToUpper();
                string prefix = origin.Length > 3 ? origin.Substring(0, 3) : origin;
                int count = Convert.ToInt32(obj.ExecuteScalar("select COUNT(*) from HD_DESPATCH where Origin='" + SqlText(txtOriginPlace.Text) + "'"));
                txtLRNo.Text = prefix + "/" + (count + 1);
                txtConsignmentNo.Text = txtLRNo.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Empties the form for the next despatch after a save or a delete: fields, item lines and
        /// dates are reset, the form is back in "Save" mode and c and d start again at 0.
        /// </summary>
        public void RefreshAll()
        {
            objV.ClearAllControls(txtDespatchNo, txtConsignmentNo, txtVadaChNo, txtLRNo,
                txtOriginPlace, txtOrContactPerName, txtOrContactNo, txtOrAddress, txtPartyId1,
                txtDestPlace, txtDestConNo, txtDestContPerName, txtDestAddrress, txtpartyId2, txtDid,
                txtPartyName, txtPartyAddress, txtPartyConNo, txtdeclareWt,
                txtTruckNo, txtTruckType, txtvehicleowner, txtContactNo, txtPanNo, txtPassingWeight, txtNoofTruck,
                txtVid, txtVOid, txtVOLedgerCode, txtAddress,
                txtdriver1, txtDLno1, txtDriverID, txtRateTon, txtBrokerName, txtBrokerId, txtConPTon,
                txtItemName, txtItemId, txtQuantity, txttotalAmt, txtGrossWt, txtNwt, txtGwt,
                txtTotalQty, txtTotGrosswt, txtNetWt, txtTotFare, txtDue, txtmrno, txtNarration);
            LV.Items.Clear();
            dtpDate.Value = DateTime.Today;
            dtpLRdt.Value = DateTime.Today;
            dtpDeliveryDate.Value = DateTime.Today;
            DLExpDate.Value = DateTime.Today;
            txtAdvAmt.Text = "0.00";
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            pnlEdit.Visible = true;
            pnlDriver.Visible = false;
            c = 0;
            d = 0;
            dtpDate.Focus();
        }
    }
}
