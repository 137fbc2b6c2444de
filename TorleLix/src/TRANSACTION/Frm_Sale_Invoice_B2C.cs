/*
 * A Windows Forms screen for building a B2C sale estimate from item rows in LV and turning them
 * into bill totals. Clear resets the screen, loads the next bill number and the item groups, and
 * runs on Load and on Refresh. Pressing Enter in the customer-name or model-number box runs a LIKE
 * query into an EditSidedisplay pick list and sets clsConnection.status to 69 or 70. Pressing
 * Enter in txtDisPer prices one line into txtTotal. grand sums the LV rows into quantity, amount,
 * tax and discount boxes, and subgrand then derives CGST/SGST, the rounded grand total, the
 * round-off and the due amount from those boxes, so grand must run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using VALIDATION;
using TorleLix.DAL;
using TorleLix.SIDE_DISPLAY;
using TorleLix.REPORT;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Sale_Invoice_B2C : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Used by Clear to blank the entry controls and by the discount handler to refuse an empty
        /// GST-mode selection.
        /// </summary>
        public ValidateSoft objV = new ValidateSoft();
        /// <summary>
        /// Shared helper for every database call here, for filling the combo and list views, and
        /// for the numeric key filters.
        /// </summary>
        clsConnection obj = new clsConnection();
        /// <summary>
        /// Each close path in this form (llclose, btnClose, Escape) sets this back to false.
        /// </summary>
        public bool isOpened = false;
        DataSet ds = new DataSet();
        DataTable DT = new DataTable(); decimal a = 0, b = 0; public bool LVEdit = false; bool BoolEdit = false;
        public string l11 = "";
        public string M6 = "";
        public bool STATUS = false;
        public bool CUST = false;
        decimal Amt = 0;
        /// <summary>
        /// grand overwrites this for each row, so afterwards it holds only the last row's discount;
        /// the running sum is kept in txtTotDisAmount.
        /// </summary>
        public bool colle = false; decimal totalDiscount = 0;
        public Frm_Sale_Invoice_B2C()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resets the screen for a new bill: it blanks the listed controls, empties both list
        /// views, hides pnlEdit and panel2, zeroes the amount boxes and resets the buttons.
        /// </summary>
        public void Clear()
        {
            objV.ClearAllControls(txtSaleid, txtCurStock, txtMinStock, txtMrp, txtDisAmt, TxtCustCode, txtCGST, txtSGST, txtCustomerName, txtAddress, txtMobileNo, txtEmail, txtGSTN, EstimateDate, txtItemCode, txtItemModuleNo, txtItemName, txtDueamt, txtImeiNo, txtBatteryNo, txtChergerNo, txtEstimateNo, txtNarration, txtTotalQut, txtTotalAmount, txtTotDisAmount, txtDisPer, txtIGSTAmount, txtIGSTPer, txtTotGst, txtOtherAmount, txtGrandTotal, txtItemCode, txtItemModuleNo, txtItemName, txtStax, txtTotal, txtQty,txthsnno,PurRate,txtSaleRate,txtRoundOff);
            btnDelete.Enabled = false;
            // The date is written as dd/MM/yyyy whatever the current culture is.
            EstimateDate.Text = System.DateTime.Today.ToString("dd/MM/yyyy");
            EstimateDate.Focus();
            Act = false; LVEdit = false;
            LV.Items.Clear();
            listView.Items.Clear();
            btnSave.Text = "&Save";
            pnlEdit.Visible = false; btnDelete.Enabled = false; btnPrint.Enabled = false; btnColle.Enabled = true; btnClose.Enabled = true;
            panel2.Visible = false;
            // Parsing "0.00" as a decimal keeps the two-place scale, so the box shows 0.00 rather
            // than 0.
            txtPreviDueAmt.Text = Convert.ToDecimal("0.00").ToString();
            txtDueAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtDue2.Text = Convert.ToDecimal("0.00").ToString();
            txtOtherAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtGrandTotal.Text = Convert.ToDecimal("0.00").ToString();
            txtgrand2.Text = Convert.ToDecimal("0.00").ToString();
            // This local ds shadows the field of the same name, so the field is not touched here.
            clsConnection.Saleinv.btnClose.Enabled = true; DataSet ds = new DataSet();
            // grand and the discount handler branch on the text of these combos ("Including
            // GST"/"Excluding GST", "GST"/"IGST"); if the selected text matches neither option, no
            // branch computes anything.
            cmbGstInc.SelectedIndex = 1; cmbBillType.SelectedIndex = 0;
            // Only the first returned row is read; with no rows, txtsoudano and txtsoudadate keep
            // whatever they already showed, because ClearAllControls is not given them.
            ds = obj.FillSoudano("frm_SaleChallan");
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtsoudano.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                // The date is taken from the row's second column by position, not by name.
                txtsoudadate.Text = ds.Tables[0].Rows[0][1].ToString();
            }
            // The group list is limited to the current organisation, and the model-number search
            // filters on the group chosen here.
            string strQ = "select Group_Id,Group_Name from MST_ITEM_GROUP where Org_Code='" + clsConnection.OrgId + "' ";
            obj.FillCombobox(strQ, cmbGroup, "Group_Id", "Group_Name");
        }

        private void Frm_Sale_Invoice_B2C_Load(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Does the same as btnClose_Click: clears the open flag and the MDI form-name label, then
        /// closes.
        /// </summary>
        private void llclose_Click(object sender, EventArgs e)
        {
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            Close();
        }
        private void txtMobileNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.KeypressNumber(e);
        }

        private void Frm_Sale_Invoice_B2C_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.Enterfunction(e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is printed unless the user answers Yes.
                if (MessageBox.Show("Are you sure to Print this Estimate ?", "PRINT CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Sale_Bill_No is compared as a quoted string, with quotes in the estimate
                    // number doubled, while Org_Code is compared unquoted as a number.
                    frm_Report rpt = new frm_Report(); rpt_B2Cestimateprint cr = new rpt_B2Cestimateprint(); string strFormula = "{SaleChallan.Sale_Bill_No}='" + txtEstimateNo.Text.Replace("'", "''") + "' and {SaleChallan.Org_Code}=" + clsConnection.OrgId + "";
                    // The report's first data source is pointed at the server and database held in
                    // clsConnection before the report is shown.
                    cr.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                    rpt.rptview.ReportSource = cr;
                    // The MDI parent is minimised once the report window opens; any exception in
                    // this handler is swallowed with no message.
                    cr.RecordSelectionFormula = strFormula; rpt.Show(); clsConnection.MDIR.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            pnlEdit.Visible = true; txtSearchEstNo.Focus();
        }

        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (character 13) starts the lookup; other keys pass through unchanged.
            if (e.KeyChar == 13)
            {
                EditSidedisplay objEdit = new EditSidedisplay(); objEdit.lblSideDisplay.Text = "PARTY DETAILS";
                // The status code is set before the query runs, whereas the item search sets its
                // code after its query.
                clsConnection.status = 69;
                // Lists customers of the current organisation with Int_Dflag=0 whose name contains
                // the typed text, sorted by name; quotes in the text are doubled.
                obj.RetrieveDataListView("select LedgCode,Vc_PartyName,Vc_Address,Vc_MobNo,Vc_PanNo from Mst_Party where Int_Dflag=0 and Party_Type='Customer' and Int_OrgId=" + clsConnection.OrgId + " AND Vc_PartyName like '%" + txtCustomerName.Text.Replace("'", "''") + "%'  order by Vc_PartyName asc", objEdit.LV, 5);
                // Column 1 is given width 0, so it is hidden but still present in each item.
                objEdit.LV.Columns[1].Width = 0;
                objEdit.LV.Columns[2].Width = 220;
                objEdit.LV.Columns[3].Width = 250;
                objEdit.LV.Columns[4].Width = 120;
                objEdit.LV.Columns[5].Width = 120;
                // The pick list opens only when something matched, with the first row selected and
                // focused so the keyboard works in it straight away.
                if (objEdit.LV.Items.Count != 0) { objEdit.Show(); objEdit.LV.Items[0].Selected = true; objEdit.LV.Focus(); }
            }
        }

        /// <summary>
        /// Form-level shortcuts: Alt+S/D/E/P/R click Save, Delete, View, Print and Refresh. Ctrl+D
        /// and Ctrl+H remove the selected rows, Ctrl+R moves focus to the rate box and Escape
        /// disposes the form.
        /// </summary>
        private void Frm_Sale_Invoice_B2C_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.S) { this.btnSave.PerformClick(); }
            if (e.Alt && e.KeyCode == Keys.D) { this.btnDelete.PerformClick(); }
            if (e.Alt && e.KeyCode == Keys.E) { this.btnView.PerformClick(); }
            if (e.Alt && e.KeyCode == Keys.P) { this.btnPrint.PerformClick(); }
            if (e.Alt && e.KeyCode == Keys.R) { this.btnRefresh.PerformClick(); }
            if (e.Control && e.KeyCode == Keys.D)
            {
                // After Remove the following rows shift down one index, so f-- makes the loop test
                // the same index again. For example, if rows 2 and 3 are selected, removing row 2
                // moves row 3 to index 2, and f-- then f++ checks index 2 again.
                for (int f = 0; f <= LV.Items.Count - 1; f++)
                {
                    if (LV.Items[f].Selected == true)
                    {
                        // Totals are rebuilt after every removal, grand before subgrand, because
                        // subgrand reads the boxes that grand fills.
                        LV.Items[f].Remove(); grand(); subgrand(); f--;
                    }
                }
            }
            if (e.Control && e.KeyCode == Keys.H)
            {
                for (int f = 0; f <= listView.Items.Count - 1; f++)
                {
                    if (listView.Items[f].Selected == true)
                    {
                        // Rows removed from listView trigger no recalculation, unlike rows removed
                        // from LV.
                        listView.Items[f].Remove(); f--;

                    }
                }
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape disposes the form instead of calling Close, after the same flag and label
                // reset as the close buttons.
                isOpened = false; Dispose(); clsConnection.MDIR.lblFormName.Text = "";
            }
            if (e.Control && e.KeyCode == Keys.R) { this.txtMRate.Focus(); }
        }

        private void cmbbillmode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Clear();
        }
        private void txtItemModuleNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // With "ALL" chosen the search covers every group; otherwise it is also limited to
                // the selected Group_Id.
                if (cmbGroup.Text == "ALL")
                {
                    EditSidedisplay objEdit = new EditSidedisplay(); objEdit.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    string search = txtItemModuleNo.Text.Replace("'", "''");
                    // Matches the typed text anywhere in item name, model number, brand or
                    // category, for the current organisation, newest item code first, and loads
                    // the results into the pick list.
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Group_Id=G.Group_Id and I.Org_Code=G.Org_Code AND I.Org_Code='" + clsConnection.OrgId + "' and (I.Item_Name  like '%" + search + "%' or I.Item_ModelNo  like '%" + search + "%' or I.Brand_Name  like '%" + search + "%' or I.Category_Name  like '%" + search + "%') order by I.Item_Code desc ", objEdit.LV, 12);
                    clsConnection.status = 70;
                    if (objEdit.LV.Items.Count != 0)
                    {
                        // Columns 4 to 7 are set to width 0, which hides them while their values
                        // stay in each list item.
                        objEdit.LV.Columns[2].Width = 250; objEdit.LV.Columns[3].Width = 330; objEdit.LV.Columns[4].Width = 0; objEdit.LV.Columns[5].Width = 0;
                        objEdit.LV.Columns[6].Width = 0; objEdit.LV.Columns[7].Width = 0; objEdit.LV.Columns[8].Width = 100; objEdit.LV.Columns[9].Width = 100;
                        objEdit.LV.Columns[10].Width = 60;
                        objEdit.Show(); objEdit.LV.Items[0].Selected = true; objEdit.LV.Focus();
                    }
                }
                else
                {
                    EditSidedisplay objEdit = new EditSidedisplay(); objEdit.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    string search = txtItemModuleNo.Text.Replace("'", "''");
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Group_Id=G.Group_Id  AND I.Org_Code=G.Org_Code AND I.Org_Code='" + clsConnection.OrgId + "' and G.Group_Id='" + cmbGroup.SelectedValue.ToString().Replace("'", "''") + "' AND (I.Item_Name  like '%" + search + "%' or I.Item_ModelNo  like '%" + search + "%' or I.Brand_Name  like '%" + search + "%' or I.Category_Name  like '%" + search + "%') order by I.Item_Code desc ", objEdit.LV, 12);
                    clsConnection.status = 70;
                    if (objEdit.LV.Items.Count != 0)
                    {
                        objEdit.LV.Columns[2].Width = 250; objEdit.LV.Columns[3].Width = 330; objEdit.LV.Columns[4].Width = 0; objEdit.LV.Columns[5].Width = 0;
                        objEdit.LV.Columns[6].Width = 0; objEdit.LV.Columns[7].Width = 0; objEdit.LV.Columns[8].Width = 100; objEdit.LV.Columns[9].Width = 100;
                        objEdit.LV.Columns[10].Width = 60;
                        objEdit.Show(); objEdit.LV.Items[0].Selected = true; objEdit.LV.Focus();
                    }
                }
            }
        }

        private void txtDisPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key goes through PriceValidate1 first; the calculation below runs only on
            // Enter.
            obj.PriceValidate1(e);
   
            try
            {
                if (e.KeyChar == 13)
                {
                    // Empty discount and rate boxes are filled with 0.00 so the conversions below
                    // do not throw. txtQty, txtMRate and txtStax get no default, so if any is
                    // empty the conversion throws and the catch ends the handler silently.
                    if (txtDisPer.Text == "") txtDisPer.Text = "0.00"; if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00"; if (txtSaleRate.Text == "") txtSaleRate.Text = "0.00";
                    // If no GST mode is chosen, CheckBlank reports it and the line is not priced.
                    if (objV.CheckBlank("Sale Challan", cmbGstInc) == true)
                    {
                        return;
                    }
                    if (cmbGstInc.Text == "Including GST")
                    {
                        decimal grossAmount = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        // Including GST: the typed rate is treated as tax-inclusive, so the
                        // pre-tax value is grossAmount * 100 / (tax% + 100), rounded to 2 places. For
                        // example, a rate of 590 for qty 2 at 18% tax gives 1180 * 100 / 118 =
                        // 1000.00.
                        Decimal baseAmount = Math.Round((grossAmount / (Convert.ToDecimal(txtStax.Text) + 100)) * 100, 2);
                        txtTotal.Text = baseAmount.ToString();
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";


                        decimal lineTotal = Convert.ToDecimal(txtTotal.Text);
                        // txtDisPer is applied first; txtDisAmt is then applied as a second
                        // percentage to the remainder. Continuing the example, 1000.00 with 10 and
                        // 5 gives 100 off, then 45 off 900, so 855.00.
                        decimal discount = (lineTotal * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        decimal afterDiscount = Convert.ToDecimal(txtTotal.Text) - discount;
                        decimal extraDiscount = (afterDiscount * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        decimal netAmount = Math.Round(afterDiscount - extraDiscount, 2);
                        txtTotal.Text = netAmount.ToString();
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        // Excluding GST: the typed rate is pre-tax, so the line starts at qty
                        // times rate formatted with "F". For example, 500 × 2 = 1000.00, and 10%
                        // then 5% give 855.00.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        decimal lineTotal = Convert.ToDecimal(txtTotal.Text);
                        decimal discount = (lineTotal * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        decimal afterDiscount = Convert.ToDecimal(txtTotal.Text) - discount;
                        decimal extraDiscount = (afterDiscount * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        decimal netAmount = Math.Round(afterDiscount - extraDiscount, 2);
                        txtTotal.Text = netAmount.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the totals from every LV row. Column 5 is summed as quantity and column 11 as
        /// amount, and column 11 × column 10 / 100 is added as tax into txtTotGst for a GST bill or
        /// txtIGSTAmount for an IGST bill. The per-row discount is added to txtTotDisAmount.
        /// </summary>
        public void grand()
        {
            try
            {
                // Convert.ToString of the double 0.00 yields "0", which becomes the starting value
                // of txtTotalAmount.
                txtTotal.Text = Convert.ToString(0.00);
                txtTotalAmount.Text = txtTotal.Text; decimal a = 0; decimal a1 = 0; txtTotGst.Text = "0"; txtIGSTAmount.Text = "0"; txtTotalQut.Text = "0"; txtTotDisAmount.Text = "0";
                if (txtIGSTAmount.Text == "") txtIGSTAmount.Text = "0"; if (txtIGSTPer.Text == "") txtIGSTPer.Text = "0";
                // If the bill type is neither "GST" nor "IGST", every total is left at the zero
                // set above.
                if (cmbBillType.Text == "GST")
                {
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        decimal total = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        // Tax comes from the stored line amount, not from qty × rate. For example,
                        // 1000 at 18 gives 180, and the running sum is rounded to 2 places at each
                        // row.
                        decimal gst = total * Convert.ToDecimal(Convert.ToDecimal(LV.Items[i].SubItems[10].Text)) / 100;
                        txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) + gst, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                    
                        if (cmbGstInc.Text == "Including GST")
                        {
                            // The discount is recomputed from qty (column 5) × rate (column 6),
                            // reduced to its pre-tax base, with column 8 as the first percentage
                            // and column 9 as the second. For example, 2 × 590 at 18% gives
                            // 1000.00, then 100 and 45 off, so 145.00 is added.
                            decimal grossAmount = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal baseAmount = Math.Round((grossAmount / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            decimal discount = (baseAmount * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100);
                            decimal afterDiscount = baseAmount - discount;
                            decimal extraDiscount = (afterDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100);
                            decimal netAmount = Math.Round(afterDiscount - extraDiscount, 2);
                            totalDiscount = Math.Round(discount + extraDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            decimal grossAmount = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            // baseAmount is computed here, but the discount below is based on grossAmount, the
                            // plain qty times rate.
                            decimal baseAmount = Math.Round((grossAmount / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            // For example, 2 × 500 = 1000 with 10 then 5 gives 100 + 45, so 145.00
                            // is added to txtTotDisAmount.
                            decimal discount = (grossAmount * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100);
                            decimal afterDiscount = grossAmount - discount;
                            decimal extraDiscount = (afterDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100);
                            decimal netAmount = Math.Round(afterDiscount - extraDiscount, 2);
                            totalDiscount = Math.Round(discount + extraDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
          
                    }
                    // The IGST box is zeroed so subgrand, which adds both tax boxes, counts only
                    // the GST just computed.
                    txtIGSTAmount.Text = "0";
                }
                else if (cmbBillType.Text == "IGST")
                {
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        decimal amt = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        // For an IGST bill the whole line tax goes into txtIGSTAmount; it is not
                        // split.
                        decimal gst = amt * Convert.ToDecimal(Convert.ToDecimal(LV.Items[i].SubItems[10].Text)) / 100; txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text) + gst, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));

                        if (cmbGstInc.Text == "Including GST")
                        {
                            decimal grossAmount = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal baseAmount = Math.Round((grossAmount / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            decimal discount = (baseAmount * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100);
                            decimal afterDiscount = baseAmount - discount;
                            decimal extraDiscount = (afterDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100);
                            decimal netAmount = Math.Round(afterDiscount - extraDiscount, 2);
                            totalDiscount = Math.Round(discount + extraDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            decimal grossAmount = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal baseAmount = Math.Round((grossAmount / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100)) * 100, 2);
                            decimal discount = (grossAmount * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100);
                            decimal afterDiscount = grossAmount - discount;
                            decimal extraDiscount = (afterDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100);
                            decimal netAmount = Math.Round(afterDiscount - extraDiscount, 2);
                            totalDiscount = Math.Round(discount + extraDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                    }
                    // Zeroing txtTotGst keeps its tax out of subgrand's sum and makes subgrand
                    // skip the CGST/SGST split.
                    txtTotGst.Text = "0";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Unlike grand, this has no try/catch, so a non-numeric value in txtTotalAmount,
        /// txtTotGst, txtIGSTAmount or txtOtherAmount throws out to the caller.
        /// </summary>
        public void subgrand()
        {

            decimal totalWithTax = 0; decimal otherAmount = 0; txtCGST.Text = "0"; txtSGST.Text = "0";
            // After grand, at most one of txtTotGst and txtIGSTAmount holds tax, because grand
            // zeroes the other one.
            totalWithTax = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtTotGst.Text) +Convert.ToDecimal(txtIGSTAmount.Text);
            otherAmount = Convert.ToDecimal(txtOtherAmount.Text);
            decimal exactTotal = Math.Round(totalWithTax + otherAmount, 2);
            // Each half is rounded on its own with Math.Round's default to-even rule. For example,
            // 180.01 gives 90.005 for each half, which rounds to 90.00.
            if (txtTotGst.Text == "0") { }
            else { txtCGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / 2, 2)); txtSGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / 2, 2)); }
            // The grand total is rounded to a whole amount with to-even midpoints, so 1234.50
            // becomes 1234 and 1235.50 becomes 1236; the result is shown with two decimals.
            txtGrandTotal.Text = string.Format("{0:0.00}", Math.Round(totalWithTax + otherAmount, 0));
            // The round-off is the rounded total minus the exact one. For example, exact 1180.40
            // gives a grand total of 1180.00 and a round-off of -0.40.
            txtRoundOff.Text = Convert.ToString(Convert.ToDecimal(txtGrandTotal.Text)-exactTotal);
            // The due amount is set to the full grand total; no payment is subtracted here.
            txtDueAmount.Text = Convert.ToString(Convert.ToDecimal(txtGrandTotal.Text));
        }
    }
}
