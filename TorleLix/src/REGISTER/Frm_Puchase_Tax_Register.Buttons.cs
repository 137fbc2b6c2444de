/*
 * Purchase GST register screen: the GST Bills button builds a SQL query for one organisation and a
 * receive-date range, hands it to GridData, then lays out GV and calls TotalAmt and gv.
 * TotalAmt_28 and gv2 total and style a grid by fixed column positions. Print opens a report
 * filtered by organisation, date range and optionally one supplier. Refresh or Alt+R resets
 * filters, totals and grid, and Escape closes the form. The permission checks read
 * clsConnection.mdlname and the MDI form label, shared statics that the row double-click
 * overwrites when it opens a purchase for drill-down.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using TorleLix.DAL;
using TorleLix.REPORT;
using DevComponents.DotNetBar.Controls;
using VALIDATION;

namespace TorleLix.REGISTER
{
    public partial class Frm_Puchase_Tax_Register : Form
    {
        /// <summary>
        /// Rebuilds the twelve total boxes from GV. It zeroes them first, so calling it again after
        /// a reload does not add onto the previous totals.
        /// </summary>
        public void TotalAmt_28()
        {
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
            // The sums read cells 8 to 11, 13 and 20 by position, so reordering the grid's
            // columns changes which figures land in which box. The 5%, 12% and 18% boxes are reset
            // to 0 but never summed here. With an empty grid every box stays at 0.
            if (GV.Rows.Count > 0)
            {
                for (int i = 0; i < GV.Rows.Count; i++)
                {
                    // Each box's text is its running total: it is parsed back to decimal, the cell
                    // is added, and the sum is written out again. For cell 8 values 100.50 and 200
                    // the box goes 0, then "100.50", then "300.50", because decimal keeps the two
                    // decimal places.
                    tottaxble28per.Text = (Convert.ToDecimal(tottaxble28per.Text) + Convert.ToDecimal(GV.Rows[i].Cells[8].Value)).ToString();
                    txtTot28perTax.Text = (Convert.ToDecimal(txtTot28perTax.Text) + Convert.ToDecimal(GV.Rows[i].Cells[9].Value)).ToString();
                    txtTotCGST.Text = (Convert.ToDecimal(txtTotCGST.Text) + Convert.ToDecimal(GV.Rows[i].Cells[10].Value)).ToString();
                    txtTotSGST.Text = (Convert.ToDecimal(txtTotSGST.Text) + Convert.ToDecimal(GV.Rows[i].Cells[11].Value)).ToString();
                    txtTotIGST.Text = (Convert.ToDecimal(txtTotIGST.Text) + Convert.ToDecimal(GV.Rows[i].Cells[13].Value)).ToString();
                    // Cell 20 feeds the grand total, so the grid must have at least 21 columns or
                    // the indexer throws on the first row.
                    txtGrandTotal.Text = (Convert.ToDecimal(txtGrandTotal.Text) + Convert.ToDecimal(GV.Rows[i].Cells[20].Value)).ToString();
                }
            }
        }

        /// <summary>
        /// Sets fixed widths on columns 0 to 17 and right-aligns columns 8 to 20, so GV needs at
        /// least 21 columns even when it has no rows. Columns 18 to 20 keep whatever width they
        /// already had.
        /// </summary>
        public void gv2()
        {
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

            // Rows are coloured only when data is present. The layout above still runs on an empty
            // grid.
            if (GV.Rows.Count > 0)
            {
                // One style object is built for each colour and shared by every row that matches
                // it. The bold font is derived from the grid's own font.
                DataGridViewCellStyle maroonStyle = new DataGridViewCellStyle();
                maroonStyle.ForeColor = Color.White;
                maroonStyle.BackColor = Color.Maroon;
                maroonStyle.Font = new Font(GV.Font, FontStyle.Bold);
                DataGridViewCellStyle yellowStyle = new DataGridViewCellStyle();
                yellowStyle.ForeColor = Color.Black;
                yellowStyle.BackColor = Color.Yellow;
                yellowStyle.Font = new Font(GV.Font, FontStyle.Bold);


                foreach (DataGridViewRow row in (GV.Rows))
                {
                    // The test compares text, so any value whose text is not exactly "0.00"
                    // colours the row. A DBNull cell gives empty text and counts as non-zero. The
                    // yellow test runs second, so a row with both cells non-zero ends up yellow.
                    if (row.Cells[11].Value.ToString() != "0.00")
                    {
                        row.DefaultCellStyle = maroonStyle;
                    }
                    if (row.Cells[12].Value.ToString() != "0.00")
                    {
                        row.DefaultCellStyle = yellowStyle;
                    }
                }
            }
        }

        private void Frm_Puchase_Tax_Register_KeyUp(object sender, KeyEventArgs e)
        {
            // Shortcuts go through PerformClick, so Alt+V, Alt+P and Alt+R run the same handlers
            // and checks as clicking the buttons.
            if (e.Alt && e.KeyCode == Keys.V)
            {
                this.btnView.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.P)
            {
                this.btnPrint.PerformClick();
            }
            if (e.Alt && e.KeyCode == Keys.R)
            {
                this.btnRefresh.PerformClick();
            }
            // Escape clears isOpened, disposes the form and blanks the MDI label that the
            // permission checks read.
            if (e.KeyCode == Keys.Escape)
            {
                isOpened = false;
                this.Dispose();
                clsConnection.MDIR.lblFormName.Text = "";
            }
        }
        private void Frm_Puchase_Tax_Register_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press on the form is passed to obj.Enterfunction.
            obj.Enterfunction(e);
        }
        /// <summary>
        /// Resets the screen: the supplier and GST filters, all twelve totals to 0, both dates to
        /// today, and the grid.
        /// </summary>
        public void clear()
        {
            objVal.ClearAllControls(cmbGSTType, cmbGSTWise, txtSupplierCode, txtSupplierName);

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
            // Dates are written as day-first text, for example the 5th of March becomes "05/03/…".
            FromDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            ToDate.Text = DateTime.Now.ToString("dd/MM/yyyy");
            GV.DataSource = null;

        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            clear();

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // A true result from CheckBlank on the two dates stops the print before any report
                // is built.
                if (objVal.CheckBlank("Purchase GST Register", FromDate, ToDate))
                    return;
                // A result of "R" from Permitted blocks printing. The lookup uses the current
                // module name and MDI label text, which other forms can change.
                if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // An empty supplier code prints every supplier for the organisation. Otherwise the
                // filter also matches Party_Code.
                if (txtSupplierCode.Text == "")
                {
                    frm_Report reportForm = new frm_Report();
                    TorleLix.REPORT.rpt_purchase_tax_register myRpt = new REPORT.rpt_purchase_tax_register();

                    
                    // Org_Code is compared without quotes, as a number.
                    string filter = "{Report_PurchaseGST_Tax.Org_Code}=" +clsConnection.OrgId;
                    // The date range uses the invariant culture and month-first order, so the
                    // formula reads the same under any regional setting. The 5th of March becomes
                    // #03/05/…# in the formula.
                    filter += " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                    // The report's first data connection is pointed at the application's server,
                    // database and login before the report is shown.
                    myRpt.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                    reportForm.rptview.ReportSource = myRpt;
                    myRpt.RecordSelectionFormula = filter;
                    // The FromDate and ToDate parameters are day-first text, so the 5th of March
                    // is passed as "05/03/…" even though the filter above holds it month-first.
                    myRpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                    myRpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));                    

                    reportForm.Show();
                }
                else
                {
                    frm_Report reportForm = new frm_Report();
                    TorleLix.REPORT.rpt_purchase_tax_register myRpt = new REPORT.rpt_purchase_tax_register();

                    // Single quotes in the supplier code are doubled so the quoted literal stays
                    // intact. For example, A'B becomes 'A''B'.
                    string filter = "{Report_PurchaseGST_Tax.Party_Code}='" + txtSupplierCode.Text.Replace("'", "''") + "'" + " and {Report_PurchaseGST_Tax.Org_Code}=" +  clsConnection.OrgId;                     
                    filter += " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                    myRpt.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                    reportForm.rptview.ReportSource = myRpt;
                    myRpt.RecordSelectionFormula = filter;
                    myRpt.SetParameterValue("FromDate",FromDate.Value.ToString("dd/MM/yyyy"));
                    myRpt.SetParameterValue("ToDate",ToDate.Value.ToString("dd/MM/yyyy"));                    

                    reportForm.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or showing the report appears as an information box,
                // and the register form stays open.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GV_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A new purchase form is created on every double-click and replaces the one held
                // in clsConnection.purchase. It is shown before the drill-down runs, so it stays
                // open if the drill-down throws.
                clsConnection.purchase = new TRANSACTION.Frm_Purchase();
                clsConnection.purchase.Show();
                clsConnection.purchase.isOpened = true;
                // The shared module name and label now read "Transaction" and "Purchase", so later
                // permission checks from this register use those values until something resets
                // them.
                clsConnection.mdlname = "Transaction";
                clsConnection.MDIR.lblFormName.Text = "Purchase";
                clsConnection.purchase.Location = new Point(200, 130);

                // Cell 3 of the clicked row, the invoice number, is passed as the key with the
                // "Purno" field name. Double-clicking the header row gives RowIndex -1, which
                // throws and is reported by the catch below.
                obj.datatransfer_drildown(GV.Rows[e.RowIndex].Cells[3].Value.ToString(), "Purno");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Customer Transaction", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void label24_Click(object sender, EventArgs e)
        {

        }

        private void btnGSTBills_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike Print, this path checks only permission. The dates are read as they
                // stand.
                if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                string str;
                {

                    // chkZero chooses between the two queries. Both keep only rows whose IGST tax
                    // text is '0.00'. Checked keeps parties that have a GSTIN, and unchecked keeps
                    // those with an empty GSTIN.
                    if (chkZero.Checked == true)
                    {
                        // Joins the register view to party master and purchase on party code,
                        // organisation and bill number, and numbers rows (SLNo) by receive date.
                        // Style 103 renders both dates as dd/mm/yyyy. The range bounds are
                        // month-first text literals.
                        str = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=i.Org_Code and i.Purbill_No=p.PurBill_No and s.LedgCode=I.Vc_PartyCode and p.Org_Code='" + clsConnection.OrgId + "' and  p.TaxTGST ='0.00'  AND s.Vc_PanNo!='' and    I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";

                    }
                    else
                    {
                        // Same column list and joins as the checked query. Only the GSTIN
                        // condition differs, so a change to the columns must be made in both
                        // strings.
                        str = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=i.Org_Code and i.Purbill_No=p.PurBill_No and s.LedgCode=I.Vc_PartyCode and p.Org_Code='" + clsConnection.OrgId + "' and  p.TaxTGST ='0.00'   and s.Vc_PanNo ='' and   I.ReceiveDate between '" + FromDate.Value.ToString("MM/dd/yyyy") + "' and '" + ToDate.Value.ToString("MM/dd/yyyy") + "'  Order by I.ReceiveDate asc";

                    }

                }

                // From here on GV is indexed up to column 26, matching the query's 27 columns,
                // SLNo through Grand Total.
                GridData(str);
                // The widths match gv2's. Text columns 0 to 7 stay left-aligned.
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
           
                // Columns 8 to 26 are the amount columns, from Taxable 5% to Grand Total, and are
                // right-aligned.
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
        
                // Totals and row styling run only after the grid has been filled and laid out.
                // These calls are TotalAmt and gv, not TotalAmt_28 and gv2.
                TotalAmt();
                gv();
             
             }
             

                
            catch (Exception ex)
            {
                // Query, layout and totalling errors share this handler, so a grid with fewer
                // columns than expected appears here as an index error message.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
    }
}
