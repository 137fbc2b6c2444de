/*
 * Handles the sale invoice form's keyboard and click events that recompute charge amounts, fill
 * consignee fields, and delete or cancel a stored invoice. Pressing Enter in a charge box reads
 * the form's text boxes, writes a computed amount back, and then calls grand, subgrand or grandper
 * so the totals follow. The item discount handler turns rate, quantity, tax rate and two chained
 * percentage discounts into a line total, with the method chosen by the GST mode combo. Delete and
 * cancel first check the code returned by obj.Permitted, then run USP_HD_SALE with an action and
 * the bill number, show the returned message and call Clear.
 */
using System;
using System.Windows.Forms;
using TorleLix.DAL;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace TorleLix.TRANSACTION

{
    public partial class Frm_Sale_Invoice : Form
    {
        /// <summary>
        /// Static, so one counter is shared by every instance of the form.
        /// </summary>
        public static int ctr = 0;

        /// <summary>
        /// On Enter, IGST is charged on the total after discount and rounded to two places, e.g.
        /// total 1000 and discount 100 at 18 percent gives 900 × 18 / 100 = 162.00, after which
        /// subgrand refreshes the totals.
        /// </summary>
        private void txtIGSTPer_KeyPress(object sender, KeyPressEventArgs e)
        {   
          

            obj.PriceValidate1(e);
            if (e.KeyChar == (char)Keys.Enter)
            {
                Amt = 0;

                Amt = Convert.ToDecimal(txtTotalAmount.Text) - Convert.ToDecimal(txtTotDisAmount.Text);


                txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(Amt) * Convert.ToDecimal(txtIGSTPer.Text) / 100, 2));



                subgrand();

            }
        }
        
        private void txtCustomerName_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The copy happens only when the box changes state, so later edits to the customer fields
        /// are not carried over unless the box is toggled again; unchecking empties all three
        /// consignee fields.
        /// </summary>
        private void ckbox_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbox.Checked == true)
            {
                txtConsinerName.Text = txtCustomerName.Text;
                txtConsinerAddress.Text = txtAddress.Text;
                txtConsinerPh.Text = txtMobileNo.Text;
            }
            else
            {
                txtConsinerName.Text = "";
                txtConsinerAddress.Text = "";
                txtConsinerPh.Text = "";
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Any exception, including a parse failure, ends the handler with its message.
            try
            {
                // Permission codes "R", "RW" and "RWU" are refused, and any other returned code
                // lets the delete proceed.
                if ((obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
             || (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RW")
             || (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RWU"))
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show("Are you sure to Delete this Sale Invoice ?", "DELETE CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // Names and values are matched by position, so both arrays must keep the same
                    // order and length; the delete is scoped by bill number and organisation.
                    string[] parm = { "@action", "@Sale_Bill_No", "@Org_Code" };
                    Object[] vals = { "DEL", txtEstimateNo.Text, clsConnection.OrgId };
                    string functionname = "USP_HD_SALE", returnValue = "@message";
                    // The text returned by ExecuteProcedure is shown unchanged, and the form is
                    // cleared whatever that message says.
                    String msg = obj.ExecuteProcedure(functionname, parm, vals, returnValue);
                    MessageBox.Show(msg, "Estimate Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Estimate Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }



        /// <summary>
        /// On Enter, grand runs before subgrand, and any exception stops the recalculation silently
        /// at the failing step.
        /// </summary>
        private void txtFreighst_KeyPress(object sender, KeyPressEventArgs e)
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
            catch (Exception)
            {
            }

        }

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
            catch (Exception)
            {
            }
        }

        private void cmbFreigst_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On Enter, grandper runs only when the packing GST text is exactly "", "0" or "0.00"; a
        /// nonzero rate is handled by cmbPackingGst_KeyPress, and text such as "0.0" matches none
        /// of the cases, so nothing happens.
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
                    else if (cmbPackingGst.Text == "0")
                    {
                        grandper();
                    }
                    else if (cmbPackingGst.Text == "0.00")
                    {
                        grandper();
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void btnClearDates_Click(object sender, EventArgs e)
        {
            // Both date controls are emptied together.
            DtChallanDate.Text = "";
            DtPodate.Text = "";
        }

        /// <summary>
        /// Activated fires each time the form regains focus, so the cursor returns to the estimate
        /// date every time the user switches back.
        /// </summary>
        private void Frm_Sale_Invoice_Activated(object sender, EventArgs e)
        {
            EstimateDate.Focus();
        }


        /// <summary>
        /// Uses the same permission gate as delete, but runs at once without a confirmation prompt
        /// and passes only the action and bill number.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            try
            {
                if ((obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
               || (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RW")
               || (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RWU"))
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string[] parm = { "@action", "@Sale_Bill_No" };
                Object[] vals = { "CANCEL", txtEstimateNo.Text };
                string functionname = "USP_HD_SALE", returnValue = "@message";
                String msg = obj.ExecuteProcedure(functionname, parm, vals, returnValue);
                MessageBox.Show(msg, "Estimate Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Estimate Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void DtPodate_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter, which moves focus on to the group combo.
                if (e.KeyValue == 13)
                {
                    cmbGroup.Focus();
                }
            }
            catch (Exception)
            {
            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtQty_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
        }

        private void txtItemModuleNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtDisPer_TextChanged(object sender, EventArgs e)
        {

        }

        private void LV_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtConNo_TextChanged(object sender, EventArgs e)
        {

        }

        private void panelEx1_Click(object sender, EventArgs e)
        {

        }

        private void txtMRate_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirrors the freight box: grand then subgrand on Enter, with exceptions ignored.
        /// </summary>
        private void cmbFreigst_KeyPress(object sender, KeyPressEventArgs e)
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
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// On Enter, builds the line total in txtTotal from rate and quantity, then applies
        /// txtDisPer as a first percentage and txtDisAmt as a second percentage taken from what
        /// remains.
        /// </summary>
        private void txtDisAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {

                if (e.KeyChar == (char)Keys.Enter)
                {
                    // Empty inputs become "0.00" so that the conversions below have a number to
                    // parse.
                    if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00";
                    if (txtSaleRate.Text == "") txtSaleRate.Text = "0.00";

                    // If the GST mode combo fails the blank check, the handler returns without
                    // computing; a mode other than the two handled texts also leaves txtTotal
                    // untouched.
                    if (objV.CheckBlank("Purchase", cmbGstInc) == true)
                    {
                        return;
                    }
                    else if (cmbGstInc.Text == "Including GST")
                    {

                        // In inclusive mode, the gross is rate × quantity, and tax is then backed
                        // out of it.
                        decimal AmountWithTax = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);

                        // Removes tax from the gross, e.g. rate 118, quantity 2 and tax 18 gives
                        // 236 / 118 × 100 = 200.00.
                        decimal GstAmount = Math.Round((AmountWithTax / (Convert.ToDecimal(txtStax.Text) + 100)) * 100, 2);

                        txtTotal.Text = GstAmount.ToString();

                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal dblTdAmount;                //1st Descount
                        decimal dblTgValue;                 //1st Descount
                        decimal dblTdREAmount;              //2nd Descount
                        decimal dblTaxValue;                //2nd Descount
                        decimal dblTNetAmount;
                        dblTdAmount = 0;
                        dblTgValue = 0;
                        dblTdREAmount = 0;
                        dblTaxValue = 0;
                        dblTNetAmount = 0;

                        dblTNetAmount = Convert.ToDecimal(txtTotal.Text);



                        //---mtc -descount-
                        dblTdAmount = dblTNetAmount * Convert.ToDecimal(txtDisPer.Text) / 100;
                        // The first discount is taken off the pre-discount total, e.g. 200.00 at
                        // 10 percent leaves 180.
                        dblTgValue = Convert.ToDecimal(txtTotal.Text) - dblTdAmount;



                        //---re-descount-
                        dblTdREAmount = dblTgValue * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        // The second percentage applies to the already discounted value, e.g. 180
                        // at 5 percent gives 171.00, which is less than a flat 15 percent would
                        // take off.
                        dblTaxValue = Math.Round(dblTgValue - dblTdREAmount, 2);

                        txtTotal.Text = dblTaxValue.ToString();


                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {

                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";

                        decimal dblTdAmount;                //1st Descount
                        decimal dblTgValue;                 //1st Descount
                        decimal dblTdREAmount;              //2nd Descount
                        decimal dblTaxValue;                //2nd Descount
                        decimal dblTNetAmount;
                        dblTdAmount = 0;
                        dblTgValue = 0;
                        dblTdREAmount = 0;
                        dblTaxValue = 0;
                        dblTNetAmount = 0;

                        // In exclusive mode, the rate is treated as pre-tax, so the total is rate
                        // × quantity written with two decimals, e.g. 100 × 3 = 300.00, which
                        // becomes 256.50 after discounts of 10 and 5 percent.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        dblTNetAmount = Convert.ToDecimal(txtTotal.Text);

                        //---mtc -descount-
                        dblTdAmount = dblTNetAmount * Convert.ToDecimal(txtDisPer.Text) / 100;
                        dblTgValue = Convert.ToDecimal(txtTotal.Text) - dblTdAmount;



                        //---re-descount-
                        dblTdREAmount = dblTgValue * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        dblTaxValue = Math.Round(dblTgValue - dblTdREAmount, 2);

                        txtTotal.Text = dblTaxValue.ToString();
                    }





                }
            }
            catch (Exception)
            {
            }

        }

        private void cmbPackingGst_KeyPress(object sender, KeyPressEventArgs e)
        {
            // An empty rate is skipped here, and the packing box's own handler covers that case.
            if (e.KeyChar == (char)Keys.Enter && cmbPackingGst.Text !="")
            {
                // Packing is the rate percentage of the total amount rounded to two places, e.g.
                // 5000 at 5 percent gives 250.00, and subgrand then refreshes the totals.
                txtPacking.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotalAmount.Text) * Convert.ToDecimal(cmbPackingGst.Text) / 100, 2));
                subgrand();
            }
        }

        private void txtDisPer_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void Frm_Sale_Invoice_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void Frm_Sale_Invoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared in FormClosed rather than FormClosing, so a close that is cancelled leaves
            // the flag set.
            isOpened = false;
        }
    }
}
