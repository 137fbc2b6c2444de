using System;
using System.Windows.Forms;

namespace TorleLix.TRANSACTION
{
    /// <summary>
    /// The item columns the save joins, and the bill's totals, which EditSidedisplay also runs.
    /// </summary>
    public partial class Frm_purchase_Return : Form
    {
        // Item columns joined for USP_PurchaseReturn by btnSave_Click (l11 is declared in Frm_purchase_Return.cs).
        public string l1 = "";
        public string l2 = "";
        public string l3 = "";
        public string l4 = "";
        public string l5 = "";
        public string l6 = "";
        public string l7 = "";
        public string l8 = "";
        public string l9 = "";
        public string l10 = "";
        bool Act = false;
        // Reply of USP_PurchaseReturn split on ':'.
        string[] test;

        /// <summary>
        /// Recomputes quantity, amount, tax and discount totals from every row of LV, as the sale
        /// screens do: 5 quantity, 6 rate, 8 and 9 the two discount percentages, 10 tax percent,
        /// 11 line total.
        /// </summary>
        public void grand()
        {
            try
            {
                txtTotal.Text = Convert.ToString(0);
                txtTotalAmount.Text = txtTotal.Text;
                txtTotGst.Text = "0";
                txtIGSTAmount.Text = "0";
                txtTotalQut.Text = "0";
                txtTotDisAmount.Text = "0";
                if (txtIGSTPer.Text == "") txtIGSTPer.Text = "0";
                if (cmbBillType.Text != "GST" && cmbBillType.Text != "IGST") return;
                for (int i = 0; i <= LV.Items.Count - 1; i++)
                {
                    decimal lineTotal = Convert.ToDecimal(LV.Items[i].SubItems[11].Text);
                    decimal lineTax = lineTotal * Convert.ToDecimal(LV.Items[i].SubItems[10].Text) / 100;
                    if (cmbBillType.Text == "GST")
                        txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) + lineTax, 2));
                    else
                        txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text) + lineTax, 2));
                    txtTotalAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotalAmount.Text) + lineTotal);
                    txtTotalQut.Text = Convert.ToString(Convert.ToDecimal(txtTotalQut.Text) + Convert.ToDecimal(LV.Items[i].SubItems[5].Text));
                    decimal gross = Convert.ToDecimal(LV.Items[i].SubItems[5].Text) * Convert.ToDecimal(LV.Items[i].SubItems[6].Text);
                    decimal basis;
                    if (cmbGstInc.Text == "Including GST")
                        basis = Math.Round(gross / (Convert.ToDecimal(LV.Items[i].SubItems[10].Text) + 100) * 100, 2);
                    else if (cmbGstInc.Text == "Excluding GST")
                        basis = gross;
                    else
                        continue;
                    // The two discounts compound: the second percent applies to what the first leaves.
                    decimal firstDiscount = basis * Convert.ToDecimal(LV.Items[i].SubItems[8].Text) / 100;
                    decimal secondDiscount = (basis - firstDiscount) * Convert.ToDecimal(LV.Items[i].SubItems[9].Text) / 100;
                    totalDiscount = Math.Round(firstDiscount + secondDiscount, 2);
                    txtTotDisAmount.Text = Convert.ToString(Convert.ToDecimal(txtTotDisAmount.Text) + totalDiscount);
                }
                if (cmbBillType.Text == "GST") txtIGSTAmount.Text = "0";
                else txtTotGst.Text = "0";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Freight, CGST/SGST split, grand total and round-off from the totals boxes, as the sale
        /// screens compute them; run it after grand(). The other deduction takes the place of the
        /// sale screens' other amount.
        /// </summary>
        public void subgrand()
        {
            txtCGST.Text = "0";
            txtSGST.Text = "0";
            if (cmbPackingGst.Text == "") cmbPackingGst.Text = "0";
            if (cmbFreigst.Text == "") cmbFreigst.Text = "0";
            if (txtFreighst.Text == "") txtFreighst.Text = "0";
            if (txtPacking.Text == "") txtPacking.Text = "0";
            if (txtOtherDeduction.Text == "") txtOtherDeduction.Text = "0";
            if (cmbBillType.Text == "GST")
                txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text), 2));
            else if (cmbBillType.Text == "IGST")
                txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text), 2));
            decimal packing = Convert.ToDecimal(txtPacking.Text);
            // Freight is the cmbFreigst percentage of items, other amount and tax, less packing.
            decimal freightBase = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtOtherDeduction.Text) + Convert.ToDecimal(txtTotGst.Text) + Convert.ToDecimal(txtIGSTAmount.Text) - packing;
            txtFreighst.Text = Convert.ToString(Math.Round(freightBase * Convert.ToDecimal(cmbFreigst.Text) / 100, 2));
            decimal total = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtOtherDeduction.Text) + Convert.ToDecimal(txtFreighst.Text) + Convert.ToDecimal(txtTotGst.Text) + Convert.ToDecimal(txtIGSTAmount.Text);
            decimal exact = Math.Round(total - packing, 2);
            if (txtTotGst.Text != "0")
            {
                txtCGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / 2, 2));
                txtSGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / 2, 2));
            }
            txtGrandTotal.Text = string.Format("{0:0.00}", Math.Round(total - packing));
            txtRoundOff.Text = Convert.ToString(Convert.ToDecimal(txtGrandTotal.Text) - exact);
        }
    }
}
