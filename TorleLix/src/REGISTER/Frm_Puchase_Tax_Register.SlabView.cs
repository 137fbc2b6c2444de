/*
 * Builds and runs a purchase GST register query for one tax slab and one tax type, then fills the
 * form's grid and its totals. The click handler first checks the user's rights and the two combo
 * boxes. It then picks one of fifteen SQL strings by the slab text (0, 5, 12, 18 or 28) and the
 * type text (ALL, GST or IGST). Every query joins the same three tables for the current
 * organisation and receive-date range. The chosen string goes to GridData; slabs other than 0 then
 * call gv2, and every slab ends with its own total method.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using VALIDATION;


namespace TorleLix.REGISTER
{
    public partial class Frm_Puchase_Tax_Register : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads only the two combo boxes and the two date pickers to pick the query. If the slab
        /// text is none of 0, 5, 12, 18 or 28, no branch matches and the handler ends with no query
        /// run and no message shown.
        /// </summary>
        private void btngstView_Click(object sender, System.EventArgs e)
        {
            // Any exception thrown while building the query, loading the grid or adding totals
            // ends up in the catch below, which shows its message.
            try
            {
                // The rights check runs before any validation, so a user whose Permitted result is
                // "R" gets the refusal even when the combo boxes are empty.
                if (obj.Permitted(DAL.clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Returning here means neither CheckBlank nor any query runs for that user.
                    return;
                }

                // CheckBlank gets the register title and both combo boxes. A true result stops the
                // handler before any SQL is built.
                if (objVal.CheckBlank("Purchase GST Register", cmbGSTType, cmbGSTWise)) return;

                // sSql is replaced only by a branch whose type text matches exactly. The
                // comparisons are case-sensitive string equality, so a type text such as "gst"
                // leaves sSql empty when it reaches GridData.
                string sSql = "";

                // Slab 0 lists invoices with nothing in any rated slab: all four taxable columns
                // must equal '0.00'. An invoice with a NULL in one of them matches neither this
                // test nor any slab's != test. That follows from SQL comparison rules, so such an
                // invoice shows in no slab.
                if (cmbGSTWise.Text == "0")
                {
                    // ALL sets no condition on TaxTGST. It therefore lists both the GST and the
                    // IGST rows of the same slab, and every slab below follows the same pattern.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // The joins are in the WHERE clause. The party row matches both the report
                        // row and the purchase row by ledger code, and the report row matches the
                        // purchase row by bill number. All three share one organisation code,
                        // which is fixed to DAL.clsConnection.OrgId. Two Purchase rows with the
                        // same bill number and party in one organisation would each give a grid
                        // row. Slab 0 returns 12 columns, with no tax columns between the GSTIN
                        // and the trade discount.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='"+ DAL.clsConnection.OrgId + "' and p.TaxableGST_5_Per='0.00' AND p.TaxableGST_12_Per='0.00' and p.TaxableGST_18_Per='0.00'  and p.TaxableGST_28_Per='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    // GST keeps only invoices whose TaxTGST equals '0.00', that is, with no IGST
                    // tax amount.
                    if (cmbGSTType.Text == "GST")
                    {
                        // Style 103 shows both dates day first. The range, however, is sent as
                        // text in MM/dd/yyyy order, and SQL Server reads that text month first.
                        // BETWEEN includes both the From and the To date.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='"+ DAL.clsConnection.OrgId + "' and p.TaxableGST_5_Per='0.00' AND p.TaxableGST_12_Per='0.00' and p.TaxableGST_18_Per='0.00'  and p.TaxableGST_28_Per='0.00' and p.TaxTGST ='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    // IGST keeps invoices whose TaxTGST is not '0.00'. The GST and IGST lists
                    // never overlap, and a row with NULL in TaxTGST is in ALL but in neither of
                    // them.
                    if (cmbGSTType.Text == "IGST")
                    {
                        // Only the TaxTGST condition differs from the GST string above. A change
                        // to the column list, the joins or the date filter has to be repeated in
                        // all three strings of a slab and in every other slab.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_5_Per='0.00' AND p.TaxableGST_12_Per='0.00' and p.TaxableGST_18_Per='0.00'  and p.TaxableGST_28_Per='0.00' and p.TaxTGST !='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    
                    // Slab 0 passes its query to GridData and then calls TotalAmt_0. Unlike the
                    // rated slabs, it never calls gv2.
                    GridData(sSql);
                    TotalAmt_0();
                }
                // An invoice is listed under slab 5 when its 5% taxable is not '0.00', whatever it
                // holds in the other slabs, so an invoice with amounts in two slabs appears under
                // both.
                if (cmbGSTWise.Text == "5")
                {


                    // Example: an invoice with Taxable 5% of 1000.00, Taxable 18% of 500.00 and
                    // TaxTGST of 0.00. It is listed under slab 5 and slab 18 for both ALL and GST,
                    // and under neither for IGST. It never shows in slab 0, because its 5% value
                    // is not '0.00'.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // Rated slabs return 21 columns. Only the ninth and tenth columns, the
                        // slab's own taxable value and tax, change from slab to slab. Tot_CGST and
                        // Tot_SGST are the same invoice-level columns in every slab, so an invoice
                        // listed under two slabs shows the same CGST and SGST in both lists.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='"+ DAL.clsConnection.OrgId + "' and p.TaxableGST_5_Per!='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    // Same slab test as ALL, plus TaxTGST equal to '0.00'.
                    if (cmbGSTType.Text == "GST")
                    {
                        // The column list here has to stay identical to the ALL and IGST strings
                        // for this slab.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_5_Per!='0.00' and p.TaxTGST ='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    // Same slab test as ALL, plus TaxTGST not equal to '0.00'.
                    if (cmbGSTType.Text == "IGST")
                    {
                        // Only the TaxTGST operator separates this string from the GST one above.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_5_Per!='0.00' and p.TaxTGST !='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    
                    // All four rated slabs call the same three methods in the same order: GridData
                    // with the query, then gv2, then the slab's total method.
                    GridData(sSql);
                    // gv2 runs after the grid is loaded and before the totals, here and in slabs
                    // 12, 18 and 28.
                    gv2();
                    // Each slab calls its own total method, so slab 5 uses TotalAmt_5 and not the
                    // one for any other slab.
                    TotalAmt_5();

                }
                // Slab 12 needs a non-zero 12% taxable value.
                if (cmbGSTWise.Text == "12")
                {

                     // Same three type branches as slab 5, with the 12% taxable column as the
                     // test.
                     if (cmbGSTType.Text == "ALL")
                    {
                        // The ninth and tenth columns come from TaxableGST_12_Per and TaxGST_12.
                        // The other columns match the slab 5 list.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='"+ DAL.clsConnection.OrgId + "' and p.TaxableGST_12_Per!='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                     // GST here means a 12% taxable value that is not '0.00' and a TaxTGST equal
                     // to '0.00'.
                     if (cmbGSTType.Text == "GST")
                     {
                         sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_12_Per!='0.00' and p.TaxTGST ='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                     }
                     // IGST here means a 12% taxable value that is not '0.00' and a TaxTGST that
                     // is not '0.00'.
                     if (cmbGSTType.Text == "IGST")
                     {
                         sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_12_Per!='0.00' and p.TaxTGST !='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                     }
                    
                    // Slab 12 follows the same order of GridData, then gv2, then its total method.
                    GridData(sSql);
                    gv2();
                    // The slab 12 totals come from TotalAmt_12.
                    TotalAmt_12();

                }
                // Slab 18 needs a non-zero 18% taxable value.
                if (cmbGSTWise.Text == "18")
                {
                   
                     // Same three type branches, with the 18% taxable column as the test.
                     if (cmbGSTType.Text == "ALL")
                    {
                        // The grid headings are the aliases, not the column names. Packing_Charge
                        // shows as Trade Dis%, Packing_GST as Trade Dis Amt, Freight_GST as TCS%,
                        // Freight_Ch as TCS Amt, Vc_PanNo as GSTIN and Other_Discount as Other
                        // Charge.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='"+ DAL.clsConnection.OrgId + "' and p.TaxableGST_18_Per!='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                     // GST here means an 18% taxable value that is not '0.00' and a TaxTGST equal
                     // to '0.00'.
                     if (cmbGSTType.Text == "GST")
                     {
                         sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_18_Per!='0.00' and p.TaxTGST ='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                     }
                     // IGST here means an 18% taxable value that is not '0.00' and a TaxTGST that
                     // is not '0.00'.
                     if (cmbGSTType.Text == "IGST")
                     {
                         sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_18_Per!='0.00' and p.TaxTGST !='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                     }
                    
                    // Slab 18 follows the same call order as the other rated slabs.
                    GridData(sSql);
                    gv2();
                    // The slab 18 totals come from TotalAmt_18.
                    TotalAmt_18();
                }
                // Slab 28 needs a non-zero 28% taxable value.
                if (cmbGSTWise.Text == "28")
                {
                    // Same three type branches, with the 28% taxable column as the test.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // The ninth and tenth columns come from TaxableGST_28_Per and TaxGST_28.
                        // Rows are numbered and sorted by receive date, as in every other query.
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='"+ DAL.clsConnection.OrgId + "' and p.TaxableGST_28_Per!='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    // GST here means a 28% taxable value that is not '0.00' and a TaxTGST equal to
                    // '0.00'.
                    if (cmbGSTType.Text == "GST")
                    {
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_28_Per!='0.00' and p.TaxTGST ='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    // IGST here means a 28% taxable value that is not '0.00' and a TaxTGST that is
                    // not '0.00'.
                    if (cmbGSTType.Text == "IGST")
                    {
                        sSql = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and i.Purbill_No=p.PurBill_No" +
                            " and s.LedgCode=I.Vc_PartyCode and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=I.Org_Code and p.Org_Code='" + DAL.clsConnection.OrgId + "' and p.TaxableGST_28_Per!='0.00' and p.TaxTGST !='0.00' and I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                    }
                    
                    // Slab 28 also runs GridData, then gv2, then its total method.
                    GridData(sSql);
                    gv2();
                    // The slab 28 totals come from TotalAmt_28.
                    TotalAmt_28();
                }
            }
            catch (Exception ex)
            {
                // If GridData, gv2 or a total method throws, the calls after it in that branch are
                // skipped. Only the exception text is shown, with the Information icon, and the
                // handler then ends.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
