/*
 * Handles line entry on the sale invoice form. It turns rate, quantity, tax rate and two discount
 * percentages into a line total, posts that line into LV as a new or edited row, and recomputes
 * the invoice footer: tax split, freight, packing and round-off. A second list, listView, collects
 * per-unit IMEI, battery and charger numbers under the current item code and module no. All
 * amounts live only as text in the form's fields, so every calculation re-parses them, and blank
 * fields are first filled with zero. The usual order is Enter in txtMRate to compute txtTotal,
 * then Enter in txtTotal to post the line and run grand and subgrand, with the static ctr and the
 * LVEdit flag shared by both lists' handlers.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorleLix.DAL;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;
using VALIDATION;
namespace TorleLix.TRANSACTION
{
    public partial class Frm_Sale_Invoice : Form
    {
        /// <summary>
        /// Works only when LV has at least one line. The packing percentage is 100 / total *
        /// packing, so a total of 2000 with packing 50 puts 2.50 in cmbPackingGst. Any exception is
        /// swallowed, so a zero total (division by zero) or a non-numeric field leaves both results
        /// unchanged.
        /// </summary>
        public void grandper()
        {
            try
            {
                if (this.LV.Items.Count > 0)
                {
                    this.cmbPackingGst.Text = Convert.ToDecimal(100 / Convert.ToDecimal(this.txtTotalAmount.Text) * Convert.ToDecimal(this.txtPacking.Text)).ToString("0.00");
                    // This grand total leaves out freight and other amounts, unlike the one in
                    // subgrand. Of GST and IGST, the one the bill type does not use is zero.
                    decimal grandTotal = Convert.ToDecimal(this.txtTotalAmount.Text) + Convert.ToDecimal(this.txtTotGst.Text) + Convert.ToDecimal(this.txtIGSTAmount.Text) - Convert.ToDecimal(this.txtPacking.Text);
                    this.txtGrandTotal.Text = grandTotal.ToString();
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Recomputes the footer from the amount fields: it rounds the active tax, derives freight,
        /// splits GST into CGST and SGST, and rounds the grand total to whole units, with the
        /// difference going to txtRoundOff. There is no try/catch here, so a blank or non-numeric
        /// field throws to the caller.
        /// </summary>
        public void subgrand()
        {
            decimal packing = 0;
            this.txtCGST.Text = "0";
            this.txtSGST.Text = "0";
            if (this.cmbPackingGst.Text == "")
            {
                this.cmbPackingGst.Text = "0";
            }
            // Only the tax field for the chosen bill type is rounded to 2 places. With any other
            // bill type text, neither field is touched.
            if (this.cmbBillType.Text == "GST")
            {
                this.txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.txtTotGst.Text), 2));
            }
            else if (this.cmbBillType.Text == "IGST")
            {
                this.txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.txtIGSTAmount.Text), 2));
            }
            packing = Convert.ToDecimal(this.txtPacking.Text);
            // Freight is a percentage, read from cmbFreigst, of total plus other plus both taxes
            // minus packing; freight is not part of its own base. Example: a base of 1000 at 2
            // gives 20.00.
            decimal freightBase = Convert.ToDecimal(this.txtTotalAmount.Text) + Convert.ToDecimal(this.txtOtherAmount.Text) + Convert.ToDecimal(this.txtTotGst.Text) + Convert.ToDecimal(this.txtIGSTAmount.Text) - Convert.ToDecimal(this.txtPacking.Text);
            this.txtFreighst.Text = Convert.ToString(Math.Round(freightBase * Convert.ToDecimal(this.cmbFreigst.Text) / 100, 2));
            // The gross total adds the new freight to the same amounts. Packing is taken off
            // afterwards, so it acts as a deduction both here and in the freight base.
            decimal grossTotal = Convert.ToDecimal(this.txtTotalAmount.Text) + Convert.ToDecimal(this.txtOtherAmount.Text) + Convert.ToDecimal(this.txtFreighst.Text) + Convert.ToDecimal(this.txtTotGst.Text) + Convert.ToDecimal(this.txtIGSTAmount.Text);
            decimal exactTotal = Math.Round(grossTotal - packing, 2);
            if (this.txtTotGst.Text == "0")
            {
                this.txtCGST.Text = "0";
                this.txtSGST.Text = "0";
            }
            else
            {
                // Each half is rounded on its own under Math.Round's default midpoint-to-even
                // rule, so a GST of 180.25 gives 90.12 for both CGST and SGST.
                this.txtCGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.txtTotGst.Text) / new decimal(2), 2));
                this.txtSGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(this.txtTotGst.Text) / new decimal(2), 2));
            }
            // The grand total is rounded to whole units but shown with two decimals. Under the
            // to-even rule, 1234.50 becomes 1234.00.
            this.txtGrandTotal.Text = string.Format("{0:0.00}", Math.Round(grossTotal - packing, 0));
            // Round-off is the rounded grand total minus the exact total to 2 places, so it can be
            // negative. Example: exact 1234.56 gives grand 1235.00 and round-off 0.44, while exact
            // 1234.50 gives -0.50.
            this.txtRoundOff.Text = Convert.ToString(Convert.ToDecimal(this.txtGrandTotal.Text) - exactTotal);
        }

        /// <summary>
        /// Runs on every key in the line total field. Each key applies obj.PriceValidate1, syncs
        /// which tax fields are enabled and fills blank amount fields; Enter then posts the line
        /// into LV and recomputes the footer.
        /// </summary>
        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Exceptions are swallowed with no message, so a failed post or calculation leaves the
            // form as far as it got.
            try
            {
                this.obj.PriceValidate1(e);
                // Same toggling as cmbBillType_SelectedIndexChanged, but here the GST case also
                // clears txtIGSTPer, and both cases also set whether txtIGSTAmount is enabled.
                if (this.cmbBillType.Text == "GST")
                {
                    this.txtIGSTPer.Enabled = false;
                    this.txtIGSTPer.Text = "";
                    this.txtIGSTAmount.Enabled = false;
                    this.txtTotGst.Enabled = true;
                }
                else if (this.cmbBillType.Text == "IGST")
                {
                    this.txtTotGst.Enabled = false;
                    this.txtIGSTPer.Enabled = true;
                    this.txtIGSTAmount.Enabled = true;
                }
                // Blanks become "0.00" on every keypress, because Convert.ToDecimal throws
                // FormatException on an empty string when grand and subgrand read these fields.
                if (this.txtDisPer.Text == "")
                {
                    this.txtDisPer.Text = "0.00";
                }
                if (this.txtDisAmt.Text == "")
                {
                    this.txtDisAmt.Text = "0.00";
                }
                if (this.txtTotDisAmount.Text == "")
                {
                    this.txtTotDisAmount.Text = "0.00";
                }
                if (this.txtOtherAmount.Text == "")
                {
                    this.txtOtherAmount.Text = "0.00";
                }
                if (this.txtFreighst.Text == "")
                {
                    this.txtFreighst.Text = "0.00";
                }
                if (this.txtPacking.Text == "")
                {
                    this.txtPacking.Text = "0.00";
                }
                if (e.KeyChar == '\r')
                {
                    // When CheckBlank returns true for bill type, tax rate, rate or HSN number,
                    // nothing is posted.
                    if (this.objV.CheckBlank("Sale", new object[] { this.cmbBillType, this.txtStax, this.txtMRate, this.txthsnno }))
                    {
                        return;
                    }
                    if (!this.LVEdit)
                    {
                        // A new row goes at index Count. Its first column is the 1-based serial,
                        // followed by eleven subitems in a fixed column order that the edit branch
                        // below writes back by index 1 to 11.
                        Frm_Sale_Invoice.ctr = this.LV.Items.Count;
                        this.LV.Items.Add((Frm_Sale_Invoice.ctr + 1).ToString());
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtItemCode.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtItemModuleNo.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtItemName.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txthsnno.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtQty.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtMRate.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtSaleRate.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtDisPer.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtDisAmt.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtStax.Text);
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtTotal.Text);
                        this.LV.EnsureVisible(this.LV.Items.Count - 1);
                    }
                    if (this.LVEdit)
                    {
                        // In edit mode the row is the first selected index. With nothing selected
                        // this throws, the catch swallows it, and LVEdit stays true.
                        Frm_Sale_Invoice.ctr = this.LV.SelectedIndices[0];
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[1].Text = this.txtItemCode.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[2].Text = this.txtItemModuleNo.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[3].Text = this.txtItemName.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[4].Text = this.txthsnno.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[5].Text = this.txtQty.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[6].Text = this.txtMRate.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[7].Text = this.txtSaleRate.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[8].Text = this.txtDisPer.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[9].Text = this.txtDisAmt.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[10].Text = this.txtStax.Text;
                        this.LV.Items[Frm_Sale_Invoice.ctr].SubItems[11].Text = this.txtTotal.Text;
                        // This scrolls to the last row, not to the edited one.
                        this.LV.EnsureVisible(this.LV.Items.Count - 1);
                        this.LVEdit = false;
                    }
                    // ctr is static and is also set by the listView handler, so after this it is
                    // one past the row just written.
                    Frm_Sale_Invoice.ctr++;
                    // grand runs before subgrand, since subgrand reads txtTotalAmount, txtTotGst
                    // and txtIGSTAmount but does not compute them.
                    this.grand();
                    this.subgrand();
                    // The item entry fields are cleared and focus returns to the group selector
                    // for the next line. cmbBillType and the footer fields keep their values.
                    this.objV.ClearAllControls(new object[] { this.txtItemCode, this.txtDisPer, this.txtDisAmt, this.txtItemModuleNo, this.txtItemName, this.txthsnno, this.txtSaleRate, this.txtStax, this.txtMRate, this.txtQty, this.txtTotal, this.txtImeiNo, this.txtBatteryNo, this.txtChergerNo, this.txthsnno, this.txtMRate, this.txtTotal, this.txtImeiNo, this.txtBatteryNo, this.txtChergerNo });
                    this.cmbGroup.Focus();
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Only "GST" and "IGST" change anything; any other text leaves the enabled states as they
        /// were.
        /// </summary>
        private void cmbBillType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cmbBillType.Text == "GST")
            {
                this.txtIGSTPer.Enabled = false;
                this.txtTotGst.Enabled = true;
            }
            else if (this.cmbBillType.Text == "IGST")
            {
                this.txtTotGst.Enabled = false;
                this.txtIGSTPer.Enabled = true;
            }
        }

        /// <summary>
        /// On Enter, computes the line total from rate, quantity, tax rate and two successive
        /// percentage discounts, depending on whether cmbGstInc says the rate includes GST.
        /// </summary>
        private void txtMRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // PriceValidate1 runs outside the try, so an exception from it reaches the caller.
            this.obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == '\r')
                {
                    if (this.txtDisPer.Text == "")
                    {
                        this.txtDisPer.Text = "0.00";
                    }
                    if (this.txtDisAmt.Text == "")
                    {
                        this.txtDisAmt.Text = "0.00";
                    }
                    if (this.txtSaleRate.Text == "")
                    {
                        this.txtSaleRate.Text = "0.00";
                    }
                    // When CheckBlank returns true for cmbGstInc, nothing is computed. With text
                    // other than the two handled values, txtTotal is left unchanged.
                    if (this.objV.CheckBlank("Purchase", new object[] { this.cmbGstInc }))
                    {
                        return;
                    }
                    if (this.cmbGstInc.Text == "Including GST")
                    {
                        decimal grossAmount = decimal.Parse(this.txtMRate.Text) * Convert.ToDecimal(this.txtQty.Text);
                        // An inclusive rate is reduced to the pre-tax amount by dividing by (tax +
                        // 100) and multiplying by 100. Example: rate 118, qty 2 and tax 18 give
                        // 236 / 118 * 100 = 200.00.
                        decimal baseAmount = Math.Round(grossAmount / (Convert.ToDecimal(this.txtStax.Text) + new decimal(100)) * new decimal(100), 2);
                        // txtTotal is written before the discounts are parsed. If a discount field
                        // fails to parse, the swallowed exception leaves this undiscounted amount
                        // in txtTotal.
                        this.txtTotal.Text = baseAmount.ToString();
                        if (this.txtDisPer.Text == "")
                        {
                            this.txtDisPer.Text = "0";
                        }
                        if (this.txtDisAmt.Text == "")
                        {
                            this.txtDisAmt.Text = "0";
                        }
                        decimal discount = 0;
                        decimal extraDiscount = 0;
                        decimal afterDiscount = 0;
                        decimal netAmount = 0;
                        decimal lineTotal = Convert.ToDecimal(this.txtTotal.Text);
                        // txtDisPer is a percent off the line, and txtDisAmt is then applied as a
                        // second percent on what remains, not as a fixed amount. Example: 200 with
                        // 10 and 5 gives 180, then 171.00.
                        discount = lineTotal * Convert.ToDecimal(this.txtDisPer.Text) / new decimal(100);
                        afterDiscount = Convert.ToDecimal(this.txtTotal.Text) - discount;
                        extraDiscount = afterDiscount * Convert.ToDecimal(this.txtDisAmt.Text) / new decimal(100);
                        netAmount = Math.Round((afterDiscount - extraDiscount), 2);
                        this.txtTotal.Text = netAmount.ToString();
                    }
                    else if (this.cmbGstInc.Text == "Excluding GST")
                    {
                        if (this.txtDisPer.Text == "")
                        {
                            this.txtDisPer.Text = "0";
                        }
                        if (this.txtDisAmt.Text == "")
                        {
                            this.txtDisAmt.Text = "0";
                        }
                        decimal discount = 0;
                        decimal extraDiscount = 0;
                        decimal afterDiscount = 0;
                        decimal netAmount = 0;
                        // The gross amount is written with the "F" format and then read back, so
                        // the discounts work on that formatted value.
                        this.txtTotal.Text = (Convert.ToDecimal(this.txtMRate.Text) * Convert.ToDecimal(this.txtQty.Text)).ToString("F");
                        decimal lineTotal = Convert.ToDecimal(this.txtTotal.Text);
                        discount = lineTotal * Convert.ToDecimal(this.txtDisPer.Text) / new decimal(100);
                        afterDiscount = Convert.ToDecimal(this.txtTotal.Text) - discount;
                        extraDiscount = afterDiscount * Convert.ToDecimal(this.txtDisAmt.Text) / new decimal(100);
                        netAmount = Math.Round((afterDiscount - extraDiscount), 2);
                        this.txtTotal.Text = netAmount.ToString();
                    }
                }
            }
            catch (Exception exception)
            {
            }
        }

        /// <summary>
        /// Enter in the charger field records one unit's IMEI, battery and charger numbers in
        /// listView under the current item code and module no. Exceptions are swallowed.
        /// </summary>
        private void txtChergerNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                int i;
                if (e.KeyChar == '\r')
                {
                    if (this.objV.CheckBlank("Item Description", new object[] { this.txtImeiNo }))
                    {
                        return;
                    }
                    if (!this.LVEdit)
                    {
                        // Only when adding, a new entry is refused if its IMEI text exactly
                        // matches column 3 of any listView row. In that case the three unit fields
                        // are cleared and focus goes back to the IMEI field.
                        for (i = 0; i <= this.listView.Items.Count - 1; i++)
                        {
                            if (this.txtImeiNo.Text == this.listView.Items[i].SubItems[3].Text)
                            {
                                MessageBox.Show("This Item EMI No is Already added !");
                                this.objV.ClearAllControls(new object[] { this.txtImeiNo, this.txtBatteryNo, this.txtChergerNo });
                                this.txtImeiNo.Focus();
                                return;
                            }
                        }
                    }
                    if (!this.LVEdit)
                    {
                        // The row layout is serial, item code, module no, IMEI, battery, charger;
                        // the edit branch writes these back by index 1 to 5.
                        Frm_Sale_Invoice.ctr = this.listView.Items.Count;
                        this.listView.Items.Add((Frm_Sale_Invoice.ctr + 1).ToString());
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtItemCode.Text);
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtItemModuleNo.Text);
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtImeiNo.Text);
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtBatteryNo.Text);
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems.Add(this.txtChergerNo.Text);
                        this.listView.EnsureVisible(this.listView.Items.Count - 1);
                    }
                    if (this.LVEdit)
                    {
                        // The edited row is whatever ctr holds, not the selection, so ctr must
                        // already hold that row's index. LVEdit is the same flag the line handler
                        // uses, and it is reset here.
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems[1].Text = this.txtItemCode.Text;
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems[2].Text = this.txtItemModuleNo.Text;
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems[3].Text = this.txtImeiNo.Text;
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems[4].Text = this.txtBatteryNo.Text;
                        this.listView.Items[Frm_Sale_Invoice.ctr].SubItems[5].Text = this.txtChergerNo.Text;
                        this.listView.EnsureVisible(this.listView.Items.Count - 1);
                        this.LVEdit = false;
                    }
                    Frm_Sale_Invoice.ctr++;
                    // Only the unit fields are cleared, so item code and module no carry over to
                    // the next unit row, and focus is put back on the charger field.
                    this.objV.ClearAllControls(new object[] { this.txtImeiNo, this.txtBatteryNo, this.txtChergerNo });
                    this.txtChergerNo.Focus();
                }
            }
            catch (Exception exception)
            {
            }
        }
    }
}
