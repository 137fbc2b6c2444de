/*
 * Lists sale bills with zero SGST and non-zero IGST for the current organisation and date range in
 * the form's grid, and saves the loaded table to a file. btnIGSTBills_Click checks permission,
 * builds the SQL, passes it to GridData, then formats GV's columns by position and calls TotalAmt
 * and gv. btnExporttoexcel_Click writes dt, so its output reflects whatever was loaded last, by
 * this listing or any other. Both handlers catch every exception and show its message instead of
 * letting it propagate.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorleLix.DAL;


namespace TorleLix.REGISTER
{
    public partial class Frm_SaleTaxRegister : Form
    {
        /// <summary>
        /// Each click runs a fresh query, so a change to FromDate or ToDate shows only after
        /// another click.
        /// </summary>
        private void btnIGSTBills_Click(object sender, EventArgs e)
        {
            // Errors from the query, from GridData or from a column index past the result's width
            // all end in the catch below.
            try
            {
                // Only the result "R" blocks the listing; any other value from Permitted lets it
                // run.
                if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    // Returning here leaves GV, dt and the totals exactly as the previous listing
                    // left them.
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Only rows with zero SGST and non-zero IGST are listed, which limits the register
                // to interstate sales. Column order fixes the grid indexes used below: 25 columns,
                // SLNo at 0 through Grand_Total at 24.
                string query = "  select ROW_NUMBER() OVER (ORDER BY p.Sale_Date asc) AS SLNo,convert(varchar(20),p.Sale_Date,103) 'Sale Date',p.Sale_Bill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mobile No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',"
                        + "p.TaxGST_5'5% Tax',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% Tax',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% Tax',"
                        + "p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% Tax',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxTGST'IGST Tax',p.TCS_PER'TCS%',p.TCS_AMT'TCS Amt',"
                        + "p.TaxFree'GST FREE',p.Packing_GST'Trade Dis%',p.Packing_Charge'Trade Dis Amt',p.Other_Charges'Other Charge', "
                        + "p.Grand_Total from Report_Sale_Gst_Tax p,dbo.Mst_Party s where p.Vc_PartyCode=s.LedgCode and p.Tot_SGST ='0.00'  and p.TaxTGST !='0.00'"
                        + " and s.Int_OrgId=p.Org_Code and s.Int_OrgId='" + (clsConnection.orgcode + "").Replace("'", "''") + "' and p.Sale_Date between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "' "
                        + " Order by p.Sale_Date,p.Sale_Bill_No asc";
                // The org code has single quotes doubled before it enters the SQL literal; both
                // dates are sent month first, and since ToString gets no culture, '/' becomes the
                // current culture's date separator. BETWEEN includes both end dates.
                GridData(query);
                // Widths are set only for SLNo, Sale Date, Invoice No and Party Name; the rest
                // keep their defaults.
                GV.Columns[0].Width = 50;
                GV.Columns[1].Width = 90;
                GV.Columns[2].Width = 120;
                GV.Columns[3].Width = 270;

                // Mobile No (5) through Grand_Total (24) are right-aligned. Inserting or removing
                // a column in the SELECT shifts every index here.
                GV.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Aligning both the cell style and the header cell keeps each heading lined up
                // with its values.
                GV.Columns[5].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[6].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[7].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                // From column 9 on, the header is set before the cell style; the two settings are
                // independent, so the order has no effect.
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
                // Column 24 is the last the SELECT returns; if the result ever had fewer columns,
                // the indexer would throw ArgumentOutOfRangeException and the catch would report
                // it.
                GV.Columns[24].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // These run after the grid has been refilled, so they see the new result.
                TotalAmt();
                gv();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Needs an earlier listing to have filled GV; the row check below is the only guard.
        /// </summary>
        private void btnExporttoexcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Export goes ahead only when the grid has at least one row; an empty result shows
                // a message instead.
                if (GV.Rows.Count > 0)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    // The filter only offers the .xls name; the content is decided by WriteXml.
                    sfd.Filter = "Excel 2003 Documents (*.xls)|*.xls";
                    // Cancelling the dialog writes nothing and shows no message.
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // The file holds dt as XML without a schema, not as a binary workbook; the
                        // .xls filter only sets the file name. It writes whatever dt holds, not
                        // the grid's visible rows.
                        dt.WriteXml(sfd.FileName, XmlWriteMode.IgnoreSchema);
                        // Shown only after WriteXml returns; an existing file at that path is
                        // overwritten, and a failed write goes to the catch instead.
                        MessageBox.Show("FILE SAVED");
                    }
                }
                else
                {
                    // Reached before any listing or when the chosen dates matched no IGST bills,
                    // since either leaves GV with no rows.
                    MessageBox.Show("Invalid Selection", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            } 
            catch (Exception ex)
            {
                // The exception text is shown as is, so a locked or read-only target path surfaces
                // here.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
