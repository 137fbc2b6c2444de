/*
 * Runs the retail invoice screen, where line entry and every calculation go through the form's
 * text boxes. Clear resets the bill and its defaults, and Load calls it. Enter in the customer,
 * item and challan boxes opens an EditSidedisplay lookup tagged with a clsConnection.status code
 * (91, 92 or 95). Enter in the rate works out the line's net amount, discounted purchase cost and
 * profit. LV_DoubleClick brings a row back for editing. ChallanLines feeds each loaded challan row
 * through the same handlers, in a fixed order, and then totals the bill.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using VALIDATION;
using TorleLix.DAL;
using System.Data.SqlClient;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_RetailInvoice: Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Validation helper, public and used by both partial files for blank checks and for
        /// clearing controls.
        /// </summary>
        public ValidateSoft objV = new ValidateSoft();
        /// <summary>
        /// Gives the form its queries, lookups and the PriceValidate1 key filter that the rate and
        /// discount boxes call.
        /// </summary>
        clsConnection obj = new clsConnection();
        public bool isOpened = false;
        DataSet ds = new DataSet();
        DataSet ds3 = new DataSet();
        DataTable DT = new DataTable();
        decimal a = 0;
        decimal b = 0;
        /// <summary>
        /// Set by LV_DoubleClick when a row is brought back for editing, and reset by Clear.
        /// </summary>
        public bool LVEdit = false;
        bool BoolEdit = false;
        public string l14 = "";
        public string M6 = "";
        public bool STATUS = false;
        public bool CUST = false;
        decimal Amt = 0;
        public bool colle = false;
        /// <summary>
        /// Written by grand() for each row, so after the loop it holds only the last row's
        /// discount.
        /// </summary>
        decimal totalDiscount = 0;
        public decimal totalDueAmt = 0;
        public Frm_RetailInvoice()
        {
            InitializeComponent(); }

        public void Clear()
        {
            objV.ClearAllControls(txtPreInvNo, txtPacking, TxtCustCode, txtFreighst, txtPoNo, txtConsinerName, txtConsinerAddress, txtConsinerPh, txtFreightHSN, txtTransportName, txtPlaceSupply, txtConNo, txtTransPhone, txtSaleid, txtCGST, txtSGST, txtCustomerName, txtAddress, txtMobileNo, txtEmail, txtGSTN, EstimateDate, txtItemCode, txtItemModuleNo, txtItemName, txtChallanNo, txtDueamt, txtImeiNo, txtBatteryNo, txtChergerNo, txtEstimateNo, txtNarration, txtTotalQut, txtTotalAmount, txtTotDisAmount, txtDisPer, txtIGSTAmount, 
                txtIGSTPer, txtTotGst, txtOtherAmount, txtGrandTotal, txtItemCode, txtItemModuleNo, txtItemName, txtStax, txtTotal, txtQty, txthsnno, PurRate, txtSaleRate, TxtCustCode, txtRoundOff);
            // The bill is new after a reset, so Delete and Print stay off until a saved bill is
            // loaded.
            btnDelete.Enabled = false;
            // The date is written as day/month/year text.
            EstimateDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            EstimateDate.Focus();
            Act = false; LVEdit = false;
            LV.Items.Clear();
            listView.Items.Clear();
            btnSave.Text = "&Save";
            pnlEdit.Visible = false; btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            llclose.Enabled = true;
            btnClose.Enabled = true;
            panel2.Visible = false;
            // Converting "0.00" through decimal keeps its two decimal places, so these boxes show
            // "0.00" and not "0".
            txtPreviDueAmt.Text = Convert.ToDecimal("0.00").ToString();
            txtDueAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtDue2.Text = Convert.ToDecimal("0.00").ToString();
            txtOtherAmount.Text = Convert.ToDecimal("0.00").ToString();
            txtAdvance.Text = Convert.ToDecimal("0.00").ToString();
            txtPreviewsOB.Text = Convert.ToDecimal("0.00").ToString();
            txtGrandTotal.Text = Convert.ToDecimal("0.00").ToString();
            txtgrand2.Text = Convert.ToDecimal("0.00").ToString();
      
            // The freight and packing GST combos get "0", with no decimals.
            cmbFreigst.Text = Convert.ToDecimal("0").ToString();
            cmbPackingGst.Text = Convert.ToDecimal("0").ToString();
            // This re-enables the Close button on the form held in clsConnection.Saleinv, which is
            // a separate form from this one.
            clsConnection.Saleinv.btnClose.Enabled = true;

            #region Souda No

            // Only the first row is read, its Sale_Bill_No and its second column. txtsoudano is
            // not in the clear list above, so with no rows it keeps its earlier value.
            DataSet dsSOUDA = obj.FillSoudano("frm_SaleSouda");
            if (dsSOUDA.Tables[0].Rows.Count > 0)
            {
                txtsoudano.Text = dsSOUDA.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                txtsoudadate.Text = dsSOUDA.Tables[0].Rows[0][1].ToString();
            }

            #endregion

            #region Group
            // Groups are limited to the current organisation. Group_Id becomes the combo value and
            // Group_Name the shown text, and the item lookup filters on that value.
            string GR1 = "select Group_Id,Group_Name from MST_ITEM_GROUP where Org_Code='" + clsConnection.OrgId + "' ";
            obj.FillCombobox(GR1, cmbGroup, "Group_Id", "Group_Name");
            #endregion
            txtChallanNo.Text = "0";
            cmbACtype.SelectedIndex = 0;
            // The bill type is set to index 1 and then to 0. Moving away first means the change to
            // 0 raises SelectedIndexChanged even when 0 was already selected. grand() only totals
            // when the text is "GST" or "IGST".
            cmbBillType.SelectedIndex = 1;
            cmbbillmode.SelectedIndex = 0;
            cmbBillType.SelectedIndex = 0;
            // The GST mode must read "Including GST" or "Excluding GST" for the calculations to
            // produce anything.
            cmbGstInc.SelectedIndex = 1;
        }
        private void Frm_RetailInvoice_Load(object sender, EventArgs e)
        {
            // All defaults come from Clear, so opening the form and resetting it leave the same
            // state.
            Clear();

        }
        private void txtCustomerName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                // Enter opens a party lookup over customers whose name contains the typed text.
                // Doubling each quote keeps a name like O'Neil inside the SQL string literal.
                SIDE_DISPLAY.EditSidedisplay s = new SIDE_DISPLAY.EditSidedisplay();
                s.lblSideDisplay.Text = "PARTY DETAILS";
                // Code 91 marks this lookup as a customer pick.
                clsConnection.status = 91;
                obj.RetrieveDataListView("select LedgCode,Vc_PartyName,Vc_Address,Vc_MobNo,Vc_PanNo from Mst_Party where Int_Dflag=0 and Party_Type='Customer' and Int_OrgId=" + clsConnection.OrgId + @" AND Vc_PartyName like '%" + txtCustomerName.Text.Replace("'", "''") + "%'  order by Vc_PartyName asc", s.LV, 5);
                 // A zero width hides column 1. When nothing matches, the empty else shows no
                 // window and no message.
                 s.LV.Columns[1].Width = 0; s.LV.Columns[2].Width = 210; s.LV.Columns[3].Width = 150; s.LV.Columns[4].Width = 120; 
                if (s.LV.Items.Count != 0)
                {
                    s.Show();
                    s.LV.Items[0].Selected = true;
                    s.LV.Focus();
                }
                else
                {
                }
            }
        }
        private void llclose_Click(object sender, EventArgs e)
        {
            // isOpened and the main window's form label are cleared before closing. The link and
            // the button do the same thing.
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }


        private void ckbox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box copies the customer's name, address and phone into the consignee
            // fields. Unchecking blanks them, and this also wipes any consignee details typed by
            // hand.
            if (ckbox.Checked)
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

        private void txtItemModuleNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                string search = txtItemModuleNo.Text.Replace("'", "''");
                // With "ALL", items from every group match, and Category_Name is searched as well.
                // A chosen group filters on its SelectedValue and leaves Category_Name out of the
                // search.
                if (cmbGroup.Text == "ALL")
                {
                    SIDE_DISPLAY.EditSidedisplay S = new SIDE_DISPLAY.EditSidedisplay();
                    S.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,I.Article_No,I.Cur_Stock,I.Min_Stock,G.Group_Name from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Group_Id=G.Group_Id AND I.Org_Code=G.Org_Code AND I.Org_Code='" + clsConnection.OrgId + @"' and (I.Item_Name  like '%" + search + @"%' or I.Item_ModelNo  like '%" + search + @"%' or I.Brand_Name  like '%" + search + @"%' or I.Category_Name  like '%" + search + @"%') order by I.Item_Code desc ", S.LV, 12);
                    // Code 92 is set after the list is filled and before it is shown. This is the
                    // item pick that ChallanLines and PurchaseDiscounts follow.
                    clsConnection.status = 92;
                    if (S.LV.Items.Count != 0)
                    {
                        // Twelve columns come back. The zero widths hide columns 1, 4, 6, 7 and 8
                        // in the side list.
                        S.LV.Columns[1].Width = 0; S.LV.Columns[2].Width = 290; S.LV.Columns[3].Width = 220; S.LV.Columns[4].Width = 0; S.LV.Columns[5].Width = 100; S.LV.Columns[6].Width = 0; S.LV.Columns[7].Width = 0; S.LV.Columns[8].Width = 0; S.LV.Columns[9].Width = 90; S.LV.Columns[10].Width = 60; 
                        S.Show();
                        S.LV.Items[0].Selected = true;
                        S.LV.Focus();
                    }
                }
                else
                {
                    SIDE_DISPLAY.EditSidedisplay S = new SIDE_DISPLAY.EditSidedisplay();
                    S.lblSideDisplay.Text = "Item Model No  /   Item Name";
                    obj.RetrieveDataListView("select I.Item_Code,I.Item_ModelNo,I.Item_Name,I.Brand_Name,I.Sale_Price,I.Pur_Price,I.Color,I.Sale_Tax,I.Article_No,I.Cur_Stock,I.Min_Stock,G.Group_Name from MST_ITEM_MASTER I,[MST_ITEM_GROUP] G where I.Group_Id=G.Group_Id  AND  G.Group_Id='" + cmbGroup.SelectedValue.ToString() + @"' AND I.Org_Code=G.Org_Code AND I.Org_Code='" + clsConnection.OrgId + @"' and (I.Item_Name  like '%" + search + @"%' or I.Item_ModelNo  like '%" + search + @"%' or I.Brand_Name  like '%" + search + @"%') order by I.Item_Code desc ", S.LV, 12);
                    clsConnection.status = 92;
                    if (S.LV.Items.Count != 0)
                    {
                        S.LV.Columns[1].Width = 0; S.LV.Columns[2].Width = 290; S.LV.Columns[3].Width = 220; S.LV.Columns[4].Width = 0; S.LV.Columns[5].Width = 100; S.LV.Columns[6].Width = 0; S.LV.Columns[7].Width = 0; S.LV.Columns[8].Width = 0; S.LV.Columns[9].Width = 90; S.LV.Columns[10].Width = 60; 
                        S.Show();
                        S.LV.Items[0].Selected = true;
                        S.LV.Focus();
                    }
                }
            
            }
        }

        private void txtMRate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // As in the discount handler, the key filter runs on every key, and only Enter
            // recalculates.
            obj.PriceValidate1(e);
            try
            {
                decimal amt, dis, Total, DisAmount, NetAmount, DisAmount1, tot, PurAmount, TotPurAmount, PurDis, PurDis1, TotalAmt, TotalRates, PurPrice;
                if (e.KeyChar == 13)
                {
                    // Every percentage and rate box is defaulted to 0.00, including both purchase
                    // discounts, so a blank box counts as no discount.
                    if (txtDisPer.Text == "")
                        txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "")
                        txtDisAmt.Text = "0.00";
                    if (txtSaleRate.Text == "")
                        txtSaleRate.Text = "0.00";
                    if (txtPDisPer.Text == "")
                        txtPDisPer.Text = "0.00";
                    if (txtPSDisPer.Text == "")
                        txtPSDisPer.Text = "0.00";

                    // Without a GST mode there is no way to tell whether the rate includes tax, so
                    // nothing is worked out.
                    if (objV.CheckBlank("Purchase", cmbGstInc))
                    {
                        return;
                    }

                    if (cmbGstInc.Text == "Including GST")
                    {
                        // For inclusive rates the tax is taken out of rate times qty first. Rate
                        // 50, qty 3, tax 5 gives 150 / 105 * 100 = 142.86.
                        amt = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        dis = Math.Round(amt / (Convert.ToDecimal(txtStax.Text) + 100) * 100, 2);
                        txtTotal.Text = dis.ToString();
                        // Only the inclusive branch fills txtSaleRate, and it uses the gross rate
                        // times qty, so 150.00 in that example.
                        txtSaleRate.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "")
                            txtDisAmt.Text = "0";

                        // The two sale discounts stack, and the second one applies to what the
                        // first leaves. For 142.86 with 10% and then 5%, that is 128.574 and then
                        // 122.15.
                        Total = Convert.ToDecimal(txtTotal.Text);
                        DisAmount = Total * Convert.ToDecimal(txtDisPer.Text) / 100;
                        NetAmount = Convert.ToDecimal(txtTotal.Text) - DisAmount;
                        DisAmount1 = NetAmount * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        tot = Math.Round((NetAmount - DisAmount1), 2);
                        txtTotal.Text = tot.ToString();

                        if (txtProfit.Text == "")
                            txtProfit.Text = "0.00";

                        PurAmount = Convert.ToDecimal(txtPurprice.Text);
                        TotPurAmount = Math.Round(PurAmount * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        txtIncPurprice.Text = Convert.ToDecimal(txtPurprice.Text).ToString("F");

                        // The purchase price takes txtPDisPer and then txtPSDisPer on the
                        // remainder. 80 with 10% and 5% gives 68.40 per unit.
                        PurDis = Convert.ToDecimal(txtIncPurprice.Text) * Convert.ToDecimal(txtPDisPer.Text) / 100;
                        TotalAmt = Convert.ToDecimal(txtIncPurprice.Text) - PurDis;
                        PurDis1 = TotalAmt * Convert.ToDecimal(txtPSDisPer.Text) / 100;
                        TotalRates = Math.Round((TotalAmt - PurDis1), 2);
                        txtIncPurprice.Text = TotalRates.ToString();

                        // Profit calculation
                        PurPrice = decimal.Parse(txtIncPurprice.Text) * Convert.ToDecimal(txtQty.Text);
                        // Profit here is gross rate times qty minus cost, with no sale discounts.
                        // Rate 100, qty 2 and cost 68.40 give 200 - 136.80 = 63.20. The discount
                        // handler later replaces this with the discounted figure.
                        amt = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        TotPurAmount = Math.Round(amt * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        txtProfit.Text = (amt - PurPrice).ToString("F");
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "")
                            txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "")
                            txtDisAmt.Text = "0";

                        // An exclusive rate has no tax inside it, so the gross is just rate times
                        // qty, and txtSaleRate is left alone.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        Total = Convert.ToDecimal(txtTotal.Text);
                        DisAmount = Total * Convert.ToDecimal(txtDisPer.Text) / 100;
                        NetAmount = Convert.ToDecimal(txtTotal.Text) - DisAmount;
                        DisAmount1 = NetAmount * Convert.ToDecimal(txtDisAmt.Text) / 100;
                        tot = Math.Round((NetAmount - DisAmount1), 2);
                        txtTotal.Text = tot.ToString();

                        PurAmount = Convert.ToDecimal(txtPurprice.Text);
                        TotPurAmount = Math.Round(PurAmount * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        txtIncPurprice.Text = Convert.ToDecimal(txtPurprice.Text).ToString("F");

                        PurDis = Convert.ToDecimal(txtIncPurprice.Text) * Convert.ToDecimal(txtPDisPer.Text) / 100;
                        TotalAmt = Convert.ToDecimal(txtIncPurprice.Text) - PurDis;
                        PurDis1 = TotalAmt * Convert.ToDecimal(txtPSDisPer.Text) / 100;
                        TotalRates = Math.Round((TotalAmt - PurDis1), 2);
                        txtIncPurprice.Text = TotalRates.ToString();

                        // Profit calculation
                        PurPrice = decimal.Parse(txtIncPurprice.Text) * Convert.ToDecimal(txtQty.Text);
                        // The profit is gross minus cost, as in the inclusive branch.
                        amt = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        TotPurAmount = Math.Round(amt * Convert.ToDecimal(txtStax.Text) / 100, 2);
                        txtProfit.Text = (amt - PurPrice).ToString("F");
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Enter in a blank challan box lists the customer's challans; the side display (status 95)
        /// fills the bill from the one picked. Any other text becomes "0", as on Sale Invoice.
        /// </summary>
        private void txtChallanNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (txtChallanNo.Text == "")
                {
                    SIDE_DISPLAY.EditSidedisplay frm = new SIDE_DISPLAY.EditSidedisplay();
                    frm.lblSideDisplay.Text = "Supplier Name";
                    // The customer code is read from TxtCustCode and bound as a parameter, along
                    // with the organisation. Only challans with Dflag 0 are listed, showing bill
                    // number and party name.
                    obj.RetrieveDataListView("select C.Sale_Bill_No,P.Vc_PartyName from SaleChallan C, Mst_Party P where P.Int_OrgId=@Org and C.Vc_PartyCode=P.LedgCode" +
                        " and C.Org_Code=P.Int_OrgId and C.Vc_PartyCode=@Cust and C.Dflag=0", frm.LV, 2, new SqlParameter("@Org", clsConnection.OrgId), new SqlParameter("@Cust", TxtCustCode.Text));
                    // Code 95 tells the side display to load the picked challan into this bill.
                    clsConnection.status = 95;
                    if (frm.LV.Items.Count != 0)
                    {
                        frm.Show();
                        frm.LV.Items[0].Selected = true;
                        frm.LV.Focus();
                    }
                    else
                        MessageBox.Show("No challan entry this supplier");
                }
                else
                    txtChallanNo.Text = "0";
            }
        }

        /// <summary>
        /// Double-click brings the selected line back into the line fields; Enter in the total then
        /// replaces that line instead of adding one.
        /// </summary>
        private void LV_DoubleClick(object sender, EventArgs e)
        {
            // Without a selected row there is nothing to edit.
            if (LV.SelectedItems.Count == 0) return;
            // The array order follows subitems 1 to 14, the same indices grand() reads: 5 qty, 6
            // rate, 8 and 9 discounts, 10 tax, 11 amount, 14 profit. A row needs at least 15
            // subitems, because nothing here catches a shorter one.
            TextBox[] fields = { txtItemCode, txtItemModuleNo, txtItemName, txthsnno, txtQty, txtMRate, txtSaleRate, txtDisPer, txtDisAmt, txtStax, txtTotal, txtPurprice, txtIncPurprice, txtProfit };
            for (int i = 0; i < fields.Length; i++) fields[i].Text = LV.SelectedItems[0].SubItems[i + 1].Text;
            // The purchase discounts are not kept in the row, so they are read again from the
            // item's last purchase.
            PurchaseDiscounts();
            txtQty.Focus();
            // The row's position is kept in ctr for the replacement that follows.
            ctr = LV.SelectedIndices[0];
            LVEdit = true;
        }

        /// <summary>Fills the two purchase-discount boxes from the item's last purchase, as the item pick (status 92) does.</summary>
        void PurchaseDiscounts()
        {
            // The latest purchase is the one with the highest Purbill_No. With no purchase, both
            // boxes end up blank, and the rate handler then turns the blanks into 0.00.
            DataTable last = obj.FillDataSet("select TOP 1 DisPer,DisAmt from PurchaseDtls where Item_Code=@Item order by Purbill_No desc", new SqlParameter("@Item", txtItemCode.Text)).Tables[0];
            txtPDisPer.Text = last.Rows.Count > 0 ? last.Rows[0][0].ToString() : "";
            txtPSDisPer.Text = last.Rows.Count > 0 ? last.Rows[0][1].ToString() : "";
        }

        /// <summary>
        /// Gives each line of the challan just loaded (status 95) the purchase price, net purchase price and profit
        /// that Save and grand() read, worked out as the item pick and Enter in the rate and in Dis % work them out, then totals the bill.
        /// </summary>
        public void ChallanLines()
        {
            foreach (ListViewItem line in LV.Items)
            {
                // Each row is loaded into the line boxes, because the handlers only read from and
                // write to those boxes.
                txtItemCode.Text = line.SubItems[1].Text; txtQty.Text = line.SubItems[5].Text; txtMRate.Text = line.SubItems[6].Text;
                txtDisPer.Text = line.SubItems[8].Text; txtDisAmt.Text = line.SubItems[9].Text; txtStax.Text = line.SubItems[10].Text;
                // The cost comes from the item master. Rows[0] throws if the item code has no
                // master row, and nothing in this loop catches that.
                txtPurprice.Text = obj.FillDataSet("select Pur_Price from MST_ITEM_MASTER where Item_Code=@Item", new SqlParameter("@Item", txtItemCode.Text)).Tables[0].Rows[0][0].ToString();
                PurchaseDiscounts();
                // The order matters here. The rate handler sets the discounted purchase cost in
                // txtIncPurprice, and then the discount handler overwrites the profit with the
                // discounted figure, 34.20 rather than 63.20 in the worked example.
                txtMRate_KeyPress(txtMRate, new KeyPressEventArgs((char)13));
                txtDisPer_KeyPress(txtDisPer, new KeyPressEventArgs((char)13));
                // The row must come in with subitems 0 to 11, so that these three appends land at
                // 12, 13 and 14, the positions that grand() and LV_DoubleClick read.
                line.SubItems.Add(txtPurprice.Text);
                line.SubItems.Add(txtIncPurprice.Text);
                line.SubItems.Add(txtProfit.Text);
            }
            // The line boxes are cleared so the last challan row does not stay in the entry
            // fields.
            objV.ClearAllControls(txtItemCode, txtQty, txtMRate, txtSaleRate, txtDisPer, txtDisAmt, txtStax, txtTotal, txtPurprice, txtIncPurprice, txtProfit, txtPDisPer, txtPSDisPer);
            // A blank packing box becomes 0.00 before the totals are worked out.
            if (txtPacking.Text == "")
                txtPacking.Text = "0.00";
            // grand() rebuilds the totals from every row, and subgrand() runs after it.
            grand();
            subgrand();
        }
    }
}
