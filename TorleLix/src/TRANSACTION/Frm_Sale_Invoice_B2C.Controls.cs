/*
 * Works out one invoice line's amount and handles the customer, delete and close events of the B2C
 * sale form, with every value held as text in the form's controls. Pressing Enter in the GST or
 * second-discount box rebuilds txtTotal from rate, quantity, GST mode and two discount percentages
 * applied one after the other. Both handlers write txtTotal and then read it back, so the
 * intermediate value in that box feeds the next step. Deleting a bill first checks the permission
 * string from Permitted, then sends the bill number and organisation to a stored procedure and
 * clears the form.
 */
using System;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Sale_Invoice_B2C : System.Windows.Forms.Form
    {
/// <summary>
/// Being static, this one counter is shared by every instance of the form.
/// </summary>
public static int ctr=0;

        public DevComponents.DotNetBar.Controls.TextBoxX txtConsinerPh;

        public DevComponents.DotNetBar.Controls.TextBoxX txtConsinerAddress;

        public DevComponents.DotNetBar.Controls.TextBoxX txtConsinerName;

        public DevComponents.DotNetBar.Controls.TextBoxX txtAddress;

        public DevComponents.DotNetBar.Controls.TextBoxX txtCustomerName;

        public System.Windows.Forms.DateTimePicker EstimateDate;

        public DevComponents.DotNetBar.Controls.TextBoxX txtMobileNo;

        public DevComponents.DotNetBar.Controls.TextBoxX txtEstimateNo;

        /// <summary>
        /// Although named as an amount, the calculations below apply its value as a second
        /// percentage to the already discounted total.
        /// </summary>
        public DevComponents.DotNetBar.Controls.TextBoxX txtDisAmt;

        /// <summary>
        /// A ComboBox whose Text is parsed as the GST percentage in both calculations.
        /// </summary>
        public System.Windows.Forms.ComboBox txtStax;

        public DevComponents.DotNetBar.Controls.TextBoxX txtSaleRate;

        public DevComponents.DotNetBar.Controls.TextBoxX txtTotal;

        public DevComponents.DotNetBar.Controls.TextBoxX txtMRate;

        public DevComponents.DotNetBar.Controls.TextBoxX txtDisPer;

        public DevComponents.DotNetBar.Controls.TextBoxX txtQty;

        public System.Windows.Forms.CheckBox ckbox;

        public System.Windows.Forms.ComboBox cmbGstInc;

        /// <summary>
        /// PriceValidate1 runs for every key before the Enter check. The recalculation happens only
        /// when the key is Enter (char 13).
        /// </summary>
        private void txtStax_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == 13)
                {
                    // Blank discount boxes become "0.00" because Convert.ToDecimal throws on empty
                    // text.
                    if (this.txtDisPer.Text == "")
                        this.txtDisPer.Text = "0.00";

                    if (this.txtDisAmt.Text == "")
                        this.txtDisAmt.Text = "0.00";

                    // When CheckBlank returns true for the GST mode combo, the handler leaves and
                    // txtTotal keeps its old value.
                    if (this.objV.CheckBlank("Sale Challan", this.cmbGstInc))
                    {
                        return;
                    }

                    if (this.cmbGstInc.Text == "Including GST")
                    {
                        // Including GST: strip the tax from rate × qty. For example, rate 118, qty
                        // 2 and GST 18 give gross 236, and 236 / 118 × 100 = 200.00.
                        decimal grossAmount = decimal.Parse(this.txtMRate.Text) * Convert.ToDecimal(this.txtQty.Text);
                        decimal baseAmount = System.Math.Round(grossAmount / (Convert.ToDecimal(this.txtStax.Text) + 100) * 100, 2);
                        this.txtTotal.Text = baseAmount.ToString();
                        if (this.txtDisPer.Text == "")
                            this.txtDisPer.Text = "0";
                        if (this.txtDisAmt.Text == "")
                            this.txtDisAmt.Text = "0";
                        // This reads back the rounded base amount just written to txtTotal, so the
                        // discounts apply to the rounded figure.
                        decimal lineTotal = Convert.ToDecimal(this.txtTotal.Text);
                        // The discounts stack. With base 200, Dis% 10 and Dis2% 5: discount 20,
                        // after 180, extra 9, net 171.00.
                        decimal discount = (lineTotal * Convert.ToDecimal(this.txtDisPer.Text)) / 100;
                        decimal afterDiscount = Convert.ToDecimal(this.txtTotal.Text) - discount;
                        decimal extraDiscount = (afterDiscount * Convert.ToDecimal(this.txtDisAmt.Text)) / 100;
                        decimal netAmount = System.Math.Round((afterDiscount - extraDiscount), 2);
                        this.txtTotal.Text = netAmount.ToString();
                    }
                    else
                    {
                        // Excluding GST uses rate × qty with no tax removed. For example, 100 × 3
                        // = 300.00, then 10% gives 270 and 5% gives 256.50. Any other combo text
                        // leaves txtTotal unchanged.
                        if (this.cmbGstInc.Text == "Excluding GST")
                        {
                            if (this.txtDisPer.Text == "")
                                this.txtDisPer.Text = "0";
                            if (this.txtDisAmt.Text == "")
                                this.txtDisAmt.Text = "0";
                            // ToString("F") writes the product with the culture's default decimal
                            // digits before it is parsed back on the next line.
                            this.txtTotal.Text = (Convert.ToDecimal(this.txtMRate.Text) * Convert.ToDecimal(this.txtQty.Text)).ToString("F");
                            decimal lineTotal = Convert.ToDecimal(this.txtTotal.Text);
                            decimal discount = (lineTotal * Convert.ToDecimal(this.txtDisPer.Text)) / 100;
                            decimal afterDiscount = Convert.ToDecimal(this.txtTotal.Text) - discount;
                            decimal extraDiscount = (afterDiscount * Convert.ToDecimal(this.txtDisAmt.Text)) / 100;
                            decimal netAmount = System.Math.Round((afterDiscount - extraDiscount), 2);
                            this.txtTotal.Text = netAmount.ToString();

                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
            }
        }
        /// <summary>
        /// Copies the customer's current name, address and mobile number into the consignee fields.
        /// Later edits to the customer fields are not carried over. Unchecking blanks all three
        /// consignee fields.
        /// </summary>
        private void ckbox_CheckedChanged(object sender, System.EventArgs e)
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
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Permitted is called up to three times with the same module and form name. The
                // delete branch runs only when the result is none of "R", "RW" or "RWU". Any of
                // those three shows the not-authenticated message instead.
                if (!((obj.Permitted(TorleLix.DAL.clsConnection.mdlname, TorleLix.DAL.clsConnection.MDIR.lblFormName.Text) == "R") || (obj.Permitted(TorleLix.DAL.clsConnection.mdlname, TorleLix.DAL.clsConnection.MDIR.lblFormName.Text) == "RW") || (obj.Permitted(TorleLix.DAL.clsConnection.mdlname, TorleLix.DAL.clsConnection.MDIR.lblFormName.Text) == "RWU")))

                {
                    if (System.Windows.Forms.MessageBox.Show("Are you sure to Delete this Sale Challan ?", "DELETE CONFIRMATION", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                    {

                        // Pname and Pvalue are matched by position. The action code "DEL" selects
                        // the delete path of USP_HD_SALECHALAN for this bill number and OrgId.
                        string[] Pname = { "@action", "@Sale_Bill_No", "@Org_Code" };
                        object[] Pvalue = { "DEL", this.txtEstimateNo.Text, DAL.clsConnection.OrgId };
                        string Proc = "USP_HD_SALECHALAN";
                        string Return = "@message";
                        // ret is the value of the @message output parameter, and it is shown to
                        // the user as is.
                        string ret = obj.ExecuteProcedure(Proc, Pname, Pvalue, Return);
                        System.Windows.Forms.MessageBox.Show(ret, "Sale Challan Transaction", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        // Clear runs after any reply from the procedure, whatever its text says.
                        Clear();
                    }
                }

                else
                {
                    System.Windows.Forms.MessageBox.Show("You are not authenticated to perform this operation", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception ex)
            {
                // An exception from the permission check or the procedure call is reported in a
                // message box, and the form is left as it was.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Sale Challan Transaction", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void txtQty_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Activated fires each time the form regains focus, so focus returns to EstimateDate
        /// whenever the user switches back.
        /// </summary>
        private void Frm_Sale_Invoice_B2C_Activated(object sender, System.EventArgs e)
        {
            this.EstimateDate.Focus();
        }

        /// <summary>
        /// Uses the same line calculation as txtStax_KeyPress, so any change to the formula must be
        /// made in both handlers to keep them in step.
        /// </summary>
        private void txtDisAmt_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == 13)
                {
                    if (this.txtDisPer.Text == "")
                        this.txtDisPer.Text = "0.00";

                    if (this.txtDisAmt.Text == "")
                        this.txtDisAmt.Text = "0.00";
                    // Also sets a blank txtSaleRate to "0.00"; the calculation below never reads
                    // it.
                    if (this.txtSaleRate.Text == "")
                        this.txtSaleRate.Text = "0.00";
                    // When CheckBlank returns true, the handler returns before any amount is
                    // recomputed.
                    if (this.objV.CheckBlank("Sale Challan", this.cmbGstInc))
                    {
                        return;
                    }

                    if (this.cmbGstInc.Text == "Including GST")
                    {
                        // Including GST: for example, 590 × 1 at 18% gives 590 / 118 × 100 =
                        // 500.00, which is written to txtTotal and then read back for the
                        // discounts.
                        decimal grossAmount = decimal.Parse(this.txtMRate.Text) * Convert.ToDecimal(this.txtQty.Text);
                        decimal baseAmount = System.Math.Round(grossAmount / (Convert.ToDecimal(this.txtStax.Text) + 100) * 100, 2);
                        this.txtTotal.Text = baseAmount.ToString();
                        if (this.txtDisPer.Text == "")
                            this.txtDisPer.Text = "0";
                        if (this.txtDisAmt.Text == "")
                            this.txtDisAmt.Text = "0";
                        decimal lineTotal = Convert.ToDecimal(this.txtTotal.Text);
                        decimal discount = (lineTotal * Convert.ToDecimal(this.txtDisPer.Text)) / 100;
                        decimal afterDiscount = Convert.ToDecimal(this.txtTotal.Text) - discount;
                        decimal extraDiscount = (afterDiscount * Convert.ToDecimal(this.txtDisAmt.Text)) / 100;
                        decimal netAmount = System.Math.Round((afterDiscount - extraDiscount), 2);
                        this.txtTotal.Text = netAmount.ToString();
                    }
                    else
                        if (this.cmbGstInc.Text == "Excluding GST")
                    {


                        if (this.txtDisPer.Text == "")
                            this.txtDisPer.Text = "0";
                        if (this.txtDisAmt.Text == "")
                            this.txtDisAmt.Text = "0";
                        // Excluding GST: the total starts from rate × qty with no tax removed,
                        // then both discount percentages are applied in turn.
                        this.txtTotal.Text = (Convert.ToDecimal(this.txtMRate.Text) * Convert.ToDecimal(this.txtQty.Text)).ToString("F");
                        decimal lineTotal = Convert.ToDecimal(this.txtTotal.Text);
                        decimal discount = (lineTotal * Convert.ToDecimal(this.txtDisPer.Text)) / 100;
                        decimal afterDiscount = Convert.ToDecimal(this.txtTotal.Text) - discount;
                        decimal extraDiscount = (afterDiscount * Convert.ToDecimal(this.txtDisAmt.Text)) / 100;
                        decimal netAmount = System.Math.Round((afterDiscount - extraDiscount), 2);
                        this.txtTotal.Text = netAmount.ToString();
                    }
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// On Enter this calls grand() and then subgrand(), in that order.
        /// </summary>
        private void txtOtherAmount_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                obj.PriceValidate1(e);
                // PriceValidate1 runs first for every key, inside the try block, so an exception
                // it throws is swallowed along with any from grand or subgrand.
                if (e.KeyChar == 13)
                {
                    grand();
                    subgrand();
                }
            }
            catch (System.Exception ex)
            {
            }
        }

        private void Frm_Sale_Invoice_B2C_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Leaves isOpened false once the form has closed.
            this.isOpened = false;
        }

    }
}
