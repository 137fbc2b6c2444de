/*
 * Recalculates one invoice line and the whole invoice's totals from the form's text boxes and
 * combo boxes, writing every result back as text. The two Enter-key handlers share one pipeline.
 * They take the selling rate times quantity and strip GST from it when prices include tax. They
 * then apply two stacked percentage discounts and derive the line profit by comparing a discounted
 * gross against a discounted purchase cost times quantity. grand then walks every item of LV and
 * rebuilds the invoice totals from fixed sub-item columns, routing tax into either the GST or the
 * IGST total by bill type. A parse or arithmetic failure in any of the three methods is caught and
 * ignored, so fields written before the failure keep their new values.
 */
using VALIDATION;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using TorleLix.DAL;
namespace TorleLix.TRANSACTION
{
    public partial class Frm_RetailInvoice : Form
    {
        /// <summary>
        /// Runs the line calculation when Enter is pressed in the discount-percent box. The results
        /// land in txtTotal (the discounted line amount), txtIncPurprice (the discounted unit
        /// purchase price) and txtProfit.
        /// </summary>
        private void txtDisPer_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                // Character 13 is carriage return, i.e. Enter, so typing digits never triggers a
                // recalculation mid-entry; other keys only pass through obj.PriceValidate1.
                if (e.KeyChar == (char)13)
                {


                    // Only the two discount boxes and the sale rate get defaults. txtMRate,
                    // txtQty, txtStax, txtPurprice, txtPDisPer and txtPSDisPer must already hold
                    // numbers, or Convert.ToDecimal throws and the empty catch ends the
                    // calculation partway.
                    if (txtDisPer.Text == "")
                        txtDisPer.Text = "0.00";

                    if (txtDisAmt.Text == "")
                        txtDisAmt.Text = "0.00";


                    if (txtSaleRate.Text == "")
                        txtSaleRate.Text = "0.00";

                    // When objV.CheckBlank reports the tax-mode combo as blank, the handler
                    // returns before any output field is touched.
                    if (objV.CheckBlank("Purchase", cmbGstInc))
                    {
                        return;
                    }

                    // The combo text must match one of the two literals exactly; any other text
                    // leaves all outputs unchanged.
                    if (cmbGstInc.Text == "Including GST")
                    {

                        #region

                        // Strips GST from the tax-inclusive gross as gross / (100 + rate) * 100.
                        // Example: rate 118, qty 2 and tax 18 give 236 / 118 * 100 = 200.00,
                        // rounded to two places. A tax rate of -100 divides by zero, and the catch
                        // swallows the exception.
                        decimal mdecSalerate = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        decimal mgst = Math.Round(mdecSalerate / (Convert.ToDecimal(txtStax.Text) + 100) * 100, 2);

                        txtTotal.Text = mgst.ToString();
                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";

                        if (txtDisAmt.Text == "")

                            txtDisAmt.Text = "0";

                        decimal per = 0;
                        decimal per1 = 0;

                        decimal per2 = 0;
                        decimal per3 = 0;

                        // The two discounts compound rather than add: txtDisPer comes off first,
                        // then the value in txtDisAmt is applied as a second percentage of what
                        // remains, not as a flat amount. Continuing with 200.00 and discounts of
                        // 10 and 5: 200 - 20 = 180, then 180 - 9 = 171.00 is written to txtTotal.
                        decimal per4 = Convert.ToDecimal(txtTotal.Text);
                        per = per4 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        per2 = Convert.ToDecimal(txtTotal.Text) - per;
                        per1 = per2 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        per3 = Math.Round(per2 - per1, 2);
                        txtTotal.Text = per3.ToString();


                        decimal perp = 0;
                        decimal perp2 = 0;
                        perp = Convert.ToDecimal(txtPurprice.Text);
                        perp2 = Math.Round(perp * Convert.ToDecimal(txtStax.Text) / 100, 2);


                        // txtIncPurprice is rebuilt from txtPurprice on every Enter, so pressing
                        // Enter again does not stack the purchase discounts onto an already
                        // discounted price.
                        txtIncPurprice.Text = Convert.ToDecimal(txtPurprice.Text).ToString("F");


                        decimal per12 = 0;
                        decimal per21 = 0;

                        decimal per22 = 0;
                        decimal per23 = 0;
                        // Purchase-side discounts compound the same way: txtPDisPer comes off
                        // first, then txtPSDisPer is taken from the remainder. Example: 100 with
                        // 10 and 0 gives 90.00 per unit.
                        per12 = Convert.ToDecimal(txtIncPurprice.Text) * Convert.ToDecimal(txtPDisPer.Text) / 100;
                        per22 = Convert.ToDecimal(txtIncPurprice.Text) - per12;
                        per21 = per22 * Convert.ToDecimal(txtPSDisPer.Text) / 100;
                        per23 = Math.Round(per22 - per21, 2);
                        txtIncPurprice.Text = per23.ToString();


                        decimal newamt = 0;



                        decimal last0 = 0;
                        decimal last2 = 0;
                        decimal last1 = 0;
                        decimal last3 = 0;




                        // Line cost is the discounted unit purchase price times quantity. It is
                        // read back from the text just written, so it uses the value already
                        // rounded to two decimals.
                        newamt = decimal.Parse(txtIncPurprice.Text) * Convert.ToDecimal(txtQty.Text);


                        // Profit starts from the raw rate-times-quantity gross, not from the
                        // GST-stripped txtTotal, and applies the same two compounding discounts.
                        // Continuing the example: 236 - 23.60 = 212.40, less 5% = 201.78; cost is
                        // 90 × 2 = 180; txtProfit = 21.78.
                        last0 = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        last2 = Math.Round(last0 * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        last1 = last0;
                        decimal Dis1 = 0;
                        decimal Dis2 = 0;

                        decimal Dis3 = 0;
                        decimal Dis4 = 0;
                        Dis1 = last1 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        Dis3 = last1 - Dis1;
                        Dis2 = Dis3 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        Dis4 = Math.Round(Dis3 - Dis2, 2);

                        last1 = Dis4;

                        // A negative result, where the discounted cost exceeds the discounted
                        // sale, is written with its minus sign. "F" formats with the current
                        // culture's default number of decimals.
                        txtProfit.Text = (last1 - newamt).ToString("F");



                        #endregion

                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {

                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";

                        if (txtDisAmt.Text == "")

                            txtDisAmt.Text = "0";


                        decimal per = 0;
                        decimal per1 = 0;

                        decimal per2 = 0;
                        decimal per3 = 0;

                        // In Excluding GST mode the rate is already pre-tax, so txtTotal is simply
                        // rate times quantity before the same two discounts. For example, 118 × 2
                        // with 10 and 5 gives 236, then 212.40, then 201.78.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        decimal per4 = Convert.ToDecimal(txtTotal.Text);
                        per = per4 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        per2 = Convert.ToDecimal(txtTotal.Text) - per;
                        per1 = per2 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        per3 = Math.Round(per2 - per1, 2);
                        txtTotal.Text = per3.ToString();


                        decimal perp = 0;
                        decimal perp2 = 0;
                        perp = Convert.ToDecimal(txtPurprice.Text);
                        perp2 = Math.Round(perp * Convert.ToDecimal(txtStax.Text) / 100, 2);

                        txtIncPurprice.Text = Convert.ToDecimal(txtPurprice.Text).ToString("F");

                        decimal per12 = 0;
                        decimal per21 = 0;

                        decimal per22 = 0;
                        decimal per23 = 0;
                        per12 = Convert.ToDecimal(txtIncPurprice.Text) * Convert.ToDecimal(txtPDisPer.Text) / 100;
                        per22 = Convert.ToDecimal(txtIncPurprice.Text) - per12;
                        per21 = per22 * Convert.ToDecimal(txtPSDisPer.Text) / 100;
                        per23 = Math.Round(per22 - per21, 2);
                        txtIncPurprice.Text = per23.ToString();



                        decimal newamt = 0;



                        decimal last0 = 0;
                        decimal last2 = 0;
                        decimal last1 = 0;
                        decimal last3 = 0;




                        // The purchase and profit steps match the Including GST branch. Because
                        // the gross here is not stripped either, txtProfit equals txtTotal minus
                        // the line cost.
                        newamt = decimal.Parse(txtIncPurprice.Text) * Convert.ToDecimal(txtQty.Text);


                        last0 = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        last2 = Math.Round(last0 * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        last1 = last0;
                        decimal Dis1 = 0;
                        decimal Dis2 = 0;

                        decimal Dis3 = 0;
                        decimal Dis4 = 0;
                        Dis1 = last1 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        Dis3 = last1 - Dis1;
                        Dis2 = Dis3 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        Dis4 = Math.Round(Dis3 - Dis2, 2);

                        last1 = Dis4;

                        txtProfit.Text = (last1 - newamt).ToString("F");

                    }


                }

            }
            catch (Exception ex)
            { }
        }



        /// <summary>
        /// Runs the same recalculation when Enter is pressed in the tax-rate box, so changing the
        /// rate refreshes the line. It differs by passing "Sale" to the blank check. In Including
        /// GST mode it also stores the undiscounted purchase price in txtIncBeferPurprice.
        /// </summary>
        private void txtStax_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {

                if (e.KeyChar == (char)13)
                {

                    // Unlike the discount-percent handler, this one gives txtSaleRate no default;
                    // only the two discount boxes are filled when empty.
                    if (txtDisPer.Text == "")
                        txtDisPer.Text = "0.00";

                    if (txtDisAmt.Text == "")
                        txtDisAmt.Text = "0.00";


                    if (objV.CheckBlank("Sale", cmbGstInc))
                    {
                        return;
                    }

                    if (cmbGstInc.Text == "Including GST")
                    {

                        #region

                        // From here the Including GST branch repeats the other handler's steps.
                        // The same inputs (118 × 2 at 18%, discounts 10 and 5, purchase 100 less
                        // 10%) give txtTotal 171.00 and txtProfit 21.78.
                        decimal mdecSalerate = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        decimal mgst = Math.Round(mdecSalerate / (Convert.ToDecimal(txtStax.Text) + 100) * 100, 2);

                        txtTotal.Text = mgst.ToString();
                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";

                        if (txtDisAmt.Text == "")

                            txtDisAmt.Text = "0";

                        decimal per = 0;
                        decimal per1 = 0;

                        decimal per2 = 0;
                        decimal per3 = 0;

                        decimal per4 = Convert.ToDecimal(txtTotal.Text);
                        per = per4 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        per2 = Convert.ToDecimal(txtTotal.Text) - per;
                        per1 = per2 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        per3 = Math.Round(per2 - per1, 2);
                        txtTotal.Text = per3.ToString();


                        decimal perp = 0;
                        decimal perp2 = 0;
                        perp = Convert.ToDecimal(txtPurprice.Text);
                        perp2 = Math.Round(perp * Convert.ToDecimal(txtStax.Text) / 100, 2);

                        txtIncPurprice.Text = Convert.ToDecimal(txtPurprice.Text).ToString("F");
                        // Holds the purchase price before either purchase discount is applied;
                        // txtIncPurprice is discounted on the following lines.
                        txtIncBeferPurprice.Text = Convert.ToDecimal(txtPurprice.Text).ToString("F");

                        decimal per12 = 0;
                        decimal per21 = 0;

                        decimal per22 = 0;
                        decimal per23 = 0;
                        per12 = Convert.ToDecimal(txtIncPurprice.Text) * Convert.ToDecimal(txtPDisPer.Text) / 100;
                        per22 = Convert.ToDecimal(txtIncPurprice.Text) - per12;
                        per21 = per22 * Convert.ToDecimal(txtPSDisPer.Text) / 100;
                        per23 = Math.Round(per22 - per21, 2);
                        txtIncPurprice.Text = per23.ToString();



                        decimal newamt = 0;



                        decimal last0 = 0;
                        decimal last2 = 0;
                        decimal last1 = 0;
                        decimal last3 = 0;




                        newamt = decimal.Parse(txtIncPurprice.Text) * Convert.ToDecimal(txtQty.Text);


                        last0 = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        last2 = Math.Round(last0 * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        last1 = last0;

                        decimal Dis1 = 0;
                        decimal Dis2 = 0;

                        decimal Dis3 = 0;
                        decimal Dis4 = 0;
                        Dis1 = last1 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        Dis3 = last1 - Dis1;
                        Dis2 = Dis3 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        Dis4 = Math.Round(Dis3 - Dis2, 2);

                        last1 = Dis4;

                        txtProfit.Text = (last1 - newamt).ToString("F");


                        #endregion

                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {


                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";

                        if (txtDisAmt.Text == "")

                            txtDisAmt.Text = "0";


                        decimal per = 0;
                        decimal per1 = 0;

                        decimal per2 = 0;
                        decimal per3 = 0;

                        // Excluding GST again uses the plain rate-times-quantity gross, giving the
                        // same figures as the other handler's Excluding branch for the same
                        // inputs.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        decimal per4 = Convert.ToDecimal(txtTotal.Text);
                        per = per4 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        per2 = Convert.ToDecimal(txtTotal.Text) - per;
                        per1 = per2 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        per3 = Math.Round(per2 - per1, 2);
                        txtTotal.Text = per3.ToString();


                        decimal perp = 0;
                        decimal perp2 = 0;
                        perp = Convert.ToDecimal(txtPurprice.Text);
                        perp2 = Math.Round(perp * Convert.ToDecimal(txtStax.Text) / 100, 2);


                        txtIncPurprice.Text = Convert.ToDecimal(txtPurprice.Text).ToString("F");


                        decimal per12 = 0;
                        decimal per21 = 0;

                        decimal per22 = 0;
                        decimal per23 = 0;
                        per12 = Convert.ToDecimal(txtIncPurprice.Text) * Convert.ToDecimal(txtPDisPer.Text) / 100;
                        per22 = Convert.ToDecimal(txtIncPurprice.Text) - per12;
                        per21 = per22 * Convert.ToDecimal(txtPSDisPer.Text) / 100;
                        per23 = Math.Round(per22 - per21, 2);
                        txtIncPurprice.Text = per23.ToString();



                        decimal newamt = 0;



                        decimal last0 = 0;
                        decimal last2 = 0;
                        decimal last1 = 0;
                        decimal last3 = 0;




                        newamt = decimal.Parse(txtIncPurprice.Text) * Convert.ToDecimal(txtQty.Text);


                        last0 = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        last2 = Math.Round(last0 * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        last1 = last0;


                        decimal Dis1 = 0;
                        decimal Dis2 = 0;

                        decimal Dis3 = 0;
                        decimal Dis4 = 0;
                        Dis1 = last1 * Convert.ToDecimal(txtDisPer.Text) / 100;
                        Dis3 = last1 - Dis1;
                        Dis2 = Dis3 * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        Dis4 = Math.Round(Dis3 - Dis2, 2);

                        last1 = Dis4;

                        txtProfit.Text = (last1 - newamt).ToString("F");

                    }


                }
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Rebuilds the invoice totals from scratch over the items of LV. Every total is reset
        /// first, so repeated calls never double count. It also clears txtTotal, which the
        /// Enter-key handlers use for the current line's amount, so calling it after a line
        /// calculation wipes that value.
        /// </summary>
        public void grand()
        {
            try
            {
                // txtTotalAmount starts from the reset txtTotal, i.e. "0", and accumulates
                // sub-item 11 of every row.
                txtTotal.Text = Convert.ToString(0);
                txtTotalAmount.Text = txtTotal.Text;

                decimal per = new decimal(0);
                decimal per1 = new decimal(0);
                txtTotGst.Text = "0";
                txtIGSTAmount.Text = "0";
                txtTotalQut.Text = "0";
                txtTotalProfit.Text = "0";
                txtTotDisAmount.Text = "0";
                if (txtIGSTAmount.Text == "") txtIGSTAmount.Text = "0";
                if (txtIGSTPer.Text == "") txtIGSTPer.Text = "0";


                // Bill type decides which tax total receives each row's tax. "GST" fills txtTotGst
                // and leaves txtIGSTAmount at 0, "IGST" does the opposite, and any other text
                // leaves every total at zero.
                if (cmbBillType.Text == "GST")
                {
                    // An empty list skips the loop, so all totals stay 0.
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        // Row tax is sub-item 11 times the rate in sub-item 10, divided by 100;
                        // for example, 200.00 at 18 adds 36.00. The tax total is rounded to two
                        // places after each row, but the amount, quantity and profit sums are
                        // never rounded.
                        decimal per2 = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        per1 = per2 * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) + per1, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        // Row profit is read ready-made from sub-item 14 rather than recomputed
                        // here.
                        txtTotalProfit.Text = Convert.ToString(Convert.ToDecimal(txtTotalProfit.Text) + Convert.ToDecimal(LV.Items[i].SubItems[14].Text));
                        // The discount is recomputed from sub-items 5 and 6 multiplied together
                        // and the two percents in sub-items 8 and 9. The mode comes from the
                        // form's current cmbGstInc, so every row is treated with whichever mode is
                        // selected now.
                        if (cmbGstInc.Text == "Including GST")
                        {
                            per = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            // In Including GST mode the tax is stripped before discounting.
                            // Example: quantity 2, rate 118, tax 18 and discounts 10 and 5 give
                            // 236, then 200.00; the first discount is 20, the second is 9 of 180,
                            // so the row's discount is 29.00.
                            decimal ggstt = Math.Round(per / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100, 2);
                            decimal per3 = 0;
                            decimal per4 = 0;
                            decimal per5 = 0;
                            decimal per6 = 0;

                            per3 = ggstt * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            per5 = ggstt - per3;
                            per4 = per5 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            per6 = Math.Round(per5 - per4, 2);
                            // totalDiscount is a class-level field overwritten on each row, so
                            // after the loop it holds only the last row's discount. The running
                            // sum is kept in txtTotDisAmount.
                            totalDiscount = Math.Round(per3 + per4, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);

                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            per = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal ggstt = Math.Round(per / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100, 2);
                            decimal per3 = 0;
                            decimal per4 = 0;
                            decimal per5 = 0;
                            decimal per6 = 0;

                            // In Excluding GST mode the discounts apply to the untouched gross, so
                            // the same row gives 23.60 + 10.62 = 34.22.
                            per3 = per * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            per5 = per - per3;
                            per4 = per5 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            per6 = Math.Round(per5 - per4, 2);
                            totalDiscount = Math.Round(per3 + per4, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);

                        }

                    }
                    txtIGSTAmount.Text = "0";
                }
                else if (cmbBillType.Text == "IGST")
                {
                    // Produces the same per-row sums as the GST branch; only the tax target
                    // differs.
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        decimal per2 = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                        per1 = per2 * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                        // Row tax accumulates into txtIGSTAmount, rounded after each row as in the
                        // GST branch; txtTotGst is then left at 0.
                        txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text) + per1, 2));
                        txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(LV.Items[i].SubItems[11].Text));
                        txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                        txtTotalProfit.Text = Convert.ToString(Convert.ToDecimal(txtTotalProfit.Text) + Convert.ToDecimal(LV.Items[i].SubItems[14].Text));

                        if (cmbGstInc.Text == "Including GST")
                        {
                            per = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal ggstt = Math.Round(per / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100, 2);
                            decimal per3 = 0;
                            decimal per4 = 0;
                            decimal per5 = 0;
                            decimal per6 = 0;

                            per3 = ggstt * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            per5 = ggstt - per3;
                            per4 = per5 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            per6 = Math.Round(per5 - per4, 2);
                            totalDiscount = Math.Round(per3 + per4, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);

                        }
                        else if (cmbGstInc.Text == "Excluding GST")
                        {
                            per = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                            decimal ggstt = Math.Round(per / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100, 2);
                            decimal per3 = 0;
                            decimal per4 = 0;
                            decimal per5 = 0;
                            decimal per6 = 0;

                            per3 = per * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                            per5 = per - per3;
                            per4 = per5 * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                            per6 = Math.Round(per5 - per4, 2);
                            totalDiscount = Math.Round(per3 + per4, 2);
                            txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);

                        }

                    }
                    txtTotGst.Text = "0";

                }

            }

            catch (Exception ex)
            {
            }
        }

    }
}
