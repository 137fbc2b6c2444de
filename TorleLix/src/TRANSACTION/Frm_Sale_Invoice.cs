/*
 * Sale invoice entry form. Clear resets the entry fields, combos and lists to a new-bill state. It
 * then loads a bill number through FillSoudano, the item groups and the SMS settings for the
 * organisation in clsConnection.OrgId. Pressing Enter in the customer, challan or item box runs a
 * LIKE search and opens an EditSidedisplay lookup, with clsConnection.status set to a code for
 * that lookup before it shows. txtDisPer_KeyPress works out one line's discounted amount, and
 * grand rebuilds the quantity, amount, tax and discount totals from the rows in LV. KeyUp maps
 * keyboard shortcuts to the buttons and removes selected rows, recalculating the totals when rows
 * leave LV.
 */
using System;
using TorleLix.SIDE_DISPLAY;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using TorleLix.REPORT;
using TorleLix.DAL;
using VALIDATION;
using TorleLix.TRANSACTION;
using TorleLix;

namespace TorleLix.TRANSACTION
{
	public partial class Frm_Sale_Invoice  : Form 
	{
		
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Shared validator, used to blank the entry fields in Clear and to refuse a blank GST
		/// inclusion choice before line discounts are worked out.
		/// </summary>
		public ValidateSoft objV = new ValidateSoft();
		
