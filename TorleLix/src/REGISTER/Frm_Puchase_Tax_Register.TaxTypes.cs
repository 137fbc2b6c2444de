/*
 * Lists and prints purchase GST register entries for the current organisation over the range
 * picked in FromDate and ToDate. Each handler shown asks obj.Permitted about the module and form
 * named in clsConnection and stops with a message when the answer is "R"; the print handlers first
 * stop when objVal.CheckBlank returns true. The grid path builds a SQL query joining
 * Report_PurchaseGST_Tax, Mst_Party and Purchase, passes it to GridData and then formats GV by
 * column position, so the SELECT list order and the formatting code must change together. The
 * print paths instead open frm_Report over a Crystal report filtered by a record selection
 * formula. Exceptions are caught and shown in a message box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using TorleLix.DAL;
using TorleLix.REPORT;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Net.Mail;

using System.Drawing.Imaging;
using System.Globalization;

using DataTable = System.Data.DataTable;


namespace TorleLix.REGISTER
{
    public partial class Frm_Puchase_Tax_Register : Form
    {
         
        /// <summary>
        /// Fills GV with the purchase bills whose IGST tax is not '0.00', numbered 1, 2, 3 in order
        /// of receive date, then formats the amount columns and calls TotalAmt and gv.
        /// </summary>
        private void btnIGSTBills_Click(object sender, EventArgs e)
        {
            try
            {
                // A permission of "R" blocks the query before anything touches GV.
                if (obj.Permitted(TorleLix.DAL.clsConnection.mdlname, TorleLix.DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                }
                // Inner joins tie each register row to its party by ledger code and organisation
                // and to its Purchase row by bill number, so a bill missing either match is left
                // out. Dates are displayed as dd/mm/yyyy through CONVERT style 103, while the
                // range is sent as MM/dd/yyyy and BETWEEN includes both end dates. TaxTGST is
                // compared with the text '0.00', so only rows whose IGST tax differs from it
                // appear.
                string qry = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=i.Org_Code and i.Purbill_No=p.PurBill_No and s.LedgCode=I.Vc_PartyCode and p.Org_Code='" + clsConnection.OrgId + "' and  p.TaxTGST !='0.00'   and   I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";
                GridData(qry);
                  
                // Widths are set for indexes 0 to 17 only, serial number through Total SGST; later
                // columns keep the width GV gives them.
                GV.Columns[0].Width = 60;
                GV.Columns[1].Width = 130;
                GV.Columns[2].Width = 120;
                GV.Columns[3].Width = 120;
                GV.Columns[4].Width = 190;
                GV.Columns[5].Width = 257;
                GV.Columns[6].Width = 120;
                GV.Columns[7].Width = 125;
                GV.Columns[8].Width = 80;
                GV.Columns[9].Width = 120;
                GV.Columns[10].Width = 100;
                GV.Columns[11].Width = 120;
                GV.Columns[12].Width = 120;
                GV.Columns[13].Width = 100;
                GV.Columns[14].Width = 100;
                GV.Columns[15].Width = 120;
                GV.Columns[16].Width = 120;
                GV.Columns[17].Width = 160;

                // Indexes 8 to 26 are every amount column of the SELECT list, Taxable 5% through
                // Grand Total, so money lines up on the right. If GV has fewer than 27 columns
                // these indexers throw ArgumentOutOfRangeException, which the catch below reports.
                GV.Columns[8].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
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
                GV.Columns[25].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[25].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[26].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                GV.Columns[26].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // TotalAmt and gv are called only after the grid has been filled and formatted.
                TotalAmt();
                gv();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

 
        private void btnGSTWise_Click(object sender, EventArgs e)
        {
        }

        private void txtTotAmt_TextChanged(object sender, EventArgs e)
        {

        }
         
        /// <summary>
        /// Opens the Crystal purchase tax register for rows whose TaxTGST equals 0, that is without
        /// IGST, for the organisation and invoice-date range; with chkZero checked it also drops
        /// parties whose Vc_PanNo, shown as GSTIN in the grid, is blank.
        /// </summary>
        private void btnGprint_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result from CheckBlank ends the handler before the permission check runs.
                if (objVal.CheckBlank("Purchase GST Register", FromDate, ToDate) == true) { return; }
                if (obj.Permitted(TorleLix.DAL.clsConnection.mdlname, TorleLix.DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                }

                frm_Report f = new frm_Report();
                TorleLix.REPORT.rpt_purchase_tax_register r = new TorleLix.REPORT.rpt_purchase_tax_register();
                string selform;
                // The two branches differ only in the Vc_PanNo test; the date clause is the same
                // in both.
                if (chkZero.Checked == true)
                {
                    // Org_Code goes into the formula unquoted, unlike the quoted value in the
                    // grid's SQL. The date test here uses Pur_Date, the invoice date, whereas the
                    // grid filters on ReceiveDate, so one range can select different bills on
                    // screen and in print.
                    selform = "{Report_PurchaseGST_Tax.TaxTGST}=" + 0 + " and {Report_PurchaseGST_Tax.Org_Code}=" + clsConnection.OrgId + " AND {Mst_Party.Vc_PanNo}<>''";
                    // Dates are written as Crystal # literals in MM/dd/yyyy with the invariant
                    // culture, so the separator stays a slash whatever the machine's culture; the
                    // in ... to range includes both ends.
                    selform = selform + " and {Report_PurchaseGST_Tax.Pur_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                }
                else
                {
                    selform = "{Report_PurchaseGST_Tax.TaxTGST}=" + 0 + " and {Report_PurchaseGST_Tax.Org_Code}=" + clsConnection.OrgId;
                    selform = selform + " and {Report_PurchaseGST_Tax.Pur_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                }
                // The report's first data source is pointed at the server, database and login held
                // in clsConnection, so it reads the same database as the rest of the program.
                r.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                f.rptview.ReportSource = r;
                // Setting the selection formula after ReportSource is fine because the viewer form
                // is not shown until the last step.
                r.RecordSelectionFormula = selform;
                // These parameters carry the range as dd/MM/yyyy text, separate from the
                // MM/dd/yyyy literals used in the selection formula.
                r.SetParameterValue("FromDate",FromDate.Value.ToString("dd/MM/yyyy"));
                r.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Prints the same report for rows whose Tot_SGST equals 0, over the same organisation and
        /// invoice-date range; chkZero is not read here, so no GSTIN test is ever added.
        /// </summary>
        private void btnIPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (objVal.CheckBlank("Purchase GST Register", FromDate, ToDate) == true) { return; }
                if (obj.Permitted(TorleLix.DAL.clsConnection.mdlname, TorleLix.DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                }

                frm_Report f = new frm_Report();
                TorleLix.REPORT.rpt_purchase_tax_register r = new TorleLix.REPORT.rpt_purchase_tax_register();
                // The trailing space before the appended date clause only widens the gap between
                // terms in the formula.
                string selform = "{Report_PurchaseGST_Tax.Tot_SGST}=" + 0 + " and {Report_PurchaseGST_Tax.Org_Code}=" + clsConnection.OrgId + " ";
                selform = selform + " and {Report_PurchaseGST_Tax.Pur_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                // As in btnGprint, the connection is set from clsConnection before the viewer is
                // shown.
                r.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                f.rptview.ReportSource = r;
                r.RecordSelectionFormula = selform;
                // The range is passed again as dd/MM/yyyy text parameters, independent of the
                // filter above.
                r.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                r.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                f.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

      
    }
}
