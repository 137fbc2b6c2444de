/*
 * Part of a sale-return form: it prices each line item, collects the lines in the list view LV,
 * works out the bill totals, and saves the whole return through one stored procedure. Pressing
 * Enter in the rate box fills the line total and sale rate; pressing Enter in the total box adds
 * or overwrites a row in LV, then calls grand() and subgrand() to refresh the footer totals. The
 * save handler joins each LV column into one comma-separated string and sends them with the header
 * fields, inserting or updating depending on the Save button's caption. The handlers share form
 * state: the text boxes, the LVEdit flag, the row counter ctr, the joined column fields l1 to l11,
 * and the reply parts in test.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Sale_Invoice_Return : Form
    {
        /// <summary>
        /// Recomputes the footer from the totals boxes: freight, the CGST and SGST halves, the
        /// grand total rounded to a whole number, and the round-off. txtTotalAmount,
        /// txtOtherAmount, txtPacking, txtTotGst and txtIGSTAmount are not defaulted here, so each
        /// must already hold a number or Convert.ToDecimal throws.
        /// </summary>
        public void subgrand() 
        {
            txtCGST.Text = "0";
            txtSGST.Text = "0";

            // Blanks become "0" so the freight percentage can be converted. txtFreighst is
            // recalculated below in any case.
            if (cmbPackingGst.Text == "") cmbPackingGst.Text = "0";
            if (cmbFreigst.Text == "") cmbFreigst.Text = "0";
            if (txtFreighst.Text == "") txtFreighst.Text = "0";
            // Only the box for the chosen bill type is rounded to two places. The other box keeps
            // its text and is still added into both sums below.
            if (cmbBillType.Text == "GST")
            {

                txtTotGst.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text), 2));

            }
            else if (cmbBillType.Text == "IGST")
            {
                txtIGSTAmount.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtIGSTAmount.Text), 2));
            }

            decimal packing = Convert.ToDecimal(txtPacking.Text);
            // The freight base is everything except freight itself, minus packing.
            decimal freightBase = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtOtherAmount.Text) + Convert.ToDecimal(txtTotGst.Text) + Convert.ToDecimal(txtIGSTAmount.Text) - Convert.ToDecimal(txtPacking.Text);

            // Freight is a percentage of that base. For example, a base of 1180 at 5 gives 59.00.
            txtFreighst.Text = Convert.ToString(Math.Round((freightBase * Convert.ToDecimal(cmbFreigst.Text)) / 100, 2));
            // Unlike the freight base, this sum includes the freight amount just written. Packing
            // is taken off afterwards in both totals.
            decimal grossTotal = Convert.ToDecimal(txtTotalAmount.Text) + Convert.ToDecimal(txtOtherAmount.Text) + Convert.ToDecimal(txtFreighst.Text) + Convert.ToDecimal(txtTotGst.Text) + Convert.ToDecimal(txtIGSTAmount.Text);
            decimal exactTotal = Math.Round(grossTotal - packing, 2);
            // This is a plain string comparison, so a tax total shown as "0.00" takes the else
            // branch, which still yields halves of 0.00.
            if (txtTotGst.Text == "0")
            {
                txtCGST.Text = "0";
                txtSGST.Text = "0";
            }
            else
            {
                // Each half is rounded on its own with Math.Round's default to-even rule. So 18.05
                // gives 9.02 for each half, and the two together come to 18.04.
                txtCGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / Convert.ToDecimal(2), 2));
                txtSGST.Text = Convert.ToString(Math.Round(Convert.ToDecimal(txtTotGst.Text) / Convert.ToDecimal(2), 2));
            }
            // Math.Round without digits rounds to a whole number, half to even: 118.50 becomes
            // 118.00 and 119.50 becomes 120.00. The "0.00" format keeps two decimals in the box.
            txtGrandTotal.Text = string.Format("{0:0.00}", Math.Round(grossTotal - packing));
            // The round-off is the whole-number total minus the exact total. An exact 118.47 gives
            // a grand total of 118.00 and a round-off of -0.47.
            txtRoundOff.Text = Convert.ToString(Convert.ToDecimal(txtGrandTotal.Text) - exactTotal);
            



        }


        /// <summary>
        /// Key handler for the line-total box. Every key refreshes which tax boxes are enabled and
        /// fills blank amount boxes with "0.00". Enter commits the line to LV and recalculates the
        /// bill.
        /// </summary>
        private void txtTotal_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                obj.PriceValidate1(e);
                if (cmbBillType.Text == "GST")
                {

                    txtIGSTPer.Enabled = false;
                    txtIGSTPer.Text = "";
                    txtIGSTAmount.Enabled = false;
                    txtTotGst.Enabled = true;
                }
                else if (cmbBillType.Text == "IGST")
                {
                    txtTotGst.Enabled = false;
                    txtIGSTPer.Enabled = true;
                    txtIGSTAmount.Enabled = true;

                }
                // These defaults let the later conversions in grand() and subgrand() run on
                // untouched boxes.
                if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00";

                if (txtTotDisAmount.Text == "") txtTotDisAmount.Text = "0.00";

                if (txtOtherAmount.Text == "") txtOtherAmount.Text = "0.00";
                if (txtFreighst.Text == "") txtFreighst.Text = "0.00";
                if (txtPacking.Text == "") txtPacking.Text = "0.00";
                if (cmbPackingGst.Text == "") cmbPackingGst.Text = "0.00";

                // Character 13 is Enter; other keys stop after the checks and defaults above.
                if (e.KeyChar == Convert.ToChar(13))
                {
                    // Nothing is added when CheckBlank reports true for the bill type, rate or HSN
                    // box.
                    if (objV.CheckBlank("Purchase", cmbBillType, txtMRate, txthsnno) == true) { return; }
                    // In add mode, column 0 holds the 1-based serial number. Subitems 1 to 11 then
                    // hold code, model, name, HSN, qty, rate, sale rate, discount %, discount
                    // amount, tax % and total, in that order. btnSave_Click reads LV by these same
                    // indexes.
                    if (LVEdit == false)
                    {
                        ctr = (LV.Items.Count);
                        LV.Items.Add((ctr + 1).ToString());
                        LV.Items[ctr].SubItems.Add(txtItemCode.Text);//id
                        LV.Items[ctr].SubItems.Add(txtItemModuleNo.Text);
                        LV.Items[ctr].SubItems.Add(txtItemName.Text);
                        LV.Items[ctr].SubItems.Add(txthsnno.Text);
                        LV.Items[ctr].SubItems.Add(txtQty.Text);
                        LV.Items[ctr].SubItems.Add(txtMRate.Text);
                        LV.Items[ctr].SubItems.Add(txtSaleRate.Text);
                        LV.Items[ctr].SubItems.Add(txtDisPer.Text);
                        LV.Items[ctr].SubItems.Add(txtDisAmt.Text);
                        LV.Items[ctr].SubItems.Add(txtStax.Text);
                        LV.Items[ctr].SubItems.Add(txtTotal.Text);
                        LV.EnsureVisible(LV.Items.Count - 1);
                    }

                    // Edit mode overwrites the selected row in place and then switches back to add
                    // mode. With no row selected, SelectedIndices[0] throws, and the catch below
                    // drops the exception silently.
                    if (LVEdit == true)
                    {
                        ctr = LV.SelectedIndices[0];
                        LV.Items[ctr].SubItems[1].Text = txtItemCode.Text;//id
                        LV.Items[ctr].SubItems[2].Text = txtItemModuleNo.Text;
                        LV.Items[ctr].SubItems[3].Text = txtItemName.Text;
                        LV.Items[ctr].SubItems[4].Text = txthsnno.Text;
                        LV.Items[ctr].SubItems[5].Text = txtQty.Text;
                        LV.Items[ctr].SubItems[6].Text = txtMRate.Text;
                        LV.Items[ctr].SubItems[7].Text = txtSaleRate.Text;
                        LV.Items[ctr].SubItems[8].Text = txtDisPer.Text;
                        LV.Items[ctr].SubItems[9].Text = txtDisAmt.Text;
                        LV.Items[ctr].SubItems[10].Text = txtStax.Text;
                        LV.Items[ctr].SubItems[11].Text = txtTotal.Text;
                        LV.EnsureVisible(LV.Items.Count - 1);
                        LVEdit = false;

                    }
                    ctr++;

                    // grand() runs first, then subgrand(), which reads the totals boxes for its
                    // sums.
                    grand();
                    subgrand();

                    // Clears the entry boxes for the next item; focus returns to the group
                    // selector.
                    objV.ClearAllControls(txtItemCode, txtDisPer, txtDisAmt, txtItemModuleNo,
                   txtItemName, txthsnno,  txtSaleRate, txtStax, txtMRate, txtQty, txtTotal,
                    txtImeiNo, txtBatteryNo, txtChergerNo, txthsnno, txtMRate, txtTotal, txtImeiNo, txtBatteryNo, txtChergerNo,
                    txtb2cqty, txtb2bqty, txtb2bctotqty);

                    cmbGroup.Focus();

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Switches which tax-percentage box is editable for the chosen bill type. Other bill types
        /// leave the current enabled states as they are.
        /// </summary>
        private void cmbBillType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBillType.Text == "GST")
            {

                txtIGSTPer.Enabled = false;
                txtTotGst.Enabled = true;
            }
            else if (cmbBillType.Text == "IGST")
            {
                txtTotGst.Enabled = false;
                txtIGSTPer.Enabled = true;

            }

        }

        /// <summary>
        /// On Enter, fills the line total and sale rate from rate × qty, handled differently for
        /// tax-inclusive and tax-exclusive pricing. Any conversion error is dropped silently.
        /// </summary>
        private void txtMRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                obj.PriceValidate1(e);
                if (e.KeyChar == Convert.ToChar(13))
                {
                    // Nothing is calculated until the tax-inclusion choice is filled in.
                    if (objV.CheckBlank("Sale", cmbGstInc) == true) { return; }
                    if(cmbGstInc.Text == "Including GST")
                    {
                        decimal inc, salerate;
                        // For Including GST the entered rate already holds the tax, so the net
                        // line total and the sale rate are rate × qty × 100 / (100 + tax%). For
                        // example, 118 × 1 at 18 gives 100.00.
                        inc = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                         salerate = Math.Round(((inc / (Convert.ToDecimal(txtStax.Text) + 100)) * 100),2);
                        txtTotal.Text = salerate.ToString();
                        txtSaleRate.Text = salerate.ToString();
                    }
                    else
                    if (cmbGstInc.Text == "Excluding GST")
                    {
                        // For Excluding GST, both boxes get the gross rate × qty with two
                        // decimals; for example, 250 × 2 gives 500.00. Any other choice text
                        // leaves both boxes unchanged.
                        txtTotal.Text = Convert.ToDecimal((Convert.ToDecimal(txtMRate.Text) * (Convert.ToDecimal(txtQty.Text)))).ToString("F");
                        txtSaleRate.Text = Convert.ToDecimal((Convert.ToDecimal(txtMRate.Text) * (Convert.ToDecimal(txtQty.Text)))).ToString("F");
                    }


                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Validates the form and flattens LV into per-column strings. It then calls
        /// USP_HD_SALE_RETURN with action INS or UP, chosen by the button caption, and prints and
        /// clears the form. Any exception is shown to the user, and Print and Clear are skipped.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                String[] paramname;
                Object[] paramvalue;
                Decimal dueamt = 0;
                Decimal grandtot=0;
                // The "R" permission blocks saving entirely; Update further below also blocks
                // "RW".
                if (obj.Permitted(DAL.clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    System.Windows.Forms.MessageBox.Show("You are not authenticated to perform this operation", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
               if( objV.CheckBlank("Purchase Transaction", txtChallanNo,txtCustomerName, 
                   cmbBillType, txtGrandTotal, cmbbillmode) == true)
                {
                    return;
                }


               if (Convert.ToDecimal(txtGrandTotal.Text) <= 0)
                {
                    System.Windows.Forms.MessageBox.Show("Grand Total Can't Be a Zero or Negative Value", "Optical Management", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;

                }
                if (LV.Items.Count == 0)
                {
                    MessageBox.Show("Add Items To Listview..");
                    return;
                }
                // Each of l1 to l11 collects one LV column, from subitem 1 through 11.
                l1 = ""; l2 = ""; l3 = ""; l4 = ""; l5 = ""; l6 = ""; l7 = "";
                l8 = ""; l9 = ""; l10 = ""; l11 = "";
                for (int i = 0; i <= LV.Items.Count - 1; i++)
                {
                    // All eleven strings being empty marks the first row. For example, two rows
                    // with item codes 5 and 7 give l1 = "5,7". A row whose columns are all blank
                    // leaves them empty, so the next row starts the strings again.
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
                        l10 = LV.Items[i].SubItems[10].Text;
                        l11 = LV.Items[i].SubItems[11].Text;
                        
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


                // The caption, with & as the mnemonic marker, selects insert or update mode.
                if (btnSave.Text == "&Save")
                {

                 
                    if (txtEstimateNo.Text == "")
                    {
                        txtEstimateNo.Text = "0";
                    }
                    if (TxtCustCode.Text == "")
                    {
                        TxtCustCode.Text = "0";
                    }


                    // Names and values pair up by position, 45 each. Packing percentage and amount
                    // go as @TradeDisPer and @TradeDisAmt, and freight percentage and amount as
                    // @TCS_PER and @TCS_AMT. Of the line columns, l3 (the item name) is not sent.
                    paramname = new string[] { "@action", "@Cust_Code", "@custname","@address","@mobno"
                    ,"@email","@GSTN","@Sale_Bill_No", "@Sale_Date", "@Bill_Type", "@Total_Qty", "@Total_Amt", "@Tot_Dis_Amt", "@Tot_GST",
                        "@IGST_Per", "@IGST_Amount", "@Grand_Total", "@Narration", "Other_Charges", "@Org_Code","@Round_Off","@Due_Amount","@Challan_No","@Bill_Mode","@Challan_Date"
                     ,"@PO_No","@PO_Date"
                     ,"@ConsinerName"
                     ,"@ConsinerAddress"
                     ,"@ConsinerPhone"
                    ,"@TradeDisPer","@TradeDisAmt","@TCS_PER","@TCS_AMT","@Sale_Id"
                    ,"@Item_Code","@Item_Model_No","@Hsn_Code"

                    ,"@Qty"
                    ,"@Pur_Price","@Sale_Price","@DisPer"
                    ,"@DisAmt"

                    ,"@Pur_Tax_Per","@Total"};
                    // A new return is sent with 0 for the sale bill number and the sale id. Dates
                    // go as MM/dd/yyyy text.
                    paramvalue = new object[] { "INS", TxtCustCode.Text, txtCustomerName.Text, txtAddress.Text ,txtMobileNo.Text,
                    txtEmail.Text,txtGSTN.Text,0 , EstimateDate.Value.ToString("MM/dd/yyyy"), cmbBillType.Text, txtTotalQut.Text, txtTotalAmount.Text,
                        txtTotDisAmount.Text, txtTotGst.Text, txtIGSTPer.Text, txtIGSTAmount.Text,
                        txtGrandTotal.Text, txtNarration.Text, txtOtherAmount.Text, 
                    DAL.clsConnection.orgcode, txtRoundOff.Text,txtDueAmount.Text,txtChallanNo.Text,cmbbillmode.Text,DtChallanDate.Value.ToString("MM/dd/yyyy"),
                    txtPoNo.Text,DtPodate.Value.ToString("MM/dd/yyyy"),txtConsinerName.Text
                    ,txtConsinerAddress.Text
                    ,txtConsinerPh.Text,
                    cmbPackingGst.Text,txtPacking.Text,cmbFreigst.Text,txtFreighst.Text,0
                    ,l1,l2,l4,l5,l6,l7,l8,l9,l10,l11};

                    string reply = obj.ExecuteProcedure("USP_HD_SALE_RETURN", paramname, paramvalue, "@message");
                    System.Windows.Forms.MessageBox.Show(reply, "Sale Return Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // The second ':'-separated part of the reply becomes the bill number. A reply
                    // without ':' makes test[1] throw, which sends control to the catch and skips
                    // Print and Clear.
                    test = reply.Split(new char[] { ':' });
                    txtEstimateNo.Text = test[1];




                }

                else if(btnSave.Text == "&Update")
                {
                    // Updating needs more than "R" or "RW" permission.
                    if (obj.Permitted(DAL.clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) == "R" || obj.Permitted(DAL.clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) == "RW")
                    {
                        System.Windows.Forms.MessageBox.Show("You are not authenticated to perform this operation", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    if (TxtCustCode.Text == "")
                    {
                        TxtCustCode.Text = "0";
                    }

                 
                    dueamt = 0;
                    grandtot = 0;
                    // txtgrand2 holds the previously saved grand total and txtDue2 the due amount,
                    // which moves by the change in grand total. With an old total of 1000 and a
                    // due of 400, a new total of 1100 gives a due of 500, and a new total of 900
                    // gives 300.
                    if (Convert.ToDecimal(txtGrandTotal.Text) > Convert.ToDecimal(txtgrand2.Text))
                    {
                        dueamt = Convert.ToDecimal(Convert.ToDecimal(txtGrandTotal.Text) - Convert.ToDecimal(txtgrand2.Text));
                        grandtot = Convert.ToDecimal(Convert.ToDecimal(txtDue2.Text) + dueamt);
                        txtDue2.Text = grandtot.ToString();
                    }
                    else
                    {
                        dueamt = Convert.ToDecimal(Convert.ToDecimal(txtgrand2.Text) - Convert.ToDecimal(txtGrandTotal.Text));
                        grandtot = Convert.ToDecimal(Convert.ToDecimal(txtDue2.Text) - dueamt);

                        txtDue2.Text = grandtot.ToString();

                    }
                    // The due now matches this grand total, so pressing Update again moves it by
                    // nothing more.
                    txtgrand2.Text = txtGrandTotal.Text;
                   
                    // The update list has 40 names. It leaves out the customer name, address,
                    // mobile, email and GSTN, and sends the adjusted txtDue2 as the due amount and
                    // txtSaleid as @Sale_Id.
                    paramname = new string[] { "@action", "@Cust_Code","@Sale_Bill_No", "@Sale_Date", "@Bill_Type", "@Total_Qty", "@Total_Amt", "@Tot_Dis_Amt", "@Tot_GST",
                        "@IGST_Per", "@IGST_Amount", "@Grand_Total", "@Narration", "Other_Charges", "@Org_Code","@Round_Off","@Due_Amount","@Challan_No","@Bill_Mode","@Challan_Date"
                     ,"@PO_No","@PO_Date"
                     ,"@ConsinerName"
                     ,"@ConsinerAddress"
                     ,"@ConsinerPhone"
                    ,"@TradeDisPer","@TradeDisAmt","@TCS_PER","@TCS_AMT","@Sale_Id"
                    ,"@Item_Code","@Item_Model_No","@Hsn_Code"

                    ,"@Qty"
                    ,"@Pur_Price","@Sale_Price","@DisPer"
                    ,"@DisAmt"

                    ,"@Pur_Tax_Per","@Total"};
                    paramvalue = new object[] {"UP", TxtCustCode.Text, txtEstimateNo.Text, EstimateDate.Value.ToString("MM/dd/yyyy"), cmbBillType.Text, txtTotalQut.Text, txtTotalAmount.Text,
                        txtTotDisAmount.Text, txtTotGst.Text, txtIGSTPer.Text, txtIGSTAmount.Text,
                        txtGrandTotal.Text, txtNarration.Text, txtOtherAmount.Text,
                    DAL.clsConnection.orgcode, txtRoundOff.Text,txtDue2.Text,txtChallanNo.Text,cmbbillmode.Text,DtChallanDate.Value.ToString("MM/dd/yyyy"),
                    txtPoNo.Text,DtPodate.Value.ToString("MM/dd/yyyy"),txtConsinerName.Text
                    ,txtConsinerAddress.Text
                    ,txtConsinerPh.Text,
                    cmbPackingGst.Text,txtPacking.Text,cmbFreigst.Text,txtFreighst.Text,txtSaleid.Text,
                    l1,l2,l4,l5,l6,l7,l8,l9,l10,l11};

                    string reply = obj.ExecuteProcedure("USP_HD_SALE_RETURN", paramname, paramvalue, "@message");
                    System.Windows.Forms.MessageBox.Show(reply, "Sale Return Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                // Runs after either branch, and also when the caption matches neither.
                Print();
                Clear();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Sale Return Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

       
       
    }
}
