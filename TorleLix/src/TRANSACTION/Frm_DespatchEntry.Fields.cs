using System;
using System.Data;
using System.Windows.Forms;
using TorleLix.DAL;
using VALIDATION;

namespace TorleLix.TRANSACTION
{
    /// <summary>
    /// The form's fields and constructor, the LR numbering and the reset after a save.
    /// </summary>
    public partial class Frm_DespatchEntry : Form
    {
        clsConnection obj = new clsConnection();
        public ValidateSoft objV = new ValidateSoft();
        public bool isOpened = false;
        DataSet ds = new DataSet();
        // saveState: 0 after a save passed its checks, 1 in delivery entry, 2 after a failed check; read by EditSidedisplay.
        // deliveryState: 0 for a normal entry, 1 in delivery entry, 2 after an update.
        public int saveState = 0;
        int deliveryState = 0;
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
        /// Numbers a new despatch once its origin is confirmed. SaveData asks for the origin when
        /// the consignment no is blank, so the number goes there, and to the LR no: the next
        /// consignment number, a plain serial like the despatch numbers USP_DESPATCH gives (the
        /// code shows no other form for it). A number already there (a loaded despatch, or the
        /// delivery of a saved one, whose numbers ValidDelivery locks) is kept.
        /// </summary>
        public void GenerateLRNo()
        {
            try
            {
                if (txtConsignmentNo.Text != "") return;
                txtConsignmentNo.Text = obj.ExecuteScalar("select ISNULL(MAX(CAST(Cons_No AS int)),0)+1 from HD_DESPATCH");
                txtLRNo.Text = txtConsignmentNo.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Despatch", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Empties the form for the next despatch after a save or a delete: fields, item lines and
        /// dates as the form opens, back in "Save" mode with the despatch search shown, and saveState and
        /// deliveryState at 0, so the next save asks about delivery again.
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
                txtInvNo, txtItemName, txtItemId, txtQuantity, txttotalAmt, txtGrossWt, txtNwt, txtGwt,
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
            saveState = 0;
            deliveryState = 0;
        }
    }
}
