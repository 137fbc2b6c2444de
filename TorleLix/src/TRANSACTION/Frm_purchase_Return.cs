/*
 * Windows form for entering, saving, printing and deleting purchase returns for the organisation
 * in clsConnection.OrgId. A supplier and items are picked from EditSidedisplay lists opened by
 * Enter in the search boxes. Enter in the rate, discount and total boxes works out the line
 * amount, and Enter in the total box adds or replaces a row of LV. Save joins each LV column into
 * one comma-separated string and sends these, with the header boxes, to USP_PurchaseReturn. The
 * caption of btnSave ("&Save" or "&Update") chooses the action, and the LVEdit flag links a
 * double-clicked row to its replacement.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Windows.Forms.VisualStyles;
using TorleLix.DAL;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using CrystalDecisions.CrystalReports.Engine;
using VALIDATION;
using System.Data.SqlClient;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_purchase_Return : Form
    {

        #region "Variable Decleration"
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Validation helper: CheckBlank stops an action when it returns true, and ClearAllControls
        /// blanks the controls it is given.
        /// </summary>
        public ValidateSoft objV = new ValidateSoft();
        /// <summary>
        /// Data helper used for permission checks, combo and side-display lists, souda numbers and
        /// stored procedure calls.
        /// </summary>
        clsConnection obj = new clsConnection();
        /// <summary>
        /// Both close handlers set this back to false.
        /// </summary>
        public bool isOpened = false;
        DataSet ds = new DataSet();

        DataTable DT = new DataTable();
        private decimal a = 0;
        private decimal b = 0;
        /// <summary>
        /// Set by LV_DoubleClick. While true, the next Enter in txtTotal overwrites the selected
        /// row instead of adding one. txtTotal_KeyPress resets it.
        /// </summary>
        public bool LVEdit = false;
        bool BoolEdit = false;
        public string l11 = "";
        public string M6 = "";
        public bool STATUS = false;
        public bool CUST = false;
        private decimal Amt = 0;
        private decimal totalDiscount = 0;
        #endregion

        public Frm_purchase_Return()
        {
            InitializeComponent();
        }

        #region "Function And Functionalities"
        /// <summary>
        /// Puts the form back into new-entry state. Called on load, Refresh, after a save and after
        /// a delete.
        /// </summary>
        public void Clear()
        {
            objV.ClearAllControls(txtTradDis, txtTradeDisPer, txtFreighst, txtFreightHSN,
                txtPacking, txtFreighst, txtCGST, txtSGST
                , txtSupId, txtSupplierCode, txtItemCode, txtItemModuleNo, txtItemName, txtDueamt, txtImeiNo, txtBatteryNo,
                txtChergerNo, txtPuid, txtSupplierCode, txtSupId, txtSupplierName, PurchaseDate, txtPurBillNo, txtNarration,
                txtTotalQut, txtTotalAmount, txtTotDisAmount,
                txtDisPer, txtIGSTAmount, txtIGSTPer, txtTotGst, txtOtherDeduction, txtGrandTotal,
                txtItemCode, txtItemModuleNo, txtItemName, txtStax, txtTotal, txtQty,
                txthsnno, PurRate, txtSaleRate, txtRoundOff);
            btnDelete.Enabled = false;
            // Dates are written as dd/MM/yyyy text here, while saving reads .Value and sends
            // MM/dd/yyyy.
            PurchaseDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
            ReceiveDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
            PurchaseDate.Focus();
            Act = false;
            LV.Items.Clear();
            listView.Items.Clear();
            // btnSave_Click tests this exact caption, "&" included, to choose the INS action.
            // Restoring it turns any pending update back into an insert.
            btnSave.Text = "&Save";
            pnlEdit.Visible = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // Convert.ToDecimal("0").ToString() gives "0", so both GST boxes start at zero.
            cmbFreigst.Text = Convert.ToDecimal("0").ToString();
            cmbPackingGst.Text = Convert.ToDecimal("0").ToString();
            cmbGstInc.SelectedIndex = 1;
            cmbBillType.SelectedIndex = 0;
            // The first row supplies Purbill_No and its second column to the souda boxes. If there
            // are no rows, the boxes keep their earlier text, because ClearAllControls above does
            // not list them.
            DataSet soudaDs = obj.FillSoudano("Frm_purchase_Return");
            if (soudaDs.Tables[0].Rows.Count > 0)
            {
                txtsoudano.Text = soudaDs.Tables[0].Rows[0]["Purbill_No"].ToString();
                txtsoudadate.Text = soudaDs.Tables[0].Rows[0][1].ToString();
            }

            // Fills cmbGroup with Group_Id as value and Group_Name as display.
            // txtItemModuleNo_KeyPress reads SelectedValue, or skips the group filter when the
            // text is "ALL".
            string sql = "select Group_Id,Group_Name from MST_ITEM_GROUP where  Org_Code='" + clsConnection.OrgId + "' ";
            obj.FillCombobox(sql, cmbGroup, "Group_Id", "Group_Name");
        }
        #endregion

        #region "Form Control Events"
        private void Frm_purchase_Return_Load(object sender, EventArgs e)
        {
            Clear();
        }
        #endregion
        private void txtSupplierName_KeyPress(object sender, KeyPressEventArgs e)
        {
            #region "KeyPress"
            // (char)13 is Enter. Other keys fall through untouched.
            if (e.KeyChar == (char)13)
            {
                EditSidedisplay bb = new EditSidedisplay();
                bb.lblSideDisplay.Text = "Party Name";
                // The shared clsConnection.status is set to SelectPar.Supplier before the list is
                // filled and shown.
                clsConnection.status = (int)SelectPar.Supplier;
                // Lists only non-flagged dealer parties of this organisation whose name contains
                // the typed text. Quotes are doubled so the text stays one SQL string literal,
                // e.g. O'Hara becomes O''Hara.
                obj.RetrieveDataListView("select Int_PartyId,Vc_PartyName,Vc_Address,LedgCode,Vc_MobNo,Vc_PanNo" +
                 " from Mst_Party where Int_Dflag=0 and Party_Type='Dealer' and Int_OrgId='" +
                            clsConnection.OrgId + "' and Vc_PartyName like '%" + txtSupplierName.Text.Replace("'", "''") + "%' order by Vc_PartyName asc", bb.LV, 6);
                // A zero width hides a column while its value stays in each row.
                bb.LV.Columns[1].Width = 0;
                bb.LV.Columns[2].Width = 250;
                bb.LV.Columns[3].Width = 0;
                bb.LV.Columns[4].Width = 0;
                bb.LV.Columns[5].Width = 220;
                bb.LV.Columns[6].Width = 250;
                // With no match nothing opens, and the typed name stays as it is.
                if (bb.LV.Items.Count != 0)
                {
                    bb.Show();
                    bb.LV.Items[0].Selected = true;
                    bb.LV.Focus();
                }
            }
            #endregion
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Permission "R" blocks every save. Update below also refuses "RW", and Delete
                // also refuses "RWU".
                if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk);
                    return;
                }
                // CheckBlank returning true means a required box is empty, so the save stops.
                if (objV.CheckBlank("Purchase Transaction", txtSupplierCode, cmbBillType, txtPurBillNo) == true) return;

                // Blank or non-numeric text makes Convert.ToDecimal throw, and the outer catch
                // shows that message.
                if (Convert.ToDecimal(txtGrandTotal.Text) <= 0)
                {
                    MessageBox.Show("Grand Total Can't Be a Zero or Negative Value", "Optical Management", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    return;
                }
                if (LV.Items.Count == 0)
                {
                    MessageBox.Show("Add Items To Listview..");
                    return;
                }
                // These fields keep their values between saves. Without this reset, the first-row
                // test in the loop would fail and new rows would be appended after an earlier
                // bill's values.
                l1 = "";
                l2 = "";
                l3 = "";
                l4 = "";
                l5 = "";
                l6 = "";
                l7 = "";
                l8 = "";
                l9 = "";
                l10 = "";
                l11 = "";
                // Builds one comma list per LV column in row order: two rows with item codes 101
                // and 205 give l1 = "101,205". Columns 1–11 hold item code, model no, name, HSN,
                // qty, rate, sale rate, disc %, disc amt, tax and total, as written by
                // txtTotal_KeyPress.
                for (int i = 0; i <= LV.Items.Count - 1; i++)
                {
                    // The all-empty test is true only before the first row is taken, so no leading
                    // comma is written.
                    if (l1 == "" & l2 == "" & l3 == "" & l4 == "" & l5 == "" & l6 == "" & l7 == "" & l8 == "" & l9 == "" & l10 == "" & l11 == "")
                    {
                        l1 = LV.Items[i].SubItems[1].Text;
                        l2 = LV.Items[i].SubItems[2].Text;
                        l3 = LV.Items[i].SubItems[3].Text;
                        l4 = LV.Items[i].SubItems[4].Text;
                        l5 = LV.Items[i].SubItems[5].Text;
                        l6 = LV.Items[i].SubItems[6].Text;
                        l7 = LV.Items[i].SubItems[7].Text;
                        l8 = LV.Items[i].SubItems[8].Text;
                        l9 = LV.Items[i].SubItems[9].Text;
                        l10 = LV.Items[i].SubItems[10].Text; l11 = LV.Items[i].SubItems[11].Text;
                    }
                    else
                    {
                        l1 = l1 + "," + LV.Items[i].SubItems[1].Text;
                        l2 = l2 + "," + LV.Items[i].SubItems[2].Text;
                        l3 = l3 + "," + LV.Items[i].SubItems[3].Text;
                        l4 = l4 + "," + LV.Items[i].SubItems[4].Text;
                        l5 = l5 + "," + LV.Items[i].SubItems[5].Text;
                        l6 = l6 + "," + LV.Items[i].SubItems[6].Text;
                        l7 = l7 + "," + LV.Items[i].SubItems[7].Text;
                        l8 = l8 + "," + LV.Items[i].SubItems[8].Text;
                        l9 = l9 + "," + LV.Items[i].SubItems[9].Text;
                        l10 = l10 + "," + LV.Items[i].SubItems[10].Text;
                        l11 = l11 + "," + LV.Items[i].SubItems[11].Text;
                    }
                }

                // Any caption other than "&Save" or "&Update" skips both calls but still reaches
                // the print prompt and Clear.
                if (btnSave.Text == "&Save")
                {
                    // Names and values pair by position, so an entry added to one array must go at
                    // the same index in the other.
                    string[] paramNames = { "@action", "@Purbill_No", "@Pur_Date", "@Vc_PartyCode", "@Bill_Type",
                     "@Total_Qty", "@Total_Amt", "@Tot_Dis_Amt", "@Tot_GST", "@IGST_Per", "@IGST_Amount",
                     "@Grand_Total", "@Narration", "@Other_Deduction", "@Org_Code", "@Round_Off", "@Due_Amount","@Freight_Charge",
                     "@Freight_HSNCode","@Freight_GST","@Packing_Charge","Packing_GST","@ReceiveDate","@Trade_Dis","@Trade_DisAmt","@partyname","Ledger_Code",
                     "@Pbi","@Item_Code","@Item_Model_No","@Qty","@Pur_Price","@Sale_Price",
                     "@Pur_Tax_Per","@Total","@Item_Sub_Model","@DisPer","@DisAmt"};

                    // @Due_Amount also receives the grand total and Ledger_Code the supplier code.
                    // @Pbi is 0 for a new return. Column 3 (item name) is not sent, and column 4
                    // (HSN) goes as @Item_Sub_Model.
                    object[] paramValues = { "INS", txtPurBillNo.Text,
                                    PurchaseDate.Value.ToString("MM/dd/yyyy"),
                                    txtSupplierCode.Text, cmbBillType.Text,
                                    txtTotalQut.Text, txtTotalAmount.Text, txtTotDisAmount.Text, 
                                    txtTotGst.Text, txtIGSTPer.Text,txtIGSTAmount.Text,
                                    txtGrandTotal.Text, txtNarration.Text, txtOtherDeduction.Text, clsConnection.orgcode,
                                    txtRoundOff.Text,txtGrandTotal.Text,
                                    txtFreighst.Text,txtFreightHSN.Text,cmbFreigst.Text,
                                    txtPacking.Text,cmbPackingGst.Text,ReceiveDate.Value.ToString("MM/dd/yyyy")
                                    ,txtTradeDisPer.Text,txtTradDis.Text,
                                    txtSupplierName.Text, txtSupplierCode.Text,0,l1,l2, 
                                    l5, l6, l7, l10,l11,l4,l8,l9};
                    // Returns the text read back through the @message parameter. It is shown to
                    // the user either way.
                    string procResult = obj.ExecuteProcedure("USP_PurchaseReturn", paramNames, paramValues, "@message");
                    MessageBox.Show(procResult, "Purchase Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    test = procResult.Split(':');
                    // A reply without ':' is the procedure's refusal, already shown: the return
                    // stays on the screen to be put right.
                    if (test.Length < 2) return;
                    // The piece after the first ':' becomes the bill number, so the print filter
                    // below selects the saved return. Any further ':' pieces are ignored.
                    txtPurBillNo.Text = test[1];
                }
                else if (btnSave.Text == "&Update")
                {
                    // Updating needs more than "R" or "RW" rights, so the permission is checked
                    // again here.
                    if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R" || obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RW")
                    {
                        MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK,
                          MessageBoxIcon.Asterisk);
                        return;
                    }
                    string[] paramNames = { "@action", "@Purbill_No", "@Pur_Date", "@Vc_PartyCode", "@Bill_Type",
                     "@Total_Qty", "@Total_Amt", "@Tot_Dis_Amt", "@Tot_GST", "@IGST_Per", "@IGST_Amount",
                     "@Grand_Total", "@Narration", "@Other_Deduction", "@Org_Code", "@Round_Off", "@Due_Amount","@Freight_Charge",
                     "@Freight_HSNCode","@Freight_GST","@Packing_Charge","Packing_GST","@ReceiveDate","@Trade_Dis","@Trade_DisAmt","@partyname","Ledger_Code",
                     "@Pbi","@Item_Code","@Item_Model_No","@Qty","@Pur_Price","@Sale_Price",
                     "@Pur_Tax_Per","@Total","@Item_Sub_Model","@DisPer","@DisAmt"};

                    // Same layout as the insert, but with action "UP" and the record id from
                    // txtPuid as @Pbi.
                    object[] paramValues = { "UP", txtPurBillNo.Text,
                                    PurchaseDate.Value.ToString("MM/dd/yyyy"),
                                    txtSupplierCode.Text, cmbBillType.Text,
                                    txtTotalQut.Text, txtTotalAmount.Text, txtTotDisAmount.Text, 
                                    txtTotGst.Text, txtIGSTPer.Text,txtIGSTAmount.Text,
                                    txtGrandTotal.Text, txtNarration.Text, txtOtherDeduction.Text, clsConnection.orgcode,
                                    txtRoundOff.Text,txtGrandTotal.Text,
                                    txtFreighst.Text,txtFreightHSN.Text,cmbFreigst.Text,
                                    txtPacking.Text,cmbPackingGst.Text,
                                    ReceiveDate.Value.ToString("MM/dd/yyyy")
                                    ,txtTradeDisPer.Text,txtTradDis.Text,
                                    txtSupplierName.Text, txtSupplierCode.Text,
                                    txtPuid.Text,l1,l2, l5, l6, l7, l10,l11,l4,l8,l9};
                    string procResult = obj.ExecuteProcedure("USP_PurchaseReturn", paramNames, paramValues, "@message");
                    // Here the reply is only shown and not parsed. The print prompt and Clear
                    // follow whatever it says.
                    MessageBox.Show(procResult, "Purchase Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                #region "PRINT CONFIRMATION"
                // Errors while printing are swallowed, so Clear below still runs and the saved
                // return leaves the screen.
                try
                {
                    if (MessageBox.Show("Are you sure to Print this Purchase Return ?", "PRINT CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frm_Report frmView = new frm_Report();
                        rpt_purchasereturn objRpt = new rpt_purchasereturn();
                        string myRptFormula = "";

                        // Quotes are doubled before the values are placed inside the formula's
                        // single-quoted literals.
                        string partyCodeLiteral = txtSupplierCode.Text.Replace("'", "''");
                        string billNoLiteral = txtPurBillNo.Text.Replace("'", "''");
                        // Both branches build the same text, so the count in listView does not
                        // change the filter.
                        if (listView.Items.Count == 0)
                        {
                            myRptFormula = "{PurchaseReturn.Vc_PartyCode}='" + partyCodeLiteral + "'" + " and {PurchaseReturn.Purbill_No}='" + billNoLiteral + "'" + " and {PurchaseReturn.Org_Code}=" + clsConnection.OrgId.ToString();
                        }
                        else
                        {
                            myRptFormula = "{PurchaseReturn.Vc_PartyCode}='" + partyCodeLiteral + "'" + " and {PurchaseReturn.Purbill_No}='" + billNoLiteral + "'" + " and {PurchaseReturn.Org_Code}=" + clsConnection.OrgId;
                        }

                        // The report's first data connection is pointed at the server and database
                        // held in clsConnection before it is shown.
                        objRpt.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB,
                           clsConnection.ConnectDB_User,
                           clsConnection.ConnectDB_Pass);

                        frmView.rptview.ReportSource = objRpt;
                        // The selection formula is set after the source is assigned and before the
                        // viewer opens, so only this bill's rows are printed.
                        objRpt.RecordSelectionFormula = myRptFormula;
                        frmView.Show();
                        // The main window is minimised while the report viewer is open.
                        clsConnection.MDIR.WindowState = FormWindowState.Minimized;
                    }
                }
                catch (Exception ex)
                {
                }
                #endregion
                // Runs whether or not the user printed. It also resets the caption, so the next
                // save is an insert.
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Purchase Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Blanking lblFormName matters because Permitted checks use that label as the current
            // form's name.
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }

        private void llclose_Click(object sender, EventArgs e)
        {
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }



        #region "Delete Operation"
        /// <summary>
        /// Asks for confirmation and then removes the return identified by txtPuid and the bill
        /// number.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete is refused for "R", "RW" and "RWU", so it needs the widest rights of the
                // three actions.
                if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R" || obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RW" 
                    || obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RWU")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk);
                    return;
                }
                if (MessageBox.Show("Are you sure to Delete this Purchase Return Invoice ?", "DELETE CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    string[] paramNames = { "@action", "@Pbi","@Purbill_No","@Org_Code"};
                    // Sends only the key fields, with action "DEL". Errors from the call are
                    // caught and dropped without a message.
                    object[] paramValues = { "DEL",  txtPuid.Text, txtPurBillNo.Text, clsConnection.OrgId};
                    string procResult = obj.ExecuteProcedure("USP_PurchaseReturn", paramNames, paramValues, "@message");
                    MessageBox.Show(procResult, "Purchase Transaction", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Runs only after a Yes and a returned reply, and leaves the form empty again.
                    Clear();
                }
            }
            catch (Exception ex)
            {
            }

        }
        #endregion

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Opens the search panel for loading a saved return. Enter in txtSearchEstNo does the
            // lookup.
            pnlEdit.Visible = true;
            txtSearchEstNo.Focus();
        }



        #region "Shortkeys & KeyPress Events"
        private void Frm_purchase_Return_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press that reaches the form is passed to obj.Enterfunction.
            obj.Enterfunction(e);
        }

        private void txtItemModuleNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, items of this organisation are matched on name, model no, brand or
            // category containing the text, with the highest item code first.
            if (e.KeyChar == (char)13)
            {
                string searchText = txtItemModuleNo.Text.Replace("'", "''");
                // "ALL" means no group filter. Any other choice filters on cmbGroup.SelectedValue.
                if (cmbGroup.Text == "ALL")
                {
                    EditSidedisplay bb = new EditSidedisplay();
                    bb.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price" +
                        ",I.Pur_Price,I.Color,I.Pur_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,MST_ITEM_GROUP G where I.Group_Id=G.Group_Id and I.Org_Code='" + clsConnection.OrgId + "'" +
                        "    and (I.Item_Name  like '%" + searchText + "%' or I.Item_ModelNo  like '%" + searchText + "%' " +
                        "or I.Brand_Name  like '%" + searchText + "%' or I.Category_Name  like '%" + searchText + "%') order by I.Item_Code desc ", bb.LV, 12);

                    // status is set to SelectStatus.ItemMaster after the list is filled and before
                    // it is shown.
                    clsConnection.status = (int)SelectStatus.ItemMaster;
                    if (bb.LV.Items.Count != 0)
                    {
                        // Hidden columns keep price, colour, tax and similar values in the row
                        // while showing model, name, group and stock.
                        bb.LV.Columns[1].Width = 0;
                        bb.LV.Columns[2].Width = 270;
                        bb.LV.Columns[3].Width = 310;
                        bb.LV.Columns[4].Width = 0;
                        bb.LV.Columns[5].Width = 0;
                        bb.LV.Columns[6].Width = 0;
                        bb.LV.Columns[7].Width = 0;
                        bb.LV.Columns[8].Width = 100;
                        bb.LV.Columns[9].Width = 90;
                        bb.LV.Columns[10].Width = 60;
                        bb.Show();
                        bb.LV.Items[0].Selected = true;
                        bb.LV.Focus();

                    }

                }
                else
                {
                    EditSidedisplay cc = new EditSidedisplay();
                    cc.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price" +
                        ",I.Pur_Price,I.Color,I.Pur_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,MST_ITEM_GROUP G where I.Group_Id=G.Group_Id  and I.Org_Code='" + clsConnection.OrgId + "'" +
                       "  AND  G.Group_Id='" + cmbGroup.SelectedValue.ToString() + "' and (I.Item_Name  like '%" + searchText + "%'" +
                       " or I.Item_ModelNo  like '%" + searchText + "%' " +
                       "or I.Brand_Name  like '%" + searchText + "%' or I.Category_Name  like '%" + searchText + "%') order by I.Item_Code desc ", cc.LV, 12);
                    clsConnection.status = (int)SelectStatus.ItemMaster;
                    if (cc.LV.Items.Count != 0)
                    {
                        // Unlike the "ALL" branch, column 1 keeps its default width here.
                        cc.LV.Columns[2].Width = 270;
                        cc.LV.Columns[3].Width = 310;
                        cc.LV.Columns[4].Width = 0;
                        cc.LV.Columns[5].Width = 0;
                        cc.LV.Columns[6].Width = 0;
                        cc.LV.Columns[7].Width = 0;
                        cc.LV.Columns[8].Width = 80;
                        cc.LV.Columns[9].Width = 100;
                        cc.LV.Columns[10].Width = 60;
                        cc.Show();
                        cc.LV.Items[0].Selected = true;
                        cc.LV.Focus();
                    }
                }
            }
        }

        private void txtMRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // PriceValidate1 sees every key before the Enter test.
                obj.PriceValidate1(e);
                if (e.KeyChar == (char)13)
                {
                    if (objV.CheckBlank("Purchase", cmbGstInc) == true) return;
                    // Gross is rate times quantity. Blank or non-numeric text throws, and the
                    // empty catch leaves the total as it was.
                    decimal gross = Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                    // Including GST takes the tax out of gross: rate 118, qty 1, tax 18 gives 118
                    // / 118 × 100 = 100.00. Excluding GST copies gross into both the total and the
                    // sale rate.
                    if (cmbGstInc.Text == "Including GST")
                        txtTotal.Text = Math.Round(gross / (Convert.ToDecimal(txtStax.Text) + 100) * 100, 2).ToString();
                    else if (cmbGstInc.Text == "Excluding GST")
                        txtTotal.Text = txtSaleRate.Text = gross.ToString("F");
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtDisPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == (char)13)
                {
                    // Blank discount boxes become "0" so the conversions below do not throw.
                    if (txtDisPer.Text == "") txtDisPer.Text = "0";
                    if (txtDisAmt.Text == "") txtDisAmt.Text = "0";
                    // The total is rebuilt from rate × qty, so any figure set by txtMRate_KeyPress
                    // is replaced.
                    txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                    // Both boxes are applied as percentages, one after the other: 200 with 10 then
                    // 5 gives 180, then 180 − 9 = 171.00.
                    decimal afterFirst = Convert.ToDecimal(txtTotal.Text) - Convert.ToDecimal(txtTotal.Text) * Convert.ToDecimal(txtDisPer.Text) / 100;
                    txtTotal.Text = Math.Round(afterFirst - afterFirst * Convert.ToDecimal(txtDisAmt.Text) / 100, 2).ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                obj.PriceValidate1(e);
                // This runs on every key, so a blank discount is written as "0.00" before Enter is
                // even tested.
                if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                if (e.KeyChar == (char)13)
                {
                    if (objV.CheckBlank("Purchase", cmbBillType, txtMRate, txthsnno) == true) return;
                    // When editing, the row is the selected one. Otherwise a new row is added
                    // whose first cell is its serial number, e.g. "4" when three rows exist.
                    ListViewItem row = LVEdit ? LV.Items[LV.SelectedIndices[0]] : LV.Items.Add((LV.Items.Count + 1).ToString());
                    // This cell order must match LV_DoubleClick and the l1–l11 columns read by
                    // btnSave_Click.
                    string[] cells = { txtItemCode.Text, txtItemModuleNo.Text, txtItemName.Text, txthsnno.Text, txtQty.Text, txtMRate.Text,
                                       txtSaleRate.Text, txtDisPer.Text, txtDisAmt.Text, txtStax.Text, txtTotal.Text };
                    for (int i = 0; i < cells.Length; i++)
                    {
                        // An edited row already has its sub-items, so their text is replaced. A
                        // new row gets them added.
                        if (LVEdit) row.SubItems[i + 1].Text = cells[i];
                        else row.SubItems.Add(cells[i]);
                    }
                    // Scrolls to the last row even after an edit.
                    LV.EnsureVisible(LV.Items.Count - 1);
                    // Cleared before the totals are recomputed, so the next Enter adds a new row.
                    LVEdit = false;
                    grand();
                    subgrand();
                    // Only the item-entry boxes are blanked. The header boxes and LV stay as they
                    // are.
                    objV.ClearAllControls(txtItemCode, txtDisPer, txtDisAmt, txtItemModuleNo, txtItemName, txthsnno, txtSaleRate, txtStax,
                        txtMRate, txtQty, txtTotal, txtImeiNo, txtBatteryNo, txtChergerNo, txtb2cqty, txtb2bqty, txtb2bctotqty);
                    cmbGroup.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Double-click puts a line back into the entry boxes; Enter in the total then replaces
        /// that line instead of adding one.
        /// </summary>
        private void LV_DoubleClick(object sender, EventArgs e)
        {
            if (LV.SelectedItems.Count == 0) return;
            TextBox[] fields = { txtItemCode, txtItemModuleNo, txtItemName, txthsnno, txtQty, txtMRate, txtSaleRate, txtDisPer, txtDisAmt, txtStax, txtTotal };
            // Copies sub-items 1–11 back in the same order txtTotal_KeyPress wrote them.
            for (int i = 0; i < fields.Length; i++) fields[i].Text = LV.SelectedItems[0].SubItems[i + 1].Text;
            txtQty.Focus();
            // Tells the next Enter in txtTotal to overwrite this row.
            LVEdit = true;
        }
        #endregion

        #region "For Edit/Update Option"
        #region "KEYPRESS ---> TO SELECT BILL NO."
        private void txtSearchEstNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                // On Enter, saved returns are searched by party name, mobile number or bill
                // number.
                string searchText = txtSearchEstNo.Text.Replace("'", "''");
                EditSidedisplay bb = new EditSidedisplay();
                bb.lblSideDisplay.Text = "Purchase Bill No";
                clsConnection.status = (int)SelectBillNo.purchase_return;
                // The party join uses LedgCode within the same organisation. Style 103 shows the
                // date as dd/mm/yyyy, and the newest return comes first.
                obj.RetrieveDataListView("select P.Purbill_No,convert(varchar(20),P.Pur_Date,103),S.Vc_PartyName,S.Vc_MobNo" +
                    " from PurchaseReturn P,Mst_Party S where P.Vc_PartyCode=S.LedgCode and P.Org_Code=S.Int_OrgId " +
                    " AND P.Org_Code='" + clsConnection.OrgId + "' and (S.Vc_PartyName  like '%" + searchText + "%' " +
                    "or S.Vc_MobNo  like '%" + searchText + "%' or P.Purbill_No  like '%" + searchText + "%')  ORDER BY P.Pur_Date DESC ", bb.LV, 4);
                // Column widths are set only when something matched. With no match the list stays
                // closed.
                if (bb.LV.Items.Count != 0)
                {
                    bb.LV.Columns[1].Width = 150;
                    bb.LV.Columns[2].Width = 130;
                    bb.LV.Columns[3].Width = 190;
                    bb.LV.Columns[4].Width = 100;
                    bb.Show();
                    bb.LV.Items[0].Selected = true;
                    bb.LV.Focus();
                }
            }
        }
        #endregion
        #endregion

    }
}
