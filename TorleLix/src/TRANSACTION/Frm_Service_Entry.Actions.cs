/*
 * Handles the keyboard-driven parts of the service job form. Pressing Enter in the rate, discount
 * or tax box recomputes the line total in txtTotal, using the GST mode chosen in cmbGstInc. Enter
 * in the packing, other-amount and payment boxes re-runs the grand and subgrand totals.
 * Double-clicking an LV row loads it back into the entry boxes, sets LVEdit and stores the row
 * index in ctr. Enter in the search box fills a side display with matching service jobs, and
 * key-up shortcuts trigger delete, save, refresh and close.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using VALIDATION;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using TorleLix.DAL;
using CrystalDecisions.CrystalReports.Engine;
using Font = System.Drawing.Font;
using DataTable = System.Data.DataTable;
using Image = System.Drawing.Image;




namespace TorleLix.TRANSACTION
{
    public partial class Frm_Service_Entry : Form 
    {
        #region DECLARATION
           /// <summary>
           /// Because it is static, every instance of the form shares it. LV_DoubleClick stores
           /// here the index of the row loaded for editing, and the value stays until the next
           /// double-click.
           /// </summary>
           public static int ctr=0;
       #endregion DECLARATION
        /// <summary>
        /// When Enter is pressed, recomputes txtTotal from rate, quantity, tax and the two discount
        /// boxes. Every key, Enter included, first goes through obj.PriceValidate1. A parse error,
        /// such as a blank txtQty, ends in a message box instead of an unhandled exception.
        /// </summary>
        private void txtMRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Blank discount and sale-rate boxes are set to 0.00 first, so the
                    // Convert.ToDecimal calls below do not throw on an empty string.
                    if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00";
                    if (txtSaleRate.Text == "") txtSaleRate.Text = "0.00";
                    // If objV.CheckBlank returns true for the GST mode combo, nothing is
                    // recomputed and txtTotal keeps its old value. Any text other than the two
                    // exact choices below also leaves it unchanged.
                    if (objV.CheckBlank("Purchase", cmbGstInc))
                    {
                        return;
                    }
                    else if (cmbGstInc.Text == "Including GST")
                    {
                       
                        decimal d;

                        // The gross amount is rate times quantity, and in this mode it still
                        // contains the tax.
                        decimal cost = decimal.Parse(txtMRate.Text)* Convert.ToDecimal(txtQty.Text);

                        // Takes the tax back out as cost / (tax + 100) * 100, rounded to two
                        // places. For example, rate 118, quantity 1 and tax 18 give 118 / 118 *
                        // 100 = 100.00.
                        d = Math.Round((cost / (Convert.ToDecimal(txtStax.Text) + 100)) * 100, 2);
                        txtTotal.Text = d.ToString();

                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        // The percentage discount is taken off the tax-free amount first.
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        // txtDisAmt is applied as a second percentage of the already discounted
                        // value k, not as a fixed amount. With total 100, txtDisPer 10 and
                        // txtDisAmt 5, the steps are ii = 10, k = 90, j = 4.5 and n = 85.50.
                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j,2);
                        txtTotal.Text = n.ToString();
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        // In this mode the gross amount is used as entered, formatted with two
                        // decimals. For example, rate 50 and quantity 3 give 150.00, and the same
                        // two discounts are then applied to that figure.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j, 2);

                        txtTotal.Text = n.ToString();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Service Entry", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Runs the same Enter-key computation as txtMRate_KeyPress. The line total is therefore
        /// refreshed whichever of the rate or discount boxes the user leaves with Enter.
        /// </summary>
        private void txtDisPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00";
                    if (txtSaleRate.Text == "") txtSaleRate.Text = "0.00";
                    if (objV.CheckBlank("Purchase", cmbGstInc))
                    {
                        return;
                    }
                    else if (cmbGstInc.Text == "Including GST")
                    {
                        
                        decimal d;

                        decimal cost = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);

                        d = Math.Round((cost / (Convert.ToDecimal(txtStax.Text) + 100)) * 100, 2);
                        txtTotal.Text = d.ToString();

                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j, 2);
                        txtTotal.Text = n.ToString();
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");

                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j, 2);

                        txtTotal.Text = n.ToString();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Service Entry", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Matches txtDisPer_KeyPress. Both discounts are read again from their boxes, so editing
        /// either one and pressing Enter gives the same total.
        /// </summary>
        private void txtDisAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00";
                    if (txtSaleRate.Text == "") txtSaleRate.Text = "0.00";

                    if (objV.CheckBlank("Purchase", cmbGstInc))
                    {
                        return;
                    }
                    else if (cmbGstInc.Text == "Including GST")
                    {
                        decimal d;
                    
                        decimal cost = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);

                        d = Math.Round((cost / (Convert.ToDecimal(txtStax.Text) + 100)) * 100, 2);
                        txtTotal.Text = d.ToString();
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j, 2);
                        txtTotal.Text = n.ToString();
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j, 2);

                        txtTotal.Text = n.ToString();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Service Entry", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Recomputes the line total after the tax rate is edited. Unlike the other three handlers,
        /// it passes Sale to objV.CheckBlank and does not default txtSaleRate.
        /// </summary>
        private void txtStax_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00";

                    if (objV.CheckBlank("Sale", cmbGstInc))
                    {
                        return;
                    }
                    else if (cmbGstInc.Text == "Including GST")
                    {
                        decimal d;
                        
                        decimal cost = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);

                        // In Including GST mode the tax rate just entered is the divisor, so
                        // changing txtStax changes the tax-free base. In Excluding GST mode
                        // txtStax plays no part in the total.
                        d = Math.Round((cost / (Convert.ToDecimal(txtStax.Text) + 100)) * 100, 2);
                        txtTotal.Text = d.ToString();
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j, 2);
                        txtTotal.Text = n.ToString();
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal ii = 0, j = 0, k = 0, n = 0;

                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");

                        decimal mm = Convert.ToDecimal(txtTotal.Text);
                        ii = ((mm) * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        k = (Convert.ToDecimal(txtTotal.Text) - (ii));

                        j = (k * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        n = Math.Round(k - j, 2);

                        txtTotal.Text = n.ToString();
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Service Entry", MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// On Enter, lists the service jobs that match the search text in an EditSidedisplay
        /// window, from which one can be picked.
        /// </summary>
        private void txtSearchEstNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                EditSidedisplay db = new EditSidedisplay();
                db.lblSideDisplay.Text = "Service Job No";
                // Single quotes are doubled so that a name containing an apostrophe stays inside
                // the SQL string literal.
                string search = txtSearchEstNo.Text.Replace("'", "''");
                // User id 1 sees every Dflag 0 job of the organisation, while any other user sees
                // only jobs whose Int_U_Id is their own. Both queries match the text anywhere in
                // party name, mobile, job number, model, serial number or engineer name, with the
                // highest Service_Id first.
                if (clsConnection.Userid == "1")
                {
                    obj.RetrieveDataListView("select S.Service_Job_No,convert(varchar(20),S.Service_Date,103),C.Vc_PartyName,C.Vc_MobNo from Hd_Service S,Mst_Party C where S.Org_Code='" + clsConnection.OrgId + "' and S.Org_Code=C.Int_OrgId AND S.Dflag=0 AND S.Vc_PartyCode=C.LedgCode AND (C.Vc_PartyName  like '%" + search + "%' or C.Vc_MobNo  like '%" + search + "%' or S.Service_Job_No  like '%" + search + "%' or S.Model  like '%" + search + "%' or S.Sirial_no  like '%" + search + "%' or S.Engineer_Name  like '%" + search + "%')  ORDER BY S.Org_Code,S.Service_Id DESC ", db.LV, 4);
                }
                else
                {
                    obj.RetrieveDataListView("select S.Service_Job_No,convert(varchar(20),S.Service_Date,103),C.Vc_PartyName,C.Vc_MobNo from Hd_Service S,Mst_Party C where S.Org_Code='" + clsConnection.OrgId + "' and S.Org_Code=C.Int_OrgId AND S.Dflag=0 AND S.Vc_PartyCode=C.LedgCode and S.Int_U_Id='" + clsConnection.Userid + "'  AND (C.Vc_PartyName  like '%" + search + "%' or C.Vc_MobNo  like '%" + search + "%' or S.Service_Job_No  like '%" + search + "%' or S.Model  like '%" + search + "%' or S.Sirial_no  like '%" + search + "%' or S.Engineer_Name  like '%" + search + "%')  ORDER BY S.Org_Code,S.Service_Id DESC ", db.LV, 4);
                }
                // This is set on every Enter, whether or not any job matched.
                clsConnection.status = 107;
                // The window is shown only when at least one row comes back; with no match,
                // nothing visible happens.
                if (db.LV.Items.Count != 0)
                {
                    db.LV.Columns[1].Width = 150;
                    db.LV.Columns[2].Width = 130;
                    db.LV.Columns[3].Width = 190;
                    db.LV.Columns[4].Width = 100;
                    db.Show();
                    // The first row is selected and the list focused, so keyboard navigation
                    // starts on it.
                    db.LV.Items[0].Selected = true; db.LV.Focus();
                }
            }
        }

        /// <summary>
        /// On Enter, turns the packing percentage into an amount: a total amount of 2000 at 5 puts
        /// 100.00 in txtPacking, then subgrand refreshes the totals. A blank combo is ignored.
        /// </summary>
        private void cmbPackingGst_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter && cmbPackingGst.Text != "")
            {
                
                txtPacking.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotalAmount.Text) * Convert.ToDecimal(cmbPackingGst.Text) / 100, 2));
                subgrand();
            }

        }
        /// <summary>
        /// Works the other way from cmbPackingGst_KeyPress: it derives the packing percentage from
        /// the amount. It then sets txtGrandTotal to total amount plus total GST minus packing.
        /// With total 1000, GST 180 and packing 50, the combo shows 5.00 and the grand total is
        /// 1130. Nothing changes while LV is empty, and any parse error is ignored without a
        /// message.
        /// </summary>
        public void grandper()
        {
            try
            {
                decimal j = 0;
                if (LV.Items.Count > 0)
                {

                    cmbPackingGst.Text = (100 / Convert.ToDecimal(txtTotalAmount.Text) * Convert.ToDecimal(txtPacking.Text)).ToString("0.00");
                    j = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtTotGst.Text) - Convert.ToDecimal(txtPacking.Text);
                    txtGrandTotal.Text = j.ToString();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The percentage is worked back from the amount only when the combo is blank, 0 or 0.00.
        /// Once a nonzero percentage is set, Enter here leaves every box as it is.
        /// </summary>
        private void txtPacking_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (cmbPackingGst.Text == "")
                    {
                        grandper();
                    }
                    if (cmbPackingGst.Text == "0")
                    {
                        grandper();
                    }
                    if (cmbPackingGst.Text == "0.00")
                    {
                        grandper();
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// In these payment and extra-amount handlers, grand always runs before subgrand, and
        /// errors from either are swallowed without a message.
        /// </summary>
        private void txtOtherAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                obj.PriceValidate1(e);
                if (e.KeyChar == (char)Keys.Enter)
                {
                    grand();
                    subgrand();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs the same recalculation as txtOtherAmount_KeyPress, started from the cash box.
        /// </summary>
        private void txtByCash_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                obj.PriceValidate1(e);
                if (e.KeyChar == (char)Keys.Enter)
                {   
                    grand();
                    subgrand();
                   
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Runs the same recalculation, started from the card box.
        /// </summary>
        private void txtByCard_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                obj.PriceValidate1(e);
                if (e.KeyChar == (char)Keys.Enter)
                {
                    grand();
                    subgrand();
                   
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads the selected LV row back into the entry boxes for editing. Subitem 0 is not
        /// copied, and subitems 1 to 11 must keep this column order for the boxes to line up.
        /// </summary>
        private void LV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // If rows exist but none is selected, SelectedItems[0] throws and the empty catch
                // leaves the boxes as they were.
                if (LV.Items.Count == 0) { return; }
                LVEdit = true;
                {
                    txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                    txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                    txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                    txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                    txtQty.Text = LV.SelectedItems[0].SubItems[5].Text;
                    txtMRate.Text = LV.SelectedItems[0].SubItems[6].Text;
                    txtSaleRate.Text = LV.SelectedItems[0].SubItems[7].Text;
                    txtDisPer.Text = LV.SelectedItems[0].SubItems[8].Text;
                    txtDisAmt.Text = LV.SelectedItems[0].SubItems[9].Text;
                    txtStax.Text = LV.SelectedItems[0].SubItems[10].Text;
                    txtTotal.Text = LV.SelectedItems[0].SubItems[11].Text;
                    txtQty.Focus();
                    // The selected row index is kept in the static ctr, and grand then refreshes
                    // the totals.
                    ctr = LV.SelectedIndices[0];
                    LVEdit = true;
                    grand();
                }
            }
            catch (Exception) { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void txtEngineerName_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Alt+D, Alt+S and Alt+R go through PerformClick, so the same code runs as for a mouse
        /// click on those buttons. Escape clears isOpened and the MDI parent's form-name label
        /// before closing the form.
        /// </summary>
        private void Frm_Service_Entry_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Alt && e.KeyCode == Keys.D)
            {
                btnDelete.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.S)
            {
                btnSave.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.R)
            {
                btnRefresh.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                {
                    isOpened = false;
                    TorleLix.DAL.clsConnection.MDIR.lblFormName.Text = "";
                    this.Close();
                }
            }
        }
    }
}
