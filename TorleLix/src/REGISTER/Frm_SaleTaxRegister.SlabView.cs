/*
 * Lists B2B sale invoices for one GST slab in the grid, filtered by organisation, a date range and
 * whether IGST was charged, then fills the footer totals. btngstView_Click checks the user's
 * permission and the two combo boxes, clears the grid, builds one SQL string from the slab in
 * cmbGSTWise and the type in cmbGSTType, and passes it to GridData before calling a slab-specific
 * total routine. SqlValue doubles single quotes in the organisation value written into that
 * string; the dates go in as formatted text. Every branch reads Report_Sale_Gst_Tax joined to
 * Mst_Party of the same organisation, so which invoices appear depends only on the WHERE clause of
 * the chosen string.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using TorleLix.DAL;
using System.Drawing.Imaging;  

using System.Data.OleDb;

using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System.Timers;
using VALIDATION;

namespace TorleLix.REGISTER
{
    public partial class Frm_SaleTaxRegister : Form
    {

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by converting it to text and
        /// doubling each apostrophe, so ab'c becomes ab''c. A null value converts to an empty
        /// string, which gives the literal ''.
        /// </summary>
        private static string SqlValue(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Handler of the GST % View button. The slab tests are separate if statements, not an else
        /// chain, but at most one can match because cmbGSTWise.Text is compared with five different
        /// strings. The combo also accepts typed text, and a value that matches none of them leaves
        /// the grid cleared with no message. Inside a slab, a type other than ALL, GST or IGST
        /// leaves wQry empty, and that empty string is still passed to GridData.
        /// </summary>
        private void btngstView_Click(object sender, EventArgs e)
        {
            // Any exception thrown while checking, querying or totalling is caught below and its
            // message shown to the user. After such an exception the grid may stay empty, since
            // its data source was cleared first.
            try
            {

                // Permitted is given the module name and the form name shown on the MDI label. A
                // result of "R" stops here, before the grid is cleared, so a refused user still
                // sees whatever the grid already showed.
                if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // CheckBlank is given both combo boxes and a caption. A true result returns at
                // once, which also leaves the previous grid contents in place.
                if (objVal.CheckBlank("Purchase GST Register", cmbGSTType, cmbGSTWise)) { return; }
                // Stays empty unless one of the slab and type pairs below assigns it.
                string wQry = ""; 
                // This is cleared before the slab test, so even an unmatched slab value leaves the
                // grid blank.
                GV.DataSource = null;
                // Slab 0 picks invoices where all four taxable columns equal '0.00', that is,
                // nothing taxed at 5, 12, 18 or 28 percent. Its columns leave out the taxable, tax
                // and CGST/SGST/IGST amounts and keep TCS, GST free, trade discount, other charges
                // and grand total.
                if (cmbGSTWise.Text == "0")
                {
                    // ALL adds no TaxTGST condition, so it covers the rows of both GST and IGST.
                    // An invoice whose TaxTGST is NULL fails both = and != in SQL, so it appears
                    // only under ALL.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // The comma join keeps only invoices whose party code has a Mst_Party row
                        // in the same organisation, so an invoice without such a row is left out
                        // of every view. The dates are written month first, MM/dd/yyyy, which is
                        // the reverse of the pickers' dd/MM/yyyy display, and BETWEEN includes
                        // both end dates.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.orgcode) + "' and   p.TaxableGST_5_Per='0.00' AND p.TaxableGST_12_Per='0.00' and p.TaxableGST_18_Per='0.00'  and p.TaxableGST_28_Per='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    // GST keeps only invoices whose TaxTGST is '0.00'; the IGST branch keeps those
                    // where it is not.
                    if (cmbGSTType.Text == "GST")
                    {
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.orgcode) + "' and p.TaxableGST_5_Per='0.00' AND p.TaxableGST_12_Per='0.00' and p.TaxableGST_18_Per='0.00'  and p.TaxableGST_28_Per='0.00' and p.TaxTGST ='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        // Apart from the TaxTGST test this string is the same as the ALL and GST
                        // strings above. A change to the columns or the join therefore has to be
                        // made in all three, and again in each slab branch below.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.orgcode) + "' and p.TaxableGST_5_Per='0.00' AND p.TaxableGST_12_Per='0.00' and p.TaxableGST_18_Per='0.00'  and p.TaxableGST_28_Per='0.00' and p.TaxTGST !='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    // Slab 0 calls TotalAmt_0 straight after GridData and makes no gv2 call,
                    // unlike the other slabs.
                    GridData(wQry);
                    TotalAmt_0();
                }

                // Slab 5 picks invoices whose 5% taxable amount is not '0.00'. An invoice with
                // 1000.00 at 5% and 500.00 at 12% passes this test and the slab-12 test, so it is
                // listed under both slabs, and it never appears under slab 0.
                if (cmbGSTWise.Text == "5")
                {
                    if (cmbGSTType.Text == "ALL")
                    {
                        // Here the organisation value comes from clsConnection.OrgId. Each row
                        // adds Taxable 5% and 5% Tax to the columns of slab 0, plus Total CGST,
                        // Total SGST and IGST Tax.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_5_Per!='0.00'  and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "GST")
                    {
                        // Total CGST, Total SGST and IGST Tax are read from the same columns in
                        // every slab branch. An invoice listed under two slabs therefore shows the
                        // same three values in each.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_5_Per!='0.00' and p.TaxTGST ='0.00'  and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_5_Per!='0.00'  and p.TaxTGST !='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    // For slab 5 the total routine runs before gv2, while slabs 12, 18 and 28 call
                    // gv2 first.
                    GridData(wQry);
                    TotalAmt_5();
                    gv2();
                }

                // Slab 12 follows the slab-5 pattern with the 12% taxable and tax columns.
                if (cmbGSTWise.Text == "12")
                {
                    if (cmbGSTType.Text == "ALL")
                    {
                        // The grid's column headers come from the quoted aliases such as 'Taxable
                        // 12%'. Grand_Total has no alias, so it keeps its own name.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and  p.TaxableGST_12_Per!='0.00'  and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "GST")
                    {
                        // Invoices with a non-zero TaxTGST are left out here even when their 12%
                        // amount is non-zero.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and  p.TaxableGST_12_Per!='0.00'  and p.TaxTGST ='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_12_Per!='0.00' and p.TaxTGST !='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    // This branch runs GridData, then gv2, then the slab's total routine, the same
                    // order used by slabs 18 and 28.
                    GridData(wQry);
                    gv2();
                    TotalAmt_12();
                }


                // Slab 18 selects invoices whose 18% taxable amount is not '0.00', like the other
                // slabs.
                if (cmbGSTWise.Text == "18")
                {
                    // SLNo numbers the rows from 1 in Sale_Date order for each query separately.
                    // The same invoice can therefore carry different numbers in different slab or
                    // type views.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // Sale Date is returned as text through CONVERT style 103 (dd/mm/yyyy), so
                        // the grid receives a string and not a date value.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_18_Per!='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "GST")
                    {
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_18_Per!='0.00' and p.TaxTGST ='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        // Only invoices whose TaxTGST is not '0.00' are kept.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_18_Per!='0.00' and p.TaxTGST !='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    GridData(wQry);
                    gv2();
                    TotalAmt_18();
                }

                // Slab 28 mirrors the slab-18 branch with the 28% columns and ends with
                // TotalAmt_28.
                if (cmbGSTWise.Text == "28")
                {
                    if (cmbGSTType.Text == "ALL")
                    {
                        // txtSupplierName and txtSupplierCode are not used in any of these
                        // queries. Only the organisation, the dates, the slab and the type filter
                        // the rows.
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and p.TaxableGST_28_Per!='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "GST")
                    {
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and  p.TaxableGST_28_Per!='0.00' and p.TaxTGST ='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        wQry = ("select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + SqlValue(clsConnection.OrgId) + "' and  p.TaxableGST_28_Per!='0.00' and p.TaxTGST !='0.00' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc");
                    }
                    GridData(wQry);
                    gv2();
                    TotalAmt_28();
                }

            }            
            catch (Exception ex)
            {
                // Only the exception text is shown, with the Information icon. Nothing is
                // rethrown, so the form stays open for another attempt.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
