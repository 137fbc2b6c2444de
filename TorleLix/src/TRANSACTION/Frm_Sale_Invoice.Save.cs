/*
 * Validates and saves a sale invoice, then offers to print it, and also handles bill search,
 * editing an item row and computing an item line total. btnSave_Click checks the date range,
 * permission, required fields, grand total and item list. It then joins each item ListView column
 * across all rows into comma-separated strings (the l1 to l11 fields) and sends them with the
 * header fields to USP_HD_SALE in one call. When there is no customer code, a customer is first
 * created through USP_PARTY_MASTER, and its code from the reply is used for the sale. After either
 * insert or update, Print shows an A4 or A5 Crystal report selected by bill number and org, and
 * Clear is called. Other handlers share the form's obj and objV helpers, the item ListView LV, and
 * the ctr and LVEdit fields.
 */
#region USING DIRECTIVES

using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using TorleLix;
using TorleLix.DAL;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

#endregion

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Sale_Invoice : Form
    {
        #region METHODS

        /// <summary>
        /// Each check below shows a message and returns before any database call, so nothing is
        /// written unless all of them pass. The button text picks the action: "&amp;Save" inserts
        /// and "&amp;Update" updates. With any other text neither branch runs, but Print and Clear
        /// are still called.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the date part is compared, and both financial year bounds count as inside,
                // so a sale dated on the last day of the year passes. The bounds are strings held
                // in clsConnection, and one that cannot be parsed throws into the catch below.
                if (EstimateDate.Value.Date>Convert.ToDateTime(clsConnection.Todate) || EstimateDate.Value.Date < Convert.ToDateTime(clsConnection.Fromdate))
                {
                    MessageBox.Show("Sale Date must be Current Financial Year");
                    return;
                }
                // A permission of "R" stops both insert and update here. The update branch also
                // rejects "RW" further down.
                if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // A true result means one of the listed controls is blank, and the save stops
                // there.
                if (objV.CheckBlank("Sale Transaction", cmbACtype, txtChallanNo, txtCustomerName, cmbBillType, txtGrandTotal, cmbbillmode))
                {
                    return;
                }

                // A non-numeric total throws here. The catch at the end shows the error, and the
                // save stops.
                if (Convert.ToDecimal(txtGrandTotal.Text) <= 0)
                {
                    MessageBox.Show("Grand Total Can't Be a Zero or Negative Value", "Optical Management",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // This check guarantees that the loop below runs at least once, so every l string
                // gets a value.
                if (LV.Items.Count == 0)
                {
                    MessageBox.Show("Add Items To Listview..");
                    return;
                }

                // The eleven strings are reset on each save, so values from an earlier save are
                // not carried into this one. Each one collects a single ListView column from all
                // rows.
                l1 = "";
                l2 = "";
                l3 = "";
                l4 = "";
                l5 = "";
                l6 = "";
                l7 = "";
                l8 = "";
                l9 = "";
                l10 = "";
                l11 = "";


                // Column 0 is skipped and sub-items 1 to 11 are read, so a row with fewer than
                // twelve sub-items throws into the catch. For example, two rows with item codes A1
                // and B2 give l1 = "A1,B2".
                for (int s = 0; s <= LV.Items.Count - 1; s++)
                {
                    // The first branch runs while all eleven strings are still empty, which for
                    // normal rows means only the first row. Later rows are appended after a comma.
                    if (l1 == "" & l2 == "" & l3 == "" & l4 == "" & l5 == "" & l6 == "" & l7 == "" & l8 == "" & l9 == "" & l10 == "" & l11 == "")
                    {
                        l1 = LV.Items[s].SubItems[1].Text;
                        l2 = LV.Items[s].SubItems[2].Text;
                        l3 = LV.Items[s].SubItems[3].Text;
                        l4 = LV.Items[s].SubItems[4].Text;
                        l5 = LV.Items[s].SubItems[5].Text;
                        l6 = LV.Items[s].SubItems[6].Text;
                        l7 = LV.Items[s].SubItems[7].Text;
                        l8 = LV.Items[s].SubItems[8].Text;
                        l9 = LV.Items[s].SubItems[9].Text;
                        l10 = LV.Items[s].SubItems[10].Text;
                        l11 = LV.Items[s].SubItems[11].Text;
                    }
                    else
                    {
                        l1 = l1 + "," + LV.Items[s].SubItems[1].Text;
                        l2 = l2 + "," + LV.Items[s].SubItems[2].Text;
                        l3 = l3 + "," + LV.Items[s].SubItems[3].Text;
                        l4 = l4 + "," + LV.Items[s].SubItems[4].Text;
                        l5 = l5 + "," + LV.Items[s].SubItems[5].Text;
                        l6 = l6 + "," + LV.Items[s].SubItems[6].Text;
                        l7 = l7 + "," + LV.Items[s].SubItems[7].Text;
                        l8 = l8 + "," + LV.Items[s].SubItems[8].Text;
                        l9 = l9 + "," + LV.Items[s].SubItems[9].Text;
                        l10 = l10 + "," + LV.Items[s].SubItems[10].Text;
                        l11 = l11 + "," + LV.Items[s].SubItems[11].Text;
                    }
                }



                /*------------------- Insert and Update  -------------------*/
                if (btnSave.Text == "&Save")
                {
                    // A blank bill number is sent as "0". After an insert, the number taken from
                    // the reply replaces it.
                    if (txtEstimateNo.Text == "")
                    {
                        txtEstimateNo.Text = "0";

                    }
            // An empty customer code means the customer is new. A party of type "Customer" is
            // inserted first, so the sale below can refer to its code.
            if (TxtCustCode.Text == "")
            {
                String[] partyParamNames =
                    { 
                        "@action",
                        "@Int_PartyId",
                        "@Vc_PartyCode",
                        "@Vc_Partyshort",
                        "@Vc_PartyName",
                        "@Vc_Address",
                        "@Vc_PhoneOff",
                        "@Vc_PhoneRes",
                        "@Vc_ContactPerson",
                        "@Vc_FaxNo",
                        "@Vc_MobNo",
                        "@Vc_Email",
                        "@Vc_PanNo",
                        "@Int_CreatedBy",
                        "@Int_OrgId",
                        "@LedgCode",
                        "@Party_Type"
                    };

                // The values pair with partyParamNames by position. The GSTN textbox goes into @Vc_PanNo,
                // and LedgCode is sent blank.
                object[] partyParamValues =
                    {
                        "INS",
                        "0",
                        TxtCustCode.Text,
                        "",
                        txtCustomerName.Text,
                        txtAddress.Text,
                        "",
                        "",
                        "",
                        "",
                        txtMobileNo.Text,
                        txtEmail.Text,
                        txtGSTN.Text,
                        clsConnection.Userid,
                        clsConnection.OrgId ,
                        "",
                        "Customer"
                    };
                // The reply is split on ':' and the second piece becomes the customer code. A
                // reply with no colon throws, and the catch ends the save before the sale is
                // inserted.
                string partyReply = obj.ExecuteProcedure("USP_PARTY_MASTER", partyParamNames, partyParamValues, "@message");
                test = partyReply.Split(':');
                TxtCustCode.Text = test[1];
            }
            // A cash sale has nothing due. Any other account type records the whole grand total as
            // the due amount.
            if (cmbACtype.Text == "Cash")
                    {
                        txtDueAmount.Text = "0";
                    }
                    else
                    {
                        txtDueAmount.Text = txtGrandTotal.Text;
                    }

                    // There are 49 names here: 39 header fields followed by ten item lists. The
                    // bill type is sent twice, once as cmbBillType under @Bill_Type and once as
                    // cmbACtype under @BILLTYPE. @TCS_PER and @TCS_AMT take the values of
                    // cmbFreigst and txtFreighst.
                    String[] paramNames =
                        {
                             "@action",
                              "@partyname",
                              "@Vc_PartyCode",
                              "@Sale_Bill_No",
                              "@Sale_Date",
                              "@Bill_Type",
                              "@Total_Qty",
                              "@Total_Amt",
                              "@Tot_Dis_Amt",
                              "@Tot_GST",
                              "@IGST_Per",
                              "@IGST_Amount",
                              "@Grand_Total",
                              "@Narration",
                              "@Other_Charges",
                              "@Org_Code",
                              "@Round_Off",
                              "@Due_Amount",
                              "@Challan_No",
                              "@Bill_Mode",
                              "@Challan_Date",
                              "@PO_No",
                              "@PO_Date",
                              "@ConsinerName",
                              "@ConsinerAddress",
                              "@ConsinerPhone",
                              "@TransfortName",
                              "@PlaceOfSupply",
                              "@ConsignmentNo",
                              "@TranPhoneNo",
                              "@TCS_PER",
                              "@Freight_HSNCode",
                              "@TCS_AMT",
                              "@Packing_Charge",
                              "Packing_GST",
                              "@BILLTYPE",
                              "@orgShrtname",
                              "@Fyear",
                              "@Sale_Id",
                              "@Item_Code",
                              "@Item_Model_No",
                              "@Hsn_Code",
                              "@Qty",
                              "@Pur_Price",
                              "@Sale_Price",
                              "@DisPer",
                              "@DisAmt",
                              "@Pur_Tax_Per",
                              "@Total"
                          };

                    // Values pair with the names in paramNames by position, so both arrays must change
                    // together. l3 is built but never sent: the ten item parameters take l1, l2
                    // and l4 to l11 in order. The sale date is sent as MM/dd/yyyy, while the
                    // challan and PO dates are sent as their raw control text. Sale_Id is 0
                    // because the row does not exist yet.
                    object[] paramValues =
                        {
                                "INS",
                                txtCustomerName.Text,
                                TxtCustCode.Text,
                                txtEstimateNo.Text,

                                EstimateDate.Value.ToString("MM/dd/yyyy"),
                                cmbBillType.Text,
                                txtTotalQut.Text,
                                txtTotalAmount.Text,
                                txtTotDisAmount.Text,
                                txtTotGst.Text,
                                txtIGSTPer.Text,
                                txtIGSTAmount.Text,
                                txtGrandTotal.Text,
                                txtNarration.Text,
                                txtOtherAmount.Text,
                                clsConnection.OrgId,

                                txtRoundOff.Text,
                                txtDueAmount.Text,
                                txtChallanNo.Text,
                                cmbbillmode.Text,
                                DtChallanDate.Text,
                                txtPoNo.Text,
                                DtPodate.Text,
                                txtConsinerName.Text,
                                txtConsinerAddress.Text,
                                txtConsinerPh.Text,
                                txtTransportName.Text,
                                txtPlaceSupply.Text,
                                txtConNo.Text,
                                txtTransPhone.Text,
                                cmbFreigst.Text,
                                txtFreightHSN.Text,
                                txtFreighst.Text,
                                txtPacking.Text,
                                cmbPackingGst.Text,
                                cmbACtype.Text,
                                clsConnection.OrgShortName,
                                 clsConnection.finyear,
                                0,
                                l1,
                                l2,
                                l4,
                                l5,
                                l6,
                                l7,
                                l8,
                                l9,
                                l10,
                                l11
                            };

                    // The reply is shown to the user in full before the bill number is taken from
                    // it.
                    string reply = obj.ExecuteProcedure("USP_HD_SALE", paramNames, paramValues, "@message");
                    MessageBox.Show(reply, "Sale Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    test = reply.Split(':');
                    // The stored procedure's reply is split on ':' and the part after the first
                    // colon becomes the bill number. Print runs next and selects by txtEstimateNo,
                    // so the bill must be set here. A reply with no colon throws, and the catch
                    // then shows the error and ends the save, before printing.
                    txtEstimateNo.Text = test[1];
                  
                }
                else if (btnSave.Text == "&Update")
                {

                  
                    // Permitted is asked twice, and both "R" and "RW" are rejected. An update
                    // therefore needs a permission other than those two.
                    if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R" || obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "RW")
                    {
                        MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }


                    // The due amount follows the same cash rule as an insert.
                    if (cmbACtype.Text == "Cash")
                    {
                        txtDueAmount.Text = "0";
                    }
                    else
                    {
                        txtDueAmount.Text = txtGrandTotal.Text;
                    }

                    // This list is the insert list without @orgShrtname and @Fyear, so @Sale_Id
                    // and the item lists sit two places earlier. There are 47 names in all.
                    String[] paramNames =
                        {
                             "@action",
                              "@partyname",
                              "@Vc_PartyCode",
                              "@Sale_Bill_No",
                              "@Sale_Date",
                              "@Bill_Type",
                              "@Total_Qty",
                              "@Total_Amt",
                              "@Tot_Dis_Amt",
                              "@Tot_GST",
                              "@IGST_Per",
                              "@IGST_Amount",
                              "@Grand_Total",
                              "@Narration",
                              "@Other_Charges",
                              "@Org_Code",
                              "@Round_Off",
                              "@Due_Amount",
                              "@Challan_No",
                              "@Bill_Mode",
                              "@Challan_Date",
                              "@PO_No",
                              "@PO_Date",
                              "@ConsinerName",
                              "@ConsinerAddress",
                              "@ConsinerPhone",
                              "@TransfortName",
                              "@PlaceOfSupply",
                              "@ConsignmentNo",
                              "@TranPhoneNo",
                              "@TCS_PER",
                              "@Freight_HSNCode",
                              "@TCS_AMT",
                              "@Packing_Charge",
                              "Packing_GST",
                              "@BILLTYPE",
                              "@Sale_Id",
                              "@Item_Code",
                              "@Item_Model_No",
                              "@Hsn_Code",
                              "@Qty",
                              "@Pur_Price",
                              "@Sale_Price",
                              "@DisPer",
                              "@DisAmt",
                              "@Pur_Tax_Per",
                              "@Total"
                          };



                    // "UP" updates the existing sale, which is found by txtSaleid. Unlike insert,
                    // no org short name or financial year is sent, and the names in paramNames are matched
                    // to these values by position.
                    object[] paramValues =
                        {
                                "UP",
                                txtCustomerName.Text,
                                TxtCustCode.Text,
                                txtEstimateNo.Text,

                                EstimateDate.Value.ToString("MM/dd/yyyy"),
                                cmbBillType.Text,
                                txtTotalQut.Text,
                                txtTotalAmount.Text,
                                txtTotDisAmount.Text,
                                txtTotGst.Text,
                                txtIGSTPer.Text,
                                txtIGSTAmount.Text,
                                txtGrandTotal.Text,
                                txtNarration.Text,
                                txtOtherAmount.Text,
                                clsConnection.OrgId,

                                txtRoundOff.Text,
                                txtDueAmount.Text,
                                txtChallanNo.Text,
                                cmbbillmode.Text,
                                DtChallanDate.Text,
                                txtPoNo.Text,
                                DtPodate.Text,
                                txtConsinerName.Text,
                                txtConsinerAddress.Text,
                                txtConsinerPh.Text,
                                txtTransportName.Text,
                                txtPlaceSupply.Text,
                                txtConNo.Text,
                                txtTransPhone.Text,
                                cmbFreigst.Text,
                                txtFreightHSN.Text,
                                txtFreighst.Text,
                                txtPacking.Text,
                                cmbPackingGst.Text,
                                cmbACtype.Text,
                                txtSaleid.Text,
                                l1,
                                l2,
                                l4,
                                l5,
                                l6,
                                l7,
                                l8,
                                l9,
                                l10,
                                l11
                               

                            };

                    // The reply is only shown and not parsed. txtEstimateNo keeps the bill number
                    // being edited, and Print selects the report by that number.
                    string reply = obj.ExecuteProcedure("USP_HD_SALE", paramNames, paramValues, "@message");
                    MessageBox.Show(reply, "Sale Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                // Print catches its own exceptions, so Clear still runs when printing fails or is
                // declined.
                Print();
                Clear();
            }


            catch (Exception ex)
            {
                // Any exception from number parsing, ListView access or either procedure call ends
                // up here. The save stops at that point, and its message is shown.
                MessageBox.Show(ex.Message, "Sale Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// The first prompt can cancel printing. The second prompt picks the report: Yes shows the
        /// A4 sale invoice, and No shows the A5 layout. Both select by bill number and org id.
        /// Exceptions are swallowed, so a report that fails shows no message.
        /// </summary>
        private void Print()
        {
            try
            {
                if (MessageBox.Show("Are you sure to Print this Service Invoice ?", "PRINT CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    if (MessageBox.Show("Do you Want to Print A4 Size?", "CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frm_Report rptfrm = new frm_Report();
                        rpt_SaleInvoicePrint rptdoc = new rpt_SaleInvoicePrint();
                        string sele = "";
                        // Single quotes in the bill number are doubled so the quoted literal in
                        // the formula stays valid; for example, 12'A becomes '12''A'. The org id
                        // is added without quotes.
                        sele = "{Sale.Sale_Bill_No}='" + txtEstimateNo.Text.Replace("'", "''") + "' and {Sale.Org_Code}=" + clsConnection.OrgId;

                        // The first data source is pointed at the current server and database
                        // before the viewer is shown. The A5 branch does the same.
                        rptdoc.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                        rptfrm.rptview.ReportSource = rptdoc;
                        rptdoc.RecordSelectionFormula = sele;
                        rptfrm.Show();
                        // Minimizing the main MDI window leaves the report viewer in front.
                        clsConnection.MDIR.WindowState = FormWindowState.Minimized;
                    }
                    else
                    {
                        frm_Report rptfrm = new frm_Report();

                        RPT_SaleInvoice_A5Draladex rptdoc = new RPT_SaleInvoice_A5Draladex();
                        rptdoc.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                        string sele = "";
                        sele = "{Sale.Sale_Bill_No}='" + txtEstimateNo.Text.Replace("'", "''") + "' and {Sale.Org_Code}=" + clsConnection.OrgId;



                        rptfrm.rptview.ReportSource = rptdoc;
                        rptdoc.RecordSelectionFormula = sele;
                        rptfrm.Show();
                        clsConnection.MDIR.WindowState = FormWindowState.Minimized;
                    }
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region  CONTROL EVENTS

        #endregion

        /// <summary>
        /// Hides the edit panel and does nothing else.
        /// </summary>
        private void btnClsedit_Click(object sender, EventArgs e)
        {
            pnlEdit.Visible = false;
        }

        /// <summary>
        /// Only the Enter key starts a search. The search text is matched as a substring of the
        /// party name, mobile number or bill number. Quotes in it are doubled so the SQL literal
        /// stays intact.
        /// </summary>
        private void txtSearchEstNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                EditSidedisplay frm = new EditSidedisplay();
                frm.lblSideDisplay.Text = "Sale Bill No";
                string search = txtSearchEstNo.Text.Replace("'", "''");
                // Only sales of the current org with Dflag 0 are listed, joined to the party whose
                // LedgCode matches the sale's party code. The newest Sale_Id comes first, and the
                // date is formatted with SQL Server style 103.
                obj.RetrieveDataListView(
                      "select S.Sale_Bill_No,convert(varchar(20),S.Sale_Date,103),C.Vc_PartyName,C.Vc_MobNo from Sale S,Mst_Party C where S.Org_Code='" + clsConnection.OrgId + "' and S.Org_Code=C.Int_OrgId AND S.Dflag=0 AND S.Vc_PartyCode=C.LedgCode AND (C.Vc_PartyName "
                      + " like '%" + search + "%' or C.Vc_MobNo  like '%" + search + "%' or S.Sale_Bill_No  like '%" + search + "%') "
                      + " ORDER BY S.Org_Code,S.Sale_Id DESC ", frm.LV, 4);
                // This status is set whether or not any rows were found.
                clsConnection.status = 66;

                // The side display opens only when there are matches. The first row is selected
                // and focused so it can be picked from the keyboard. With no matches, nothing
                // opens and no message is shown.
                if (frm.LV.Items.Count > 0)
                {
                    frm.LV.Columns[1].Width = 150;
                    frm.LV.Columns[2].Width = 130;
                    frm.LV.Columns[3].Width = 190;
                    frm.LV.Columns[4].Width = 100;
                    frm.Show();
                    frm.LV.Items[0].Selected = true;
                    frm.LV.Focus();
                }
            }
        }

        /// <summary>
        /// Copies sub-items 1 to 11 of the selected row into the item entry boxes, in the same
        /// column order the save flattens. If no row is selected, SelectedItems[0] throws and the
        /// empty catch ignores the double-click.
        /// </summary>
        private void LV_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (LV.Items.Count == 0)
                {
                    return;
                }
                LVEdit = true;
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
                // ctr keeps the index of the row being edited, so later code can tell which
                // ListView row it came from.
                ctr = LV.SelectedIndices[0];
                LVEdit = true;
                grand();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// PriceValidate1 runs for every key press. The total is computed only on Enter. A blank or
        /// non-numeric rate, quantity or tax throws, and the empty catch leaves the total as it
        /// was.
        /// </summary>
        private void txtStax_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.PriceValidate1(e);
            try
            {
                if (e.KeyChar == '\r')
                {
                    // Blank discounts become "0.00" so the parsing below works. Because of this,
                    // the later checks that fill in "0" never find a blank box.
                    if (txtDisPer.Text == "") txtDisPer.Text = "0.00";
                    if (txtDisAmt.Text == "") txtDisAmt.Text = "0.00";
                    // The GST mode must be chosen. If it matches neither option, the total is left
                    // unchanged.
                    if (objV.CheckBlank("Sale", cmbGstInc))
                    {

                        return;
                    }
                    if (cmbGstInc.Text == "Including GST")
                    {
                        // Tax is taken out of the inclusive price. For example, rate 118, quantity
                        // 1 and tax 18 give 118 / 118 * 100 = 100.00.
                        decimal grossAmount = decimal.Parse(txtMRate.Text) * Convert.ToDecimal(txtQty.Text);
                        decimal baseAmount = grossAmount / (Convert.ToDecimal(txtStax.Text) + 100) * 100;
                        txtTotal.Text = System.Math.Round(baseAmount, 2).ToString();


                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";
                        decimal dper = 0;
                        decimal damt = 0;
                        decimal pamt = 0;
                        decimal netAmount = 0;
                        decimal tot = Convert.ToDecimal(txtTotal.Text);
                        // Two percentages are applied one after the other. txtDisPer is taken off
                        // the total, then txtDisAmt is used as a percentage of what is left, not
                        // as a fixed amount. Continuing the example, 10 and 5 give 100 - 10 = 90
                        // and 90 - 4.5 = 85.50.
                        dper = (tot * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        pamt = Convert.ToDecimal(txtTotal.Text) - dper;
                        damt = (pamt * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        netAmount = Math.Round(pamt - damt, 2);
                        txtTotal.Text = netAmount.ToString();
                    }
                    else if (cmbGstInc.Text == "Excluding GST")
                    {
                        if (txtDisPer.Text == "") txtDisPer.Text = "0";
                        if (txtDisAmt.Text == "") txtDisAmt.Text = "0";
                        decimal dper = 0;
                        decimal damt = 0;
                        decimal pamt = 0;
                        decimal netAmount = 0;

                        // Without tax removal the line total is rate times quantity, in
                        // fixed-point format. For example, 50 x 3 = 150.00, and a 10 percent
                        // discount then leaves 135.00.
                        txtTotal.Text = (Convert.ToDecimal(txtMRate.Text) * Convert.ToDecimal(txtQty.Text)).ToString("F");
                        decimal tot = Convert.ToDecimal(txtTotal.Text);
                        dper = (tot * Convert.ToDecimal(txtDisPer.Text)) / 100;
                        pamt = Convert.ToDecimal(txtTotal.Text) - dper;
                        damt = (pamt * Convert.ToDecimal(txtDisAmt.Text)) / 100;
                        netAmount = Math.Round(pamt - damt, 2);
                        txtTotal.Text = netAmount.ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region PRIVATE FUNCTIONS
        #endregion

        #region PUBLIC FUNCTIONS
        #endregion
    }

    #region EXTENDED CLASS
    #endregion
}