        /// <summary>
        /// Connection helper behind every query, list fill, combo fill and key filter on this form.
        /// </summary>
        clsConnection obj = new clsConnection();
        /// <summary>
        /// Both close handlers reset this to false before closing the form.
        /// </summary>
        public bool  isOpened =false;
		DataSet ds = new DataSet();
		DataTable DT =new DataTable();
        decimal a = 0, b = 0;
        public bool LVEdit = false;
        bool BoolEdit = false;
        public string l11 = "";
        public string M6 = "";
        public bool STATUS = false;
        public bool CUST = false;
        decimal Amt = 0;
        public bool colle = false;
        /// <summary>
        /// After grand runs this holds only the last row's discount, because each row overwrites it
        /// before adding it into txtTotDisAmount.
        /// </summary>
        decimal totalDiscount = 0;
		public Frm_Sale_Invoice()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Runs on load and on Refresh. It blanks the listed controls, then sets defaults the
		/// blanking would leave empty (today's date, combo choices, zero totals), and only then
		/// reads lookup data from the database.
		/// </summary>
		public  void Clear()
        {
            objV.ClearAllControls(txtPacking, txtDisAmt, txtSaleRate, txtFreighst, txtPoNo, TxtCustCode,
                txtConsinerName, txtConsinerAddress, txtConsinerPh, txtFreightHSN, txtTransportName,
                txtPlaceSupply, txtConNo, txtTransPhone, txtSaleid, txtCGST, txtSGST, txtCustomerName, txtAddress,
                txtMobileNo, txtEmail, txtGSTN, EstimateDate,  txtItemCode, txtItemModuleNo, txtItemName,txtChallanNo,
             txtDueamt,txtImeiNo, txtBatteryNo, txtChergerNo,
                txtEstimateNo, txtNarration, txtTotalQut, txtTotalAmount, txtTotDisAmount, txtDisPer, txtIGSTAmount,
                txtIGSTPer, txtTotGst, txtOtherAmount, txtGrandTotal  , txtItemCode,
                 txtItemModuleNo, txtItemName, txtStax, txtTotal, txtQty, txthsnno, PurRate, txtSaleRate, txtRoundOff);
             
            btnDelete.Enabled = false;
            // This is set after ClearAllControls, which also lists EstimateDate, so the date box
            // ends up holding today's date in day/month/year order.
            EstimateDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            EstimateDate.Focus();
            Act = false;
            LV.Items.Clear();
            listView.Items.Clear();
            btnSave.Text = "&Save";
            pnlEdit.Visible = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            // Default choices by index: GST inclusion index 1, the first bill type, the first bill
            // mode, account type index 1 and the first print type. The text each index stands for
            // depends on the combo's item list.
            cmbGstInc.SelectedIndex = 1;
            cmbBillType.SelectedIndex = 0;
            cmbbillmode.SelectedIndex = 0;
            cmbACtype.SelectedIndex = 1;
            cmbPrintType.SelectedIndex = 0;
            // 0 is the value the challan box holds for Direct bills, matching what the bill mode
            // handler writes.
            txtChallanNo.Text = "0";
            btnClose.Enabled = true;
            panel2.Visible = false;
            // Parsing "0.00" keeps two decimal places, so these boxes show 0.00 rather than 0. The
            // two GST combos below get a plain 0.
            txtPreviDueAmt.Text = Convert.ToDecimal("0.00").ToString();
            txtDueAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtDue2.Text = Convert.ToDecimal("0.00").ToString();
            txtOtherAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtGrandTotal.Text = Convert.ToDecimal("0.00").ToString();
           txtgrand2.Text = Convert.ToDecimal("0.00").ToString();
            cmbFreigst.Text = Convert.ToDecimal("0").ToString();
            cmbPackingGst.Text = Convert.ToDecimal("0").ToString();
            // This goes through the form instance kept in the static clsConnection.Saleinv and
            // sits outside any try, so if that field is null Clear throws here before the lookups
            // below run.
            clsConnection.Saleinv.btnClose.Enabled = true;
            DataSet DSSUPP = new DataSet();
            // FillSoudano is given this form's key. From its first row, Sale_Bill_No goes to
            // txtsoudano and the second column to txtsoudadate. With no rows, both boxes keep
            // their previous text.
            DSSUPP = obj.FillSoudano("frm_SaleSouda");
            if (DSSUPP.Tables[0].Rows.Count > 0)
            {
                txtsoudano.Text = DSSUPP.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                txtsoudadate.Text = DSSUPP.Tables[0].Rows[0][1].ToString();
            }
            // Only the current organisation's groups are loaded, with Group_Id as value and
            // Group_Name as display. The item search reads this combo's SelectedValue unless its
            // text is ALL.
            string query1 = "select Group_Id,Group_Name from MST_ITEM_GROUP where Org_Code='" + clsConnection.OrgId + "' ";
            obj.FillCombobox(query1, cmbGroup, "Group_Id", "Group_Name");
            // The gateway URL, user, password and limit come from the first SMSSENDING row for the
            // organisation. Any error is swallowed, so these fields keep whatever they held
            // before.
            try
            {
                DataSet DS_SMS_DETAILS = new DataSet();
                DS_SMS_DETAILS = obj.FillDataSet("SELECT URL,USERID,PASSWORD,Limit_SMS FROM SMSSENDING WHERE  Int_OrgId='" + clsConnection.OrgId + "'");
                if (DS_SMS_DETAILS.Tables[0].Rows.Count > 0)
                {
                    URL = DS_SMS_DETAILS.Tables[0].Rows[0][0].ToString();
                    USERID = DS_SMS_DETAILS.Tables[0].Rows[0][1].ToString();
                    PAASWRD = DS_SMS_DETAILS.Tables[0].Rows[0][2].ToString();
                    Limit_SMS = DS_SMS_DETAILS.Tables[0].Rows[0][3].ToString();

                }
            }
            catch
            {}


            // smscount gets the number of SMS_DETAILS rows for the organisation, as text. A
            // failure here is ignored too.
            try
            {
                DataSet DS_SMS_COUNT = new DataSet();
                DS_SMS_COUNT = obj.FillDataSet("SELECT count(sms_id) FROM SMS_DETAILS WHERE Int_OrgId='" + clsConnection.OrgId + "'");
                if (DS_SMS_COUNT.Tables[0].Rows.Count > 0)
                {
                    smscount = DS_SMS_COUNT.Tables[0].Rows[0][0].ToString();
                   
                }
            }
            catch
            {
            }
        }
		
		/// <summary>
		/// Load runs the same reset as Refresh, so the form opens ready for a new bill.
		/// </summary>
		void Frm_Sale_Invoice_Load(object sender, EventArgs e)
		{
            Clear();
		}
		
		#region Close
		/// <summary>
		/// Both close paths clear isOpened and blank the main window's form-name label before
		/// closing.
		/// </summary>
		void llclose_Click(object sender, EventArgs e)
		{
            isOpened=false ;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
		}
        void btnClose_Click(object sender, EventArgs e)
        {
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }
		#endregion
		#region Textbox Validation
		/// <summary>
		/// KeypressNumber on the connection helper filters the keys typed into the mobile number
		/// box.
		/// </summary>
		void txtMobileNo_KeyPress(object sender, KeyPressEventArgs e)
		{
			obj.KeypressNumber (e);
		}
		#endregion

