/*
 * Drives a sales GST tax register screen. The view buttons build an SQL query that joins
 * Report_Sale_Gst_Tax rows to Mst_Party for the current organisation and date range, pass it to
 * GridData, then set column widths and right alignment before TotalAmt and gv run. The print
 * buttons build a report record-selection formula instead and open rpt_sale_tax_register in
 * frm_Report, with the database connection and date parameters set. Each data action first calls
 * obj.Permitted with the shared clsConnection.mdlname and the MDI form-name label, and stops when
 * it returns "R". Keyboard shortcuts forward to the buttons, and clear, which runs on load and
 * refresh, resets filters, totals and dates.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using VALIDATION;
using TorleLix.DAL;
using TorleLix.REPORT;

namespace TorleLix.REGISTER
{
    public partial class Frm_SaleTaxRegister : Form
    {
        #region Fill Data Grid View
        /// <summary>
        /// Loads the register for the chosen date range, either for all parties or, when a party
        /// code is entered, for that party only. TotalAmt and gv run only after the grid is filled
        /// and styled, so anything that throws before them (the query, or a missing column index)
        /// skips both, and the catch below reports it.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                 // The check uses the module name and form-name label held in shared clsConnection
                 // state, so the answer depends on what last set those values.
                 if (obj.Permitted(clsConnection.mdlname,clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                 string s="";
                // Unbinds the previous result before the new query runs, so a failing query leaves
                // the grid empty rather than showing stale rows.
                GV.DataSource = null;

                // An empty party code means no party filter. The date range and the organisation
                // filter apply in both branches.
                if (txtSupplierCode.Text == "")
                {
                 // Both queries join each register row to its party where Vc_PartyCode equals
                 // LedgCode within the same organisation. Style 103 shows the sale date as
                 // dd/mm/yyyy, and the dates are written MM/dd/yyyy for the SQL literal. BETWEEN
                 // includes both end dates. The aliases become the column headers, and their order
                 // fixes the column indices used below: 0 is SLNo, 2 is Invoice No, 6 is GSTIN, 7
                 // to 14 are the taxable and tax pairs, and 24 is Grand_Total.
                 s = "select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% Tax',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_GST'Trade Dis%',p.Packing_Charge'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and s.Int_OrgId='"+clsConnection.orgcode+"' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc";
                }
                else
                {
                       // Same query as the all-party branch plus a filter on the entered party
                       // code. Single quotes in the code are doubled, so a code such as A'1 is
                       // sent as 'A''1' and stays one string literal.
                       s = "select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% Tax',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_GST'Trade Dis%',p.Packing_Charge'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and s.Int_OrgId='" + clsConnection.orgcode + "' and p.Vc_PartyCode='" + txtSupplierCode.Text.Replace("'", "''") + "' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc";
               }
                

                // Every index used below assumes the 25-column SELECT list built above. Adding,
                // removing or reordering a selected column moves these indices.
                GridData(s);
                // Widths go to the serial number, date, invoice number, party name and address
                // columns, indices 0 to 4.
                GV.Columns[0].Width = 50;
                GV.Columns[1].Width = 90;
                GV.Columns[2].Width = 120;
                GV.Columns[3].Width = 270;
                GV.Columns[4].Width = 270;
                // Right alignment runs from index 6 (GSTIN) through 24 (Grand_Total), for both
                // cells and headers.
                GV.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[11].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[12].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[13].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[14].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[15].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[16].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[16].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[17].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[18].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[18].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[19].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[19].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[20].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[20].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[21].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[21].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[22].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[22].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[23].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[23].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[24].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[24].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // TotalAmt runs before gv, and both run after the grid has its new data source.
                TotalAmt();
                gv();
            }
            catch (Exception ex)
            {
                // Every failure in this handler, whether the query, the binding or an out-of-range
                // column index, ends here as an information message.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        
        }
        #endregion

        #region Keypress Event
             /// <summary>
             /// Alt+V, Alt+P and Alt+R press the view, print and refresh buttons through
             /// PerformClick, so the shortcuts run the same handlers and permission checks as a
             /// mouse click.
             /// </summary>
             private void Frm_SaleTaxRegister_KeyUp(object sender, KeyEventArgs e)
            {
            if (e.Alt == true && e.KeyCode == Keys.V)
            {
                btnView.PerformClick();
            }
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                btnPrint.PerformClick();
            }
            if (e.Alt == true && e.KeyCode == Keys.R)
            {
                btnRefresh.PerformClick();
            }
            // Escape resets isOpened, disposes this form, then blanks the shared form-name label
            // that the permission checks read.
            if (e.KeyCode == Keys.Escape)
            {
                isOpened = false;
                this.Dispose();
                // This runs after Dispose, which works because the label is reached through
                // clsConnection and not through this form.
                clsConnection.MDIR.lblFormName.Text = "";

            }
        }
        #endregion

        #region Refrsh Button
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            clear();
        }
        #endregion

        #region Clear
        /// <summary>
        /// Resets the screen to its starting state: party fields cleared, the tax, CGST, SGST, IGST
        /// and grand totals shown as 0, both date pickers set to today, and the grid unbound.
        /// </summary>
        public void clear()
        {
            // Only the supplier code and name boxes are passed in. An empty code afterwards makes
            // the next view list all parties.
            objVal.ClearAllControls(txtSupplierCode, txtSupplierName);
            tottaxble5per.Text = Convert.ToString(0);
            txtTot5perTax.Text = Convert.ToString(0);
            txtTot12perTax.Text = Convert.ToString(0);
            tottaxble12per.Text = Convert.ToString(0);
            tottaxble18per.Text = Convert.ToString(0);
            txtTot18perTax.Text = Convert.ToString(0);
            tottaxble28per.Text = Convert.ToString(0);
            txtTot28perTax.Text = Convert.ToString(0);
            txtTotCGST.Text = Convert.ToString(0);
            txtTotSGST.Text = Convert.ToString(0);
            txtTotIGST.Text = Convert.ToString(0);
            txtGrandTotal.Text = Convert.ToString(0);
            // Both dates are set to today, so a view right after a reset covers a single day.
            FromDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            ToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            GV.DataSource = null;
        }
        #endregion

        #region Form Load Event
        /// <summary>
        /// Running clear on load means the form opens with zeroed totals and today's date range.
        /// </summary>
        private void Frm_SaleTaxRegister_Load(object sender, EventArgs e)
        {
            clear();
        }
        #endregion

        #region Enter function
        /// <summary>
        /// Every key press on the form goes to obj.Enterfunction along with its event arguments.
        /// </summary>
        private void Frm_SaleTaxRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            obj.Enterfunction(e);
        }
        #endregion

        #region Cell Double Cilck
        /// <summary>
        /// Opens a new sale invoice form and passes it the invoice number from the double-clicked
        /// row.
        /// </summary>
        private void GV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The invoice form is created, shown and placed before the row is read. A failure
                // while reading the cell is therefore reported with that form already open.
                clsConnection.Saleinv = new TRANSACTION.Frm_Sale_Invoice();
                clsConnection.Saleinv.Show();
                clsConnection.Saleinv.isOpened = true;
                // These writes change the shared module name and form-name label, so later
                // obj.Permitted calls from this register use the invoice form's values until
                // something sets them again.
                clsConnection.mdlname = "Transaction";
                clsConnection.MDIR.lblFormName.Text = "B2B Sale Invoice";
                clsConnection.Saleinv.Location = new Point(270, 130);
                
                // Cell 2 holds the Invoice No column of the SELECT list. A header double-click
                // gives a row index of -1, which makes this lookup throw into the catch below.
                obj.datatransfer_drildown(GV.Rows[e.RowIndex].Cells[2].Value.ToString(), "Estno");
                

            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message, "Customer Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region Fill Data Grid View GSTIN IGST 0
        /// <summary>
        /// Lists bills that carry SGST but no IGST for the date range, and chkZero picks which
        /// party group is shown. Unlike the view button it does not clear the grid first and
        /// ignores the party code box.
        /// </summary>
        private void btnGSTBills_Click(object sender, EventArgs e)
        {
            try
            {
                 if (obj.Permitted(clsConnection.mdlname,clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                 string s="";

                // Checked keeps parties with a non-empty Vc_PanNo (shown as GSTIN). Unchecked
                // keeps parties whose Vc_PanNo is empty.
                if (chkZero.Checked == true)
                {
                       // The tax tests compare against the text '0.00': rows need a Tot_SGST other
                       // than '0.00' and a TaxTGST equal to '0.00'. The organisation is tested on
                       // both tables, and the date range is inclusive as in the view query.
                       s = "select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% Tax',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_GST'Trade Dis%',p.Packing_Charge'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + clsConnection.orgcode + "' and  p.Tot_SGST !='0.00' AND p.TaxTGST='0.00' AND s.Vc_PanNo!='' and s.Int_OrgId=p.Org_Code and s.Int_OrgId='" + clsConnection.orgcode + "' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc";
                }
                else
                {
                       // Differs from the checked branch only in requiring s.Vc_PanNo to equal the
                       // empty string.
                       s = "select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% Tax',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',p.TaxFree'GST FREE',p.Packing_GST'Trade Dis%',p.Packing_Charge'Trade Dis Amt',p.Other_Charges'Other Charge', p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and s.Int_OrgId=p.Org_Code and p.Org_Code='" + clsConnection.orgcode + "' and p.Tot_SGST !='0.00' AND p.TaxTGST='0.00' and s.Vc_PanNo='' and s.Int_OrgId=p.Org_Code and s.Int_OrgId='" + clsConnection.orgcode + "' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by p.Sale_Date,p.Sale_Bill_No asc";
                    
                }
                

                // The column indices below rely on the same 25-column SELECT list as the view
                // button.
                GridData(s);
                GV.Columns[0].Width = 50;
                GV.Columns[1].Width = 90;
                GV.Columns[2].Width = 120;
                GV.Columns[3].Width = 270;
                GV.Columns[4].Width = 270;
                // Right alignment here starts at index 8, so the GSTIN column (6) and Taxable 5%
                // column (7) keep the grid's default alignment in this view.
                GV.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[11].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[12].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[13].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[14].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[15].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[16].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[16].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[17].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[18].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[18].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[19].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[19].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[20].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[20].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[21].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[21].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[22].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[22].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[23].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[23].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[24].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[24].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The total and gv steps run in the same order as in the view button, after the
                // data and styling are set.
                TotalAmt();
                gv();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion

        #region btnGPrint_Click(Gross Amt Total) Report
        /// <summary>
        /// Opens the tax register report for the date range and filters on rows with zero IGST. The
        /// date check runs before the permission check, so a blank date stops the action without
        /// asking for permission.
        /// </summary>
        private void btnGprint_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result ends the handler, and no report is built.
                if (objVal.CheckBlank("Sale Tax Register", FromDate, ToDate) == true)
                {
                    return;
                }
                if (obj.Permitted(clsConnection.mdlname,clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                frm_Report frm = new frm_Report();
                TorleLix.REPORT.rpt_sale_tax_register cr = new TorleLix.REPORT.rpt_sale_tax_register();

                string selectionFormula = "";
                // With chkZero checked, the report also requires a non-empty party Vc_PanNo.
                // Unchecked, it applies no party filter at all, which differs from the grid, where
                // unchecked means an empty Vc_PanNo.
                if (chkZero.Checked == true)
                {
                    // The organisation test uses clsConnection.OrgId, while the grid queries use
                    // clsConnection.orgcode. Concatenating 0 adds the text =0, so the formula
                    // tests TaxTGST = 0.
                    selectionFormula = "{Report_Sale_Gst_Tax.Org_Code}=" + clsConnection.OrgId + " AND {Report_Sale_Gst_Tax.TaxTGST}=" + 0 + " AND {Mst_Party.Vc_PanNo}<>'' "; 
                    // The date range is written as #MM/dd/yyyy# to #MM/dd/yyyy#, which includes
                    // both ends. InvariantCulture forces '/' as the separator, because the '/' in
                    // a custom format otherwise takes the current culture's date separator.
                    selectionFormula = selectionFormula + " AND {Report_Sale_Gst_Tax.Sale_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                }
                else
                {
                        selectionFormula = "{Report_Sale_Gst_Tax.Org_Code}=" + clsConnection.OrgId + " AND {Report_Sale_Gst_Tax.TaxTGST}=" + 0;
                        selectionFormula = selectionFormula + " AND {Report_Sale_Gst_Tax.Sale_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                    
                }
                
                // Only the first data source connection gets the server, database and credentials
                // from clsConnection.
                cr.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                frm.rptview.ReportSource = cr;

                // The selection formula replaces any formula already stored in the report, so the
                // organisation, tax and date filters built above are the only record filter.
                cr.RecordSelectionFormula = selectionFormula;

                // These parameters take dd/MM/yyyy text, separate from the MM/dd/yyyy dates inside
                // the formula. The report needs parameters named FromDate and ToDate, or
                // SetParameterValue fails into the catch.
                cr.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                cr.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                frm.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion


        #region btnIPrint_Click(IGST 0) Report
        /// <summary>
        /// Opens the same report filtered on rows with zero CGST. chkZero is not read here, so the
        /// Vc_PanNo value never affects this report.
        /// </summary>
        private void btnIPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (objVal.CheckBlank("Sale Tax Register", FromDate, ToDate) == true)
                {
                    return;
                }
                if (obj.Permitted(clsConnection.mdlname,clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                frm_Report frm = new frm_Report();
                TorleLix.REPORT.rpt_sale_tax_register cr = new TorleLix.REPORT.rpt_sale_tax_register();

                // Concatenating 0 gives the text =0, so the filter tests Tot_CGST = 0. The
                // organisation comes from clsConnection.OrgId, as in the other print handler.
                string selectionFormula = "{Report_Sale_Gst_Tax.Org_Code}=" + clsConnection.OrgId + " AND {Report_Sale_Gst_Tax.Tot_CGST}=" + 0;
                // The inclusive date range is built the same culture-independent way as in
                // btnGprint_Click.
                selectionFormula = selectionFormula + " AND {Report_Sale_Gst_Tax.Sale_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                cr.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                frm.rptview.ReportSource = cr;

                cr.RecordSelectionFormula = selectionFormula;

                // The displayed date parameters use dd/MM/yyyy and the current culture's
                // separator, with no InvariantCulture here.
                cr.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                cr.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                frm.Show();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

    }
}
