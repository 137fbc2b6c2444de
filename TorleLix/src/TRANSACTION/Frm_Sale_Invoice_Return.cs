/*
 * Runs a sale-return entry form with header fields, customer and challan lookups, an item search
 * and an item grid whose rows are summed into totals. Each lookup fills a new EditSidedisplay
 * popup through obj.RetrieveDataListView with a LIKE query, and sets clsConnection.status to a
 * code for that lookup (84, 85 or 94). Amounts are kept as text in the form's boxes rather than in
 * fields. grand() zeroes the totals and re-sums them from the grid LV. grandper() then reads those
 * totals to set the discount percent and the grand total, so grand() has to run before grandper().
 * Clear() puts back the blank state on load and on Refresh.
 */
#region NameSpaces

using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using TorleLix.DAL;
using TorleLix.SIDE_DISPLAY;
using VALIDATION;
using ListView = System.Windows.Forms.ListView;

#endregion

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Sale_Invoice_Return : Form
    {
        #region Global Variables

        private IContainer components = null;
        public ValidateSoft objV = new ValidateSoft();
        /// <summary>
        /// The one helper instance that Clear() and every lookup use for queries, combo filling and
        /// key filtering.
        /// </summary>
        private clsConnection obj = new clsConnection();
        /// <summary>
        /// Both close handlers set this to false before closing.
        /// </summary>
        public bool isOpened = false;
        private DataSet ds = new DataSet();
        private DataTable DT = new DataTable();

        private decimal firstValue = 0;
        private decimal secondValue = 0;
        public bool LVEdit = false;
        private bool BoolEdit = false;
        public string l11 = "";
        public string M6 = "";
        public bool STATUS = false;
        public bool CUST = false;
        private decimal Amt = 0;
        public bool colle = false;
        /// <summary>
        /// Holds the rounded discount of the last row grand() handled. Each row's discount is also
        /// added to txtTotDisAmount, so after the loop this field keeps only the final row's share.
        /// </summary>
        private decimal totalDiscount = 0;

        #endregion Global Variables

        public Frm_Sale_Invoice_Return()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil. Null becomes an empty string, and then a '%' + '' + '%' pattern matches
        /// every row. % and _ in the text still act as LIKE wildcards.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the form to a blank entry state. It empties the listed boxes, sets the three
        /// date boxes to today as dd/MM/yyyy, empties both grids, hides the edit panel and panel2,
        /// and leaves Delete and Print disabled.
        /// </summary>
        public void Clear()
        {
            objV.ClearAllControls(txtSaleid, cmbPackingGst, txtb2cqty, txtb2bqty, txtb2bctotqty, txtPacking, cmbFreigst, txtFreighst, txtCGST, txtSGST, txtCustomerName, txtAddress, txtMobileNo, txtEmail, txtGSTN, EstimateDate, txtItemCode, txtItemModuleNo, txtItemName,
                txtChallanNo, txtDueamt, txtImeiNo, txtBatteryNo, txtChergerNo, txtEstimateNo, txtNarration, txtTotalQut, txtTotalAmount, txtTotDisAmount, txtDisPer, txtIGSTAmount, txtIGSTPer, txtTotGst, txtOtherAmount, txtGrandTotal, txtItemCode, txtItemModuleNo,
                txtItemName, txtStax, txtTotal, txtQty, txthsnno, PurRate, txtSaleRate, txtRoundOff);

            btnDelete.Enabled = false;
            EstimateDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            DtChallanDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            DTAdvanceAmt.Text = DateTime.Today.ToString("dd/MM/yyyy");
            EstimateDate.Focus();
            Act = false;
            LV.Items.Clear();
            listView.Items.Clear();

            btnSave.Text = "&Save";

            pnlEdit.Visible = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            btnColle.Enabled = true;
            btnClose.Enabled = true;
            panel2.Visible = false;
            // A decimal keeps the scale of the text it was parsed from. Where the culture uses a
            // dot separator, these boxes therefore show 0.00 rather than 0.
            txtPreviDueAmt.Text = Convert.ToDecimal("0.00").ToString();
            txtDueAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtDue2.Text = Convert.ToDecimal("0.00").ToString();
            txtOtherAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtGrandTotal.Text = Convert.ToDecimal("0.00").ToString();
            txtgrand2.Text = Convert.ToDecimal("0.00").ToString();
            // Also re-enables Close on the Saleinv form held by clsConnection, so that reference
            // must be non-null whenever Clear runs, including on load.
            clsConnection.Saleinv.btnClose.Enabled = true;

            // Reloads the item groups of the current organisation. The Group_Id value of cmbGroup
            // later narrows the item lookup whenever the combo's text is not ALL.
            string query = "select Group_Id,Group_Name from MST_ITEM_GROUP where Org_Code='" + clsConnection.OrgId + "' ";
            obj.FillCombobox(query, cmbGroup, "Group_Id", "Group_Name");
            cmbBillType.SelectedIndex = 0;
            cmbbillmode.SelectedIndex = 0;
            cmbGstInc.SelectedIndex = 1;
            // The same 0 that Direct bill mode writes, so a fresh form starts with no challan
            // number.
            txtChallanNo.Text = "0";
        }

        private void Frm_Sale_Invoice_Return_Load(object sender, EventArgs e)
        {
            Clear();
        }

        #region Form & Controls Events.

        private void llclose_Click(object sender, EventArgs e)
        {
            // Both close paths clear isOpened and blank the MDI form-name label before closing.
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

        private void txtChallanNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any exception, such as a failed query, is swallowed, and the key press then has no
            // visible effect.
            try
            {
                // Only Enter (char 13) acts here; other keys pass through untouched.
                if (e.KeyChar == 13)
                {
                    if (cmbbillmode.Text != "Direct")
                    {
                        EditSidedisplay SD = new EditSidedisplay();
                        SD.lblSideDisplay.Text = "Supplier Name";
                        // In Challan mode the lookup lists the customer's challans whose number
                        // holds the typed text. A Direct bill has no challan, so Enter there
                        // resets the box to "0".
                        obj.RetrieveDataListView(
                            "select  C.Sale_Bill_No,P.Vc_PartyName, C.Vc_PartyCode from" +
                            " SaleChallan C, Mst_Party P where P.Int_OrgId='" + clsConnection.OrgId +
                            "' and C.Vc_PartyCode=P.LedgCode and C.Org_Code=P.Int_OrgId and " +
                            "C.Vc_PartyCode='" + SqlText(TxtCustCode.Text) +
                            "' and C.Dflag=0 and C.Sale_Bill_No like '%" + SqlText(txtChallanNo.Text) + "%'",
                            SD.LV, 2);
                        // Status 94 is set after the query and before the result check, so it is
                        // set even when no challan matched.
                        clsConnection.status = 94;
                        // Column widths change only when rows exist. With no match a message box
                        // appears and no popup opens.
                        if (SD.LV.Items.Count != 0)
                        {
                            SD.LV.Columns[1].Width = 150;
                            SD.LV.Columns[2].Width = 190;
                            SD.Show();
                            SD.LV.Items[0].Selected = true;
                            SD.LV.Focus();
                        }
                        else
                            MessageBox.Show("No challan entry this supplier");
                    }
                    else
                        txtChallanNo.Text = "0";
                }
            }
            catch (Exception)
            {
            }
        }

        private void Frm_Sale_Invoice_Return_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.Enterfunction(e);
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Opens the search panel and puts the cursor in its number box. Delete, Print and the
            // other buttons are not touched here.
            pnlEdit.Visible = true;
            txtSearchEstNo.Focus();
        }

        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                EditSidedisplay SD = new EditSidedisplay();
                SD.lblSideDisplay.Text = "PARTY DETAILS";
                // Unlike the challan and item lookups, this one sets its status code before
                // running the query.
                clsConnection.status = 84;
                // Lists only active customers (Int_Dflag=0) of the current organisation whose name
                // contains the typed text, sorted by name. OrgId is concatenated without quotes
                // here, so its value must read as a number in SQL.
                obj.RetrieveDataListView(
                    "select LedgCode,Vc_PartyName,Vc_Address,Vc_MobNo,Vc_PanNo from Mst_Party where Int_Dflag=0 and " +
                    "Party_Type='Customer' and Int_OrgId=" + clsConnection.OrgId +
                    " AND Vc_PartyName like '%" + SqlText(txtCustomerName.Text) + "%'  order by Vc_PartyName asc", SD.LV, 5);
                // Widths are set before the row count is checked, so this relies on columns 1 to 5
                // existing even when nothing matched. Column 1 is hidden at width 0.
                SD.LV.Columns[1].Width = 0;
                SD.LV.Columns[2].Width = 300;
                SD.LV.Columns[3].Width = 150;
                SD.LV.Columns[4].Width = 120;
                SD.LV.Columns[5].Width = 120;
                if (SD.LV.Items.Count != 0)
                {
                    SD.Show();
                    SD.LV.Items[0].Selected = true;
                    SD.LV.Focus();
                }
                else
                {
                    MessageBox.Show("Invalid Consignee Name.....", "Despatch", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
        }

        private void Frm_Sale_Invoice_Return_KeyUp(object sender, KeyEventArgs e)
        {
            // Alt+S, D, E, P and R click Save, Delete, View, Print and Refresh. PerformClick does
            // nothing on a disabled button, so Alt+D and Alt+P do nothing after Clear().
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
            // Ctrl+D removes every selected grid row, walking from the end so that a removal does
            // not shift indexes still to be visited. The totals are recomputed after each single
            // removal, not once at the end.
            if (e.Control && e.KeyCode == Keys.D)
            {
                for (int i = LV.Items.Count - 1; i >= 0; i--)
                {
                    if (LV.Items[i].Selected == true)
                    {
                        LV.Items[i].Remove();
                        grand();
                        subgrand();
                    }
                }
            }
            // Ctrl+H removes selected rows from listView in the same way, but recalculates
            // nothing.
            if (e.Control && e.KeyCode == Keys.H)
            {
                for (int i = listView.Items.Count - 1; i >= 0; i--)
                {
                    if (listView.Items[i].Selected == true)
                    {
                        listView.Items[i].Remove();
                    }
                }
            }
            // Escape and Ctrl+R both just move focus to the rate box.
            if (e.KeyCode == Keys.Escape)
            {
                txtMRate.Focus();
            }
            if (e.Control && e.KeyCode == Keys.R)
            {
                txtMRate.Focus();
            }
        }

        #endregion Form & Controls Events.

        /// <summary>
        /// Direct mode has no challan, so the number is fixed at 0. Any other mode blanks it and
        /// focuses the box, ready for Enter to open the challan lookup.
        /// </summary>
        private void cmbbillmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Compares the displayed text, so a mode whose text differs from Direct in any
                // way, even in letter case, takes the challan path.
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

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// Both branches run the same item search across name, model number, brand and category,
        /// newest item code first. They differ only in the extra Group_Id filter, and both set
        /// status 85 after the query.
        /// </summary>
        private void txtItemModuleNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // ALL skips the group filter. Otherwise cmbGroup.SelectedValue must be non-null,
                // or ToString throws, and this handler has no catch.
                if (cmbGroup.Text == "ALL")
                {
                    EditSidedisplay SD = new EditSidedisplay();
                    SD.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    obj.RetrieveDataListView(
                        "select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price," +
                        "I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G" +
                        " where I.Group_Id=G.Group_Id AND I.Org_Code='" + clsConnection.OrgId +
                        "' and I.Org_Code=G.Org_Code AND (I.Item_Name  like '%" + SqlText(this.txtItemModuleNo.Text) +
                        "%' or I.Item_ModelNo  like '%" + SqlText(this.txtItemModuleNo.Text) + "%' or I.Brand_Name  like '%" + SqlText(this.txtItemModuleNo.Text) +
                        "%' or I.Category_Name  like '%" + SqlText(this.txtItemModuleNo.Text) + "%') order by I.Item_Code desc ", SD.LV, 12);
                    clsConnection.status = 85;
                    // When no item matches nothing happens at all: no popup and, unlike the other
                    // lookups, no message.
                    if (SD.LV.Items.Count != 0)
                    {
                        // Columns 1 and 4 to 7 are hidden at width 0 and 2, 3, 8, 9 and 10 are
                        // widened. Any further column keeps its default width.
                        SD.LV.Columns[1].Width = 0;
                        SD.LV.Columns[2].Width = 250;
                        SD.LV.Columns[3].Width = 330;
                        SD.LV.Columns[4].Width = 0;
                        SD.LV.Columns[5].Width = 0;
                        SD.LV.Columns[6].Width = 0;
                        SD.LV.Columns[7].Width = 0;
                        SD.LV.Columns[8].Width = 100;
                        SD.LV.Columns[9].Width = 100;
                        SD.LV.Columns[10].Width = 60;
                        SD.Show();
                        SD.LV.Items[0].Selected = true;
                        SD.LV.Focus();
                    }
                }
                else
                {
                    EditSidedisplay SD = new EditSidedisplay();
                    SD.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    obj.RetrieveDataListView(
                        "select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price," +
                        "I.Color,I.Sale_Tax,G.Group_Name,I.Cur_Stock,I.Min_Stock,I.Article_No from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G" +
                        " where I.Group_Id=G.Group_Id  AND I.Org_Code='" + clsConnection.OrgId +
                        "' and I.Org_Code=G.Org_Code AND  G.Group_Id='" + SqlText(cmbGroup.SelectedValue.ToString()) +
                        "' AND (I.Item_Name  like '%" + SqlText(this.txtItemModuleNo.Text) + "%' or I.Item_ModelNo  like '%" +
                        SqlText(this.txtItemModuleNo.Text) + "%' or I.Brand_Name  like '%" + SqlText(this.txtItemModuleNo.Text) +
                        "%' or I.Category_Name  like '%" + SqlText(this.txtItemModuleNo.Text) + "%') order by I.Item_Code desc ", SD.LV, 12);
                    clsConnection.status = 85;
                    if (SD.LV.Items.Count != 0)
                    {
                        SD.LV.Columns[1].Width = 0;
                        SD.LV.Columns[2].Width = 250;
                        SD.LV.Columns[3].Width = 330;
                        SD.LV.Columns[4].Width = 0;
                        SD.LV.Columns[5].Width = 0;
                        SD.LV.Columns[6].Width = 0;
                        SD.LV.Columns[7].Width = 0;
                        SD.LV.Columns[8].Width = 100;
                        SD.LV.Columns[9].Width = 100;
                        SD.LV.Columns[10].Width = 60;
                        SD.Show();
                        SD.LV.Items[0].Selected = true;
                        SD.LV.Focus();
                    }
                }
            }
        }

        private void txtDisPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key filter runs on every key before the Enter check.
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == 13)
                {
                    // Blank discount boxes are written back as 0, so the user sees the zero that
                    // is used.
                    if (txtDisPer.Text == "")
                        txtDisPer.Text = "0";
                    if (txtDisAmt.Text == "")
                        txtDisAmt.Text = "0";


                    // The line total is rebuilt from rate × quantity and then cut by two percents
                    // in turn. txtDisAmt is also a percent, taken from the already discounted
                    // amount. Rate 100, qty 2, 10 and 5: 200, less 20 is 180, less 9 is 171.00. If
                    // rate or qty is blank the parse throws, the catch swallows it, and txtTotal
                    // is left unchanged.
                    txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                    decimal lineTotal = Convert.ToDecimal(txtTotal.Text);
                    decimal discount = lineTotal * Convert.ToDecimal(txtDisPer.Text) / 100;
                    decimal afterDiscount = Convert.ToDecimal(txtTotal.Text) - discount;
                    decimal extraDiscount = (afterDiscount * Convert.ToDecimal(txtDisAmt.Text) / 100);
                    decimal netAmount = Math.Round(afterDiscount - extraDiscount, 2);
                    txtTotal.Text = netAmount.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        #region Grid Calculation

        /// <summary>
        /// Rebuilds the grid totals from scratch. It zeroes every total box, then each LV row adds
        /// its amount (subitem 11), its quantity (5), tax on the amount at the rate in subitem 10,
        /// and its discount. GST bills collect the tax in txtTotGst with IGST at 0; IGST bills do
        /// the reverse. Any other bill type leaves all totals at 0.
        /// </summary>
        public void grand()
        {
            // A blank or non-numeric subitem in any row throws. The catch swallows the exception
            // and stops the loop, leaving the totals partly summed with no message.
            try
            {
                // txtTotal, the line-entry box, is also reset, so it reads 0 after every
                // recompute.
                txtTotal.Text = Convert.ToString(0);
                txtTotalAmount.Text = txtTotal.Text;
                decimal totalValue = 0;
                decimal totald = 0;
                txtTotGst.Text = "0";
                txtIGSTAmount.Text = "0";
                txtTotalQut.Text = "0";
                txtTotDisAmount.Text = "0";
                if (txtIGSTAmount.Text == "") txtIGSTAmount.Text = "0";
                if (txtIGSTPer.Text == "") txtIGSTPer.Text = "0";

                if (cmbBillType.Text == "GST")
                {
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        // Tax is taken on the row amount as it stands: 1000 at 18% adds 180. The
                        // running tax total is rounded to 2 places after each row.
                        decimal lineTotal = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        decimal lineTax = lineTotal * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) + lineTax, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        // The discount step depends on the exact text of cmbGstInc. If it matches
                        // neither label, the row adds no discount but still adds its amount,
                        // quantity and tax.
                        if (cmbGstInc.Text == "Including GST")
                        {
                            // For Including GST, qty × rate is taken as tax-inclusive and brought
                            // back to its base first. 2 × 590 = 1180 at 18% gives 1180 / 118 × 100
                            // = 1000.00, and the discounts then apply to that base.
                            totalValue = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) *
                                         Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal baseAmount =
                                Math.Round(
                                    (totalValue / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal firstDiscount = 0;
                            decimal secondDiscount = 0;
                            decimal afterFirstDiscount = 0;
                            decimal final = 0;
                            decimal discountBase = baseAmount;
                            // The discounts chain: the subitem 8 percent comes off the base, then
                            // the subitem 9 percent comes off what is left. For base 1000 with 10
                            // and 5: 100, then 45 of 900, so totalDiscount = 145.00 and final =
                            // 855.00.
                            firstDiscount = discountBase * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            afterFirstDiscount = baseAmount - firstDiscount;
                            secondDiscount = afterFirstDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            final = Math.Round(afterFirstDiscount - secondDiscount, 2);
                            totalDiscount = Math.Round(firstDiscount + secondDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            // Excluding GST uses qty × rate as it stands: 2 × 500 = 1000 with 10
                            // and 5 gives the same 145.00 discount.
                            totalValue = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) *
                                         Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal baseAmount =
                                Math.Round(
                                    (totalValue / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal firstDiscount = 0;
                            decimal secondDiscount = 0;
                            decimal afterFirstDiscount = 0;
                            decimal final = 0;
                            // For "Excluding GST" the discounts apply to qty × rate as it stands.
                            // baseAmount and final are computed but never read in this branch.
                            decimal discountBase = totalValue;
                            firstDiscount = discountBase * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            afterFirstDiscount = totalValue - firstDiscount;
                            secondDiscount = afterFirstDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            final = Math.Round(afterFirstDiscount - secondDiscount, 2);
                            totalDiscount = Math.Round(firstDiscount + secondDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                    }
                    txtIGSTAmount.Text = "0";
                }
                else if (cmbBillType.Text == "IGST")
                {
                    // The same loop as the GST branch, but tax builds up in txtIGSTAmount and
                    // txtTotGst is zeroed after the loop. The rounding, discount chain and label
                    // matching are identical.
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        decimal lineTotal = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        decimal lineTax = lineTotal * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text) + lineTax, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        if (cmbGstInc.Text == "Including GST")
                        {
                            totalValue = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) *
                                         Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal baseAmount =
                                Math.Round(
                                    (totalValue / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal firstDiscount = 0;
                            decimal secondDiscount = 0;
                            decimal afterFirstDiscount = 0;
                            decimal final = 0;
                            decimal discountBase = baseAmount;
                            firstDiscount = discountBase * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            afterFirstDiscount = baseAmount - firstDiscount;
                            secondDiscount = afterFirstDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            final = Math.Round(afterFirstDiscount - secondDiscount, 2);
                            totalDiscount = Math.Round(firstDiscount + secondDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            totalValue = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) *
                                         Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal baseAmount =
                                Math.Round(
                                    (totalValue / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100), 2);
                            decimal firstDiscount = 0;
                            decimal secondDiscount = 0;
                            decimal afterFirstDiscount = 0;
                            decimal final = 0;
                            decimal discountBase = totalValue;
                            firstDiscount = discountBase * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            afterFirstDiscount = totalValue - firstDiscount;
                            secondDiscount = afterFirstDiscount * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            final = Math.Round(afterFirstDiscount - secondDiscount, 2);
                            totalDiscount = Math.Round(firstDiscount + secondDiscount, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                        }
                    }
                    txtTotGst.Text = "0";
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion Grid Calculation

        #region GrandPer

        /// <summary>
        /// Works out the header discount percent and the grand total from the totals grand() left
        /// in the boxes. With an empty grid it changes nothing, so an earlier grand total stays on
        /// screen. Unlike grand(), it shows any parse error in a message box.
        /// </summary>
        public void grandper()
        {
            try
            {
                decimal totalValue = 0;
                decimal totald = 0;
                decimal tgst = 0;
                decimal amt = 0;
                decimal AFAmt = 0;
                decimal AFTax = 0;
                if (LV.Items.Count > 0)
                {
                    // The trade discount as a percent of the total amount: 50 on an amount of 1000
                    // gives (100 / 1000) × 50 = 5.00. A blank discount counts as zero, and so does
                    // the percent of a zero total amount.
                    if (txtPacking.Text == "") txtPacking.Text = "0";
                    cmbPackingGst.Text = Convert.ToDecimal(txtTotalAmount.Text) == 0 ? "0.00" : ((100 / Convert.ToDecimal(txtTotalAmount.Text)) * Convert.ToDecimal(txtPacking.Text)).ToString("0.00");
                    // The trade discount is subtracted. Grand total = total amount + GST + IGST −
                    // discount, so 1000 + 180 − 50 = 1130; one of the two taxes is zero.
                    decimal grandTotal = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtTotGst.Text) + Convert.ToDecimal(txtIGSTAmount.Text) - Convert.ToDecimal(txtPacking.Text);
                    // Written with decimal's ToString, so the shown scale follows the inputs:
                    // 1000.00 + 180.00 − 50 displays as 1130.00.
                    txtGrandTotal.Text = grandTotal.ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sale Return Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion GrandPer
    }
}