		void txtChallanNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any error in the lookup lands in the empty catch, so a failing query simply shows
            // nothing.
            try
            {

                // Enter in Challan mode lists that customer's challans, filtered by TxtCustCode,
                // whose number holds the typed text. On a Direct bill the text is replaced with
                // "0", the value used for direct bills.
                if (e.KeyChar == 13)
                {
                    if (cmbbillmode.Text != "Direct")
                    {
                        SIDE_DISPLAY.EditSidedisplay frm = new TorleLix.SIDE_DISPLAY.EditSidedisplay();
                        frm.lblSideDisplay.Text = "Supplier Name";
                        // Only challans with Dflag 0 for the party code in TxtCustCode are listed.
                        // Quotes in the typed text are doubled so they stay inside the SQL string
                        // literal.
                        obj.RetrieveDataListView("select  C.Sale_Bill_No,P.Vc_PartyName, C.Vc_PartyCode" +
                             " from SaleChallan C, Mst_Party P where P.Int_OrgId='" + clsConnection.OrgId + "'" +
                            " and C.Vc_PartyCode=P.LedgCode and C.Org_Code=P.Int_OrgId and C.Vc_PartyCode='" + TxtCustCode.Text.Replace("'", "''") + "' and C.Dflag=0 and C.Sale_Bill_No like '%" + txtChallanNo.Text.Replace("'", "''") + "%'", frm.LV, 2);
                        // Status 75 marks the challan lookup; the customer lookup uses 63 and the
                        // item lookup 64, each set before its window shows.
                        clsConnection.status = 75;
                        // With no matching challan a message box appears instead of an empty
                        // lookup.
                        if (frm.LV.Items.Count != 0)
                        {
                            frm.LV.Columns[1].Width = 150;
                            frm.LV.Columns[2].Width = 190;
                            frm.Show();
                            frm.LV.Items[0].Selected = true;
                            frm.LV.Focus();
                        }
                        else
                            MessageBox.Show("No challan entry this supplier");
                    }
                    else
                    {
                        txtChallanNo.Text = "0";
                    }
                }
            }
            catch (Exception)
            {
            }

        }
        void Frm_Sale_Invoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.Enterfunction(e);
        }
        
        void groupBox1_Enter(object sender, EventArgs e)
		{
			
		}
        
        #region Print
		/// <summary>
		/// Clear leaves Print disabled, so this runs only once something else has enabled the
		/// button.
		/// </summary>
		void btnPrint_Click(object sender, EventArgs e)
		{
            Print();
		}
        #endregion
        /// <summary>
        /// Shows the edit panel and puts the cursor in its estimate search box; Clear hides the
        /// panel again.
        /// </summary>
        void btnView_Click(object sender, EventArgs e)
        {
            pnlEdit.Visible = true;
            txtSearchEstNo.Focus();

        }
        /// <summary>
        /// Enter searches the organisation's customers (Party_Type 'Customer', Int_Dflag 0) whose
        /// name contains the typed text, sorted by name. It opens the lookup with the first row
        /// selected; with no match nothing opens.
        /// </summary>
        void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                SIDE_DISPLAY.EditSidedisplay frm = new TorleLix.SIDE_DISPLAY.EditSidedisplay();
                frm.lblSideDisplay.Text = "PARTY DETAILS";
                clsConnection.status = 63;
                obj.RetrieveDataListView("select LedgCode,Vc_PartyName,Vc_Address,Vc_MobNo," +
                "Vc_PanNo from Mst_Party where Int_Dflag=0 and Party_Type='Customer' and Int_OrgId=" + clsConnection.OrgId +
                " AND Vc_PartyName like '%" + txtCustomerName.Text.Replace("'", "''") + "%'  order by Vc_PartyName asc", frm.LV, 5);
                // Column 1 gets width 0, which hides it on screen while its text stays in each
                // item.
                frm.LV.Columns[1].Width = 0; frm.LV.Columns[2].Width = 250; frm.LV.Columns[3].Width = 220; frm.LV.Columns[4].Width = 120; frm.LV.Columns[5].Width = 120;
                if (frm.LV.Items.Count != 0)
                {
                    frm.Show();
                    frm.LV.Items[0].Selected = true;
                    frm.LV.Focus();
                }
            }
        }
        /// <summary>
        /// Alt with S, D, E, P or R clicks Save, Delete, View, Print or Refresh. PerformClick does
        /// nothing on a disabled button, so after Clear the Delete and Print shortcuts have no
        /// effect until those buttons are enabled.
        /// </summary>
        void Frm_Sale_Invoice_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.S)
            {
                btnSave.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.D)
            {
                btnDelete.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.E)
            {
                btnView.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPrint.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.R)
            {
                btnRefresh.PerformClick();
            }
            if (e.Control && e.KeyCode == Keys.D)
            {
                // Removing an item shifts later items down one place, so i steps back to test the
                // item that moved into the slot. Totals are recalculated after each removal, so
                // with nothing selected they are left alone.
                for (int i = 0; i <= LV.Items.Count - 1; i++)
                {
                    if (LV.Items[i].Selected == true)
                    {
                        LV.Items[i].Remove();
                        this.grand();
                        this.subgrand();
                        i--;
                    }
                }
            }
            if (e.Control && e.KeyCode == Keys.H)
            {
                // Same removal loop for listView, but no totals are recalculated for it.
                for (int i = 0; i <= listView.Items.Count - 1; i++)
                {
                    if (listView.Items[i].Selected == true)
                    {
                        listView.Items[i].Remove();
                        i--;
                    }
                }
            }
            // Ctrl+Space jumps to the other amount box, and Ctrl+R to the item model search box.
            if (e.Control && e.KeyCode == Keys.Space)
            {
                txtOtherAmount.Focus();
            }
            if (e.Control && e.KeyCode == Keys.R)
            {
                txtItemModuleNo.Focus();
            }

        }

        /// <summary>
        /// Direct bills carry challan number 0. Any other mode blanks the box and focuses it, so
        /// that Enter can open the challan lookup.
        /// </summary>
        void cmbbillmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbbillmode.Text == "Direct")
                {
                    txtChallanNo.Text = "0";
                }
                else
                {
                    txtChallanNo.Text = "";
                    txtChallanNo.Focus();
                }
            }
            catch (Exception)
            {
            }

        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Enter searches the organisation's item master rows whose name, model number, brand or
        /// category contains the typed text, highest Item_Code first. With group ALL every group is
        /// searched; otherwise only the group picked in cmbGroup.
        /// </summary>
        void txtItemModuleNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Quotes are doubled once here, so the same escaped text serves all four LIKE
                // patterns.
                string search = txtItemModuleNo.Text.Replace("'", "''");
                if (cmbGroup.Text == "ALL")
                {
                    SIDE_DISPLAY.EditSidedisplay frm = new TorleLix.SIDE_DISPLAY.EditSidedisplay();
                    frm.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Org_Code='" + clsConnection.OrgId + "' and I.Group_Id=G.Group_Id and I.Org_Code=G.Org_Code AND (I.Item_Name  like '%" + search + "%' or I.Item_ModelNo  like '%" + search + "%' or I.Brand_Name  like '%" + search + "%' or I.Category_Name  like '%" + search + "%') order by I.Item_Code desc ", frm.LV, 12);
                    clsConnection.status = 64;
                    if (frm.LV.Items.Count != 0)
                    {
                        frm.LV.Columns[2].Width = 250;
                        frm.LV.Columns[3].Width = 330;
                        // Columns 4 to 7 get width 0 and are hidden on screen; their values still
                        // travel with each item.
                        frm.LV.Columns[4].Width = 0; frm.LV.Columns[5].Width = 0; frm.LV.Columns[6].Width = 0; frm.LV.Columns[7].Width = 0;
                        frm.LV.Columns[8].Width = 100; frm.LV.Columns[9].Width = 100; frm.LV.Columns[10].Width = 60; ;
                        frm.Show();
                        frm.LV.Items[0].Selected = true;
                        frm.LV.Focus();
                    }

                }
                else
                {
                    SIDE_DISPLAY.EditSidedisplay frm = new TorleLix.SIDE_DISPLAY.EditSidedisplay();
                    frm.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    // SelectedValue gives the Group_Id bound to the combo in Clear, which limits
                    // the search to that one group.
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Org_Code='" + clsConnection.OrgId + "' and I.Group_Id=G.Group_Id  and I.Org_Code=G.Org_Code AND  G.Group_Id='" + cmbGroup.SelectedValue.ToString() + "' AND (I.Item_Name  like '%" + search + "%' or I.Item_ModelNo  like '%" + search + "%' or I.Brand_Name  like '%" + search + "%' or I.Category_Name  like '%" + search + "%') order by I.Item_Code desc ", frm.LV, 12);
                    clsConnection.status = 64;
                    if (frm.LV.Items.Count != 0)
                    {
                        frm.LV.Columns[2].Width = 250;
                        frm.LV.Columns[3].Width = 330;
                        frm.LV.Columns[4].Width = 0; frm.LV.Columns[5].Width = 0; frm.LV.Columns[6].Width = 0; frm.LV.Columns[7].Width = 0;
                        frm.LV.Columns[8].Width = 100; frm.LV.Columns[9].Width = 100; frm.LV.Columns[10].Width = 60; ;
                        frm.Show();
                        frm.LV.Items[0].Selected = true;
                        frm.LV.Focus();
                    }

                }

            }
        }
        /// <summary>
        /// PriceValidate1 filters every key first. On Enter, the line amount in txtTotal is worked
        /// out from rate, quantity, tax percent and two percentage discounts, the second taken off
        /// what the first leaves.
        /// </summary>
        void txtDisPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == 13)
                {
                    // Blank discount and sale-rate boxes become 0.00 so the parses below succeed.
                    if (txtDisPer.Text == "")
                        txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "")
                        txtDisAmt.Text = "0.00";
                    if (txtSaleRate.Text == "")
                        txtSaleRate.Text = "0.00";
                    // A blank GST inclusion choice stops here, leaving txtTotal unchanged.
                    if (objV.CheckBlank("Purchase", cmbGstInc))
                    {
                        return;
                    }
                    if (cmbGstInc.Text == "Including GST")
                    {
                        // Including GST strips the tax out of the rate. With rate 118, quantity 2
                        // and tax 18, Amt is 236 and Total is 236 / 118 * 100 = 200.
                        decimal Amt = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        decimal Total = System.Math.Round((Amt / (Convert.ToDecimal(txtStax.Text) + 100) * 100), 2);
                        txtTotal.Text = Total.ToString();
                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "")
                            txtDisAmt.Text = "0";
                        decimal CASH = 0; decimal BASIC = 0; decimal DAMT = 0;
                        decimal GRAND = 0;
                        decimal dis1 = Convert.ToDecimal(txtTotal.Text);
                        // Both discounts are percentages. With 10 in txtDisPer, CASH is 20 and
                        // DAMT is 180; with 5 in txtDisAmt, BASIC is 9, so the line total becomes
                        // 171.
                        CASH = dis1 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        DAMT = Convert.ToDecimal(txtTotal.Text) - CASH;
                        BASIC = DAMT * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        GRAND = System.Math.Round(DAMT - BASIC, 2);
                        txtTotal.Text = GRAND.ToString();
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "")
                            txtDisAmt.Text = "0";
                        decimal CASH = 0; decimal BASIC = 0; decimal DAMT = 0;
                        decimal GRAND = 0;
                        // Excluding GST skips the tax strip: rate 100 and quantity 2 give 200.00,
                        // and the same 10 and 5 percent again give 171.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        decimal dis1 = Convert.ToDecimal(txtTotal.Text);
                        CASH = dis1 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        DAMT = Convert.ToDecimal(txtTotal.Text) - CASH;
                        BASIC = DAMT * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        GRAND = System.Math.Round(DAMT - BASIC, 2);
                        txtTotal.Text = GRAND.ToString();
                    }

                }
            }
            catch (Exception ex)
            {
                // A parse failure, such as a blank rate, quantity or tax box, is shown in a
                // message box, and txtTotal keeps whatever it last held.
                MessageBox.Show(ex.Message, "Sale Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Rebuilds the bill totals from scratch from the rows in LV. Every total box is set to 0
        /// first; then each row adds its quantity, its column 11 amount and its tax, and its
        /// discount is recomputed from quantity and rate. Bill type decides whether tax goes to
        /// txtTotGst or txtIGSTAmount, and the other stays 0. For any other bill type every total
        /// stays 0.
        /// </summary>
        public void grand()
        {
            try
            {
                // Convert.ToString(00) yields "0", so txtTotal and txtTotalAmount both restart
                // from 0.
                txtTotal.Text = Convert.ToString(00);
                txtTotalAmount.Text = txtTotal.Text;
                decimal TCASH = new decimal(0);
                decimal NEWAMT = new decimal(0);
                txtTotGst.Text = "0";
                txtIGSTAmount.Text = "0";
                txtTotalQut.Text = "0";
                txtTotDisAmount.Text = "0";
                if (txtIGSTAmount.Text == "")
                    txtIGSTAmount.Text = "0";
                // A blank IGST percent box is set to 0.
                if (txtIGSTPer.Text == "")
                    txtIGSTPer.Text = "0";
                if (cmbBillType.Text == "GST")
                {
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        // Columns read per row are 5 quantity, 6 rate, 8 first discount percent, 9
                        // second discount percent, 10 tax percent and 11 taxable amount. Every one
                        // must parse as a decimal. A bad cell throws, the catch shows the error,
                        // and the totals stop at the rows already added.
                        decimal gstamt = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        // Row tax is the column 11 amount times the tax percent: 171 at 18 percent
                        // adds 30.78. The running total is rounded to two places after each add.
                        decimal TOTAMT = gstamt * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        txtTotGst.Text = Convert.ToString(System.Math.Round(Convert.ToDecimal(txtTotGst.Text) + TOTAMT, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        if (cmbGstInc.Text == "Including GST")
                        {
                            // The discount is recomputed from quantity times rate, not read from
                            // the row. For quantity 2, rate 118 and tax 18 the pre-tax base is
                            // 200, and 10 then 5 percent give 20 + 9 = 29.
                            decimal Amt = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal Total = System.Math.Round((Amt / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal PER = 0; decimal CASH = 0; decimal BASIC = 0; decimal DAMT = 0;
                            decimal GRAND = 0;
                            decimal dis1 = Convert.ToDecimal(Total);
                            CASH = dis1 * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            DAMT = Convert.ToDecimal(Total) - CASH;
                            BASIC = DAMT * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            GRAND = System.Math.Round(DAMT - BASIC, 2);
                            totalDiscount = Math.Round(CASH + BASIC, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);

                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            // Here the discounts apply to Amt itself, with no tax strip. Quantity
                            // 2 at rate 100 with 10 then 5 percent gives 20 + 9 = 29.
                            decimal Amt = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal Total = System.Math.Round((Amt / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal PER = 0; decimal CASH = 0; decimal BASIC = 0; decimal DAMT = 0;
                            decimal GRAND = 0;
                            decimal dis1 = Convert.ToDecimal(Amt);
                            CASH = dis1 * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            DAMT = Convert.ToDecimal(Amt) - CASH;
                            BASIC = DAMT * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            GRAND = System.Math.Round(DAMT - BASIC, 2);
                            totalDiscount = Math.Round(CASH + BASIC, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                    }
                    // On a GST bill only the GST total carries tax, so the IGST total is set back
                    // to 0.
                    txtIGSTAmount.Text = "0";

                }
                else if (cmbBillType.Text == "IGST")
                {
                    // IGST bills run the same per-row sums, but tax goes into txtIGSTAmount and
                    // txtTotGst ends at 0.
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        decimal gstamt = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        decimal TOTAMT = gstamt * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        txtIGSTAmount.Text = Convert.ToString(System.Math.Round(Convert.ToDecimal(txtIGSTAmount.Text) + TOTAMT, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        if (cmbGstInc.Text == "Including GST")
                        {
                            decimal Amt = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal Total = System.Math.Round((Amt / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal PER = 0; decimal CASH = 0; decimal BASIC = 0; decimal DAMT = 0;
                            decimal GRAND = 0;
                            decimal dis1 = Convert.ToDecimal(Total);
                            CASH = dis1 * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            DAMT = Convert.ToDecimal(Total) - CASH;
                            BASIC = DAMT * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            GRAND = System.Math.Round(DAMT - BASIC, 2);
                            totalDiscount = Math.Round(CASH + BASIC, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);

                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            decimal Amt = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal Total = System.Math.Round((Amt / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal PER = 0; decimal CASH = 0; decimal BASIC = 0; decimal DAMT = 0;
                            decimal GRAND = 0;
                            decimal dis1 = Convert.ToDecimal(Amt);
                            CASH = dis1 * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            DAMT = Convert.ToDecimal(Amt) - CASH;
                            BASIC = DAMT * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            GRAND = System.Math.Round(DAMT - BASIC, 2);
                            totalDiscount = Math.Round(CASH + BASIC, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);

                        }
                    }
                    txtTotGst.Text = "0";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sale Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
