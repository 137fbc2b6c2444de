/*
 * Shows a purchase GST register for the signed-in organisation. btnView_Click checks the user's
 * permission, builds a parameterised query over a receive-date range and an optional supplier
 * code, and GridData binds the result to the grid GV. After binding, the same handler sizes and
 * right-aligns columns by position, TotalAmt sums the numeric columns into the total text boxes,
 * and gv colours rows by their SGST and IGST-taxable cells. Every step after the query reads cells
 * by column index, so those indexes follow the order of the SELECT list. The close handlers reset
 * isOpened and clear DAL.clsConnection.MDIR.lblFormName, the same label the permission check
 * reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using TorleLix.DAL;
using VALIDATION;

namespace TorleLix.REGISTER
{
    public partial class Frm_Puchase_Tax_Register : Form
    {
        private System.ComponentModel.IContainer components = null;
        public ValidateSoft objVal = new ValidateSoft();
        /// <summary>
        /// Used here for the Permitted call in btnView_Click, which is keyed by module name and the
        /// form-name label text.
        /// </summary>
        DAL.clsConnection obj = new DAL.clsConnection();
        /// <summary>
        /// Both close handlers reset this to false just before the form closes.
        /// </summary>
        public bool isOpened = false;
        DataSet ds = new DataSet();
        bool Act = false;
        string msgs = "";
        public Frm_Puchase_Tax_Register()
        {
            InitializeComponent();
        }

        private void Frm_Puchase_Tax_Register_Load(object sender, EventArgs e)
        {
            clear();
        }

     
        /// <summary>
        /// Resets isOpened and clears the shared form-name label before closing, so the next
        /// permission check does not run against this form's name.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
          isOpened = false;
          DAL.clsConnection.MDIR.lblFormName.Text = "";
          this.Close();
          }

        /// <summary>
        /// Does the same three steps as btnClose_Click, so either control leaves the same state
        /// behind.
        /// </summary>
        private void llclose_Click(object sender, EventArgs e)
        {
            isOpened = false;
            DAL.clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
        }

        /// <summary>
        /// Runs the query on the connection held in clsConnection and binds the first result table
        /// to GV, replacing whatever the grid showed before. The caller supplies every parameter
        /// the query text names, and each SqlParameter instance may belong to only one command.
        /// </summary>
        private void GridData(string query, params SqlParameter[] parameters)
        {
            DataSet dsDetails;
            // The adapter is kept in a static field of clsConnection, so it is replaced on every
            // call rather than reused.
            clsConnection._objDataAdapter = new SqlDataAdapter(query, clsConnection._objConnection);
            clsConnection._objDataAdapter.SelectCommand.Parameters.AddRange(parameters);
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards. A SQL error is thrown to the caller.
            clsConnection._objDataAdapter.Fill(dsDetails = new DataSet());
            // Only table 0 is used. The register query returns a single result set.
            dt = dsDetails.Tables[0];
            this.GV.DataSource = dt;
        }

        /// <summary>
        /// Loads the register for the chosen dates and optional supplier, then formats the grid and
        /// fills the totals. Any exception from the query, column indexing or totals ends in the
        /// catch below as a message box.
        /// </summary>
        private void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a return value of "R" blocks the report. Any other value from Permitted
                // lets it run.
                if (obj.Permitted(clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;

                }
                string qry = "";
                List<SqlParameter> parameters = new List<SqlParameter>();
                parameters.Add(new SqlParameter("@OrgId", clsConnection.OrgId));
                // .Date drops the time of day from the pickers, so both bounds are midnight values
                // of the chosen days.
                parameters.Add(new SqlParameter("@FromDate", FromDate.Value.Date));
                parameters.Add(new SqlParameter("@ToDate", ToDate.Value.Date));
                // An empty supplier code means no party filter, so the register covers every party
                // of the organisation in the date range.
                if (txtSupplierCode.Text == "")
                {
                    // Joins the report rows to the party master and to the purchase header on
                    // organisation, bill number and party code, and keeps only rows of @OrgId
                    // whose ReceiveDate falls in the range. Style 103 formats the two dates as
                    // dd/mm/yyyy text, and SLNo numbers the rows in receive-date order. It yields
                    // 27 columns: 0 to 7 are identity and party fields, 8 to 15 are taxable and
                    // tax pairs for the 5, 12, 18 and 28 percent slabs, then 16 CGST, 17 SGST, 18
                    // IGST taxable, 19 IGST tax, 20 to 25 TCS, GST-free and charge fields, and 26
                    // grand total.
                    qry = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=i.Org_Code and i.Purbill_No=p.PurBill_No and s.LedgCode=I.Vc_PartyCode and p.Org_Code=@OrgId and    I.ReceiveDate between @FromDate and @ToDate  Order by I.ReceiveDate asc";
                }
                else
                {
                    // Same query as above with one more condition, p.Party_Code=@PartyCode.
                    qry = "select ROW_NUMBER() OVER (ORDER BY I.ReceiveDate asc) AS SLNo, convert(varchar(20),p.Pur_Date,103)'Invoice Date',convert(varchar(20),I.ReceiveDate,103)'Receive Date',p.PurBill_No'Invoice No',s.Vc_PartyName'Party Name',s.Vc_Address'Address',s.Vc_MobNo'Mob No',s.Vc_PanNo'GSTIN',p.TaxableGST_5_Per'Taxable 5%',p.TaxGST_5'5% GST',p.TaxableGST_12_Per'Taxable 12%',p.TaxGST_12'12% GST',p.TaxableGST_18_Per'Taxable 18%',p.TaxGST_18'18% GST',p.TaxableGST_28_Per'Taxable 28%',p.TaxGST_28'28% GST',p.Tot_CGST'Total CGST',p.Tot_SGST'Total SGST',p.TaxableIGST_Per'IGST Taxable',p.TaxTGST'IGST Tax',p.Freight_GST'TCS%',p.Freight_Ch'TCS Amt',p.TaxFree'GST FREE',p.Packing_Charge'Trade Dis%',p.Packing_GST'Trade Dis Amt', p.Other_Discount'Other Charge', p.Grand_Total'Grand Total' from Report_PurchaseGST_Tax p,Mst_Party s,Purchase I where s.LedgCode=p.Party_Code and p.Org_Code=s.Int_OrgId and I.Org_Code=s.Int_OrgId and p.Org_Code=i.Org_Code and i.Purbill_No=p.PurBill_No and s.LedgCode=I.Vc_PartyCode and p.Org_Code=@OrgId and p.Party_Code=@PartyCode and    I.ReceiveDate between @FromDate and @ToDate  Order by I.ReceiveDate asc";
                    // @PartyCode is added only in this branch, because only this query text refers
                    // to it. The code is passed as typed, with no trimming.
                    parameters.Add(new SqlParameter("@PartyCode", txtSupplierCode.Text));
                }
                // Must run before the column formatting below, which needs the columns created by
                // binding.
                GridData(qry, parameters.ToArray());
                // Widths are set for columns 0 to 17 only. Columns 18 to 26 keep the grid's
                // default width.
                this.GV.Columns[0].Width = 60;
                this.GV.Columns[1].Width = 130;
                this.GV.Columns[2].Width = 120;
                this.GV.Columns[3].Width = 120;
                this.GV.Columns[4].Width = 190;
                this.GV.Columns[5].Width = 257;
                this.GV.Columns[6].Width = 120;
                this.GV.Columns[7].Width = 125;
                this.GV.Columns[8].Width = 80;
                this.GV.Columns[9].Width = 120;
                this.GV.Columns[10].Width = 100;
                this.GV.Columns[11].Width = 120;
                this.GV.Columns[12].Width = 120;
                this.GV.Columns[13].Width = 100;
                this.GV.Columns[14].Width = 100;
                this.GV.Columns[15].Width = 120;
                this.GV.Columns[16].Width = 120;
                this.GV.Columns[17].Width = 160;


                // Columns 8 to 26 are the amount and percentage columns. They are right-aligned in
                // both header and cells, so moving a column in the SELECT list moves its alignment
                // too.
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
             
                // Totals come before colouring, and both read the freshly bound rows.
                TotalAmt();
                gv();
                   }



            catch (Exception ex)
            {
                // Every failure in this handler, including a denied query or a missing column
                // index, is reported with the Information icon, and the grid keeps whatever was
                // bound.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Fills the total boxes from the 27-column register layout. It first resets each box to 0,
        /// then adds every row's cell to the box's current text.
        /// </summary>
        public void TotalAmt()
        {
             // The reset is needed because the loop adds to the text already in each box. Without
             // it, a second View would add the new rows onto the previous totals.
             tottaxble5per.Text=Convert.ToString(0);
             txtTot5perTax.Text=Convert.ToString(0);
             txtTot12perTax.Text=Convert.ToString(0);
             tottaxble12per.Text=Convert.ToString(0);
             tottaxble18per.Text=Convert.ToString(0);
             txtTot18perTax.Text=Convert.ToString(0);
             tottaxble28per.Text=Convert.ToString(0);
             txtTot28perTax.Text=Convert.ToString(0);
             txtTotCGST.Text=Convert.ToString(0);
             txtTotSGST.Text=Convert.ToString(0);
             txtTotIGST.Text=Convert.ToString(0);
             txtGrandTotal.Text=Convert.ToString(0);
            // With no rows, every box stays at 0.
            if (GV.Rows.Count > 0)
            {
                for (int i = 0; i < GV.Rows.Count; i++)
                {
                    // Each step parses the box text, adds the cell and writes it back. For
                    // example, rows holding 100.50 and 200.25 in column 8 give 0, then 100.50,
                    // then 300.75. A DBNull cell makes Convert.ToDecimal throw, and from
                    // btnView_Click that lands in its catch with the boxes only partly summed.
                    tottaxble5per.Text = (Convert.ToDecimal(tottaxble5per.Text) + Convert.ToDecimal(GV.Rows[i].Cells[8].Value)).ToString(); 
                      txtTot5perTax.Text = (Convert.ToDecimal(txtTot5perTax.Text) + Convert.ToDecimal(GV.Rows[i].Cells[9].Value)).ToString();
                      tottaxble12per.Text = (Convert.ToDecimal(tottaxble12per.Text) + Convert.ToDecimal(GV.Rows[i].Cells[10].Value)).ToString(); 
                      txtTot12perTax.Text = (Convert.ToDecimal(txtTot12perTax.Text) + Convert.ToDecimal(GV.Rows[i].Cells[11].Value)).ToString();
                      tottaxble18per.Text = (Convert.ToDecimal(tottaxble18per.Text) + Convert.ToDecimal(GV.Rows[i].Cells[12].Value)).ToString(); 
                      txtTot18perTax.Text = (Convert.ToDecimal(txtTot18perTax.Text) + Convert.ToDecimal(GV.Rows[i].Cells[13].Value)).ToString();
                      tottaxble28per.Text = (Convert.ToDecimal(tottaxble28per.Text) + Convert.ToDecimal(GV.Rows[i].Cells[14].Value)).ToString(); 
                      txtTot28perTax.Text = (Convert.ToDecimal(txtTot28perTax.Text) + Convert.ToDecimal(GV.Rows[i].Cells[15].Value)).ToString();
                      // Columns 16 and 17 hold the CGST and SGST totals.
                      txtTotCGST.Text = (Convert.ToDecimal(txtTotCGST.Text) + Convert.ToDecimal(GV.Rows[i].Cells[16].Value)).ToString();
                      txtTotSGST.Text = (Convert.ToDecimal(txtTotSGST.Text) + Convert.ToDecimal(GV.Rows[i].Cells[17].Value)).ToString();
                      // The IGST box takes column 19, the IGST tax. Column 18, the IGST taxable
                      // amount, is not totalled, and neither are columns 20 to 25.
                      txtTotIGST.Text = (Convert.ToDecimal(txtTotIGST.Text) +Convert.ToDecimal(GV.Rows[i].Cells[19].Value)).ToString();
                      // Column 26 is the grand total.
                      txtGrandTotal.Text = (Convert.ToDecimal(txtGrandTotal.Text) +Convert.ToDecimal(GV.Rows[i].Cells[26].Value)).ToString();
                }
            }
        }

        /// <summary>
        /// Colours whole rows: maroon with white bold text when column 17 (SGST) is not "0.00", and
        /// yellow with black bold text when column 18 (IGST taxable) is not "0.00".
        /// </summary>
        public void gv()
        {
            if (this.GV.Rows.Count > 0)
            {
                // Both styles are built once per call and shared by every row they are assigned
                // to.
                DataGridViewCellStyle maroonStyle = new DataGridViewCellStyle();
                maroonStyle.ForeColor = Color.White;
                maroonStyle.BackColor = System.Drawing.Color.Maroon;
                maroonStyle.Font = new Font(GV.Font, FontStyle.Bold);

                DataGridViewCellStyle yellowStyle = new DataGridViewCellStyle();
                yellowStyle.ForeColor = Color.Black;
                yellowStyle.BackColor = System.Drawing.Color.Yellow;
                yellowStyle.Font = new Font(GV.Font, FontStyle.Bold);

                foreach (DataGridViewRow dRow in this.GV.Rows)
                {
                    // The test compares the cell's text with the string "0.00", not the number. A
                    // zero formatted any other way, or a DBNull, which reads as an empty string,
                    // counts as nonzero.
                    if (dRow.Cells[17].Value.ToString() != "0.00")
                    {
                        dRow.DefaultCellStyle = maroonStyle;
                    }
                    // This check runs after the SGST one, so a row with both values nonzero ends
                    // up yellow.
                    if(dRow.Cells[18].Value.ToString() != "0.00")
                    {
                        dRow.DefaultCellStyle = yellowStyle;
                    }
                }
            }
        }

        /// <summary>
        /// Zeroes every total box and then sums only column 11 of each row into the grand-total
        /// box. All the other boxes stay at 0.
        /// </summary>
        public void TotalAmt_0()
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
            if (GV.Rows.Count > 0)
            {
                for (int i = 0; i < GV.Rows.Count; i++)
                {
                    // Column 11 is the only column read here. In the register query that position
                    // holds the 12% GST amount.
                    txtGrandTotal.Text = (Convert.ToDecimal(txtGrandTotal.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[11].Value)).ToString();
                }
            }
        }
        /// <summary>
        /// Sums one slab from columns 8 and 9, CGST and SGST from 10 and 11, the IGST tax from 13
        /// (12 is the IGST taxable) and the grand total from column 20. These positions match a
        /// narrower single-slab layout, not the 27-column register query.
        /// </summary>
        public void TotalAmt_5()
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
            if (GV.Rows.Count > 0)
            {
                for (int i = 0; i < GV.Rows.Count; i++)
                {
                    // In this layout, columns 8 and 9 go to the 5% boxes. The 12%, 18% and 28%
                    // boxes stay at the 0 set above.
                    tottaxble5per.Text = (Convert.ToDecimal(tottaxble5per.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[8].Value)).ToString();
                    txtTot5perTax.Text = (Convert.ToDecimal(txtTot5perTax.Text) +
                      Convert.ToDecimal(GV.Rows[i].Cells[9].Value)).ToString();
                    txtTotCGST.Text = (Convert.ToDecimal(txtTotCGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[10].Value)).ToString();
                    txtTotSGST.Text = (Convert.ToDecimal(txtTotSGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[11].Value)).ToString();
                    // Column 12 is skipped. The IGST box takes column 13 only.
                    txtTotIGST.Text = (Convert.ToDecimal(txtTotIGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[13].Value)).ToString();
                    txtGrandTotal.Text = (Convert.ToDecimal(txtGrandTotal.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[20].Value)).ToString();
                }
            }
        }
        /// <summary>
        /// Uses the same column positions as TotalAmt_5 (8, 9, 10, 11, 13 and 20), but the slab
        /// pair in columns 8 and 9 goes to the 12% boxes, and the other slab boxes stay at 0.
        /// </summary>
        public void TotalAmt_12()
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
            if (GV.Rows.Count > 0)
            {
                for (int i = 0; i < GV.Rows.Count; i++)
                {
                    tottaxble12per.Text = (Convert.ToDecimal(tottaxble12per.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[8].Value)).ToString();
                    txtTot12perTax.Text = (Convert.ToDecimal(txtTot12perTax.Text) +
                      Convert.ToDecimal(GV.Rows[i].Cells[9].Value)).ToString();
                    txtTotCGST.Text = (Convert.ToDecimal(txtTotCGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[10].Value)).ToString();
                    txtTotSGST.Text = (Convert.ToDecimal(txtTotSGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[11].Value)).ToString();
                    txtTotIGST.Text = (Convert.ToDecimal(txtTotIGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[13].Value)).ToString();
                    txtGrandTotal.Text = (Convert.ToDecimal(txtGrandTotal.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[20].Value)).ToString();
                }
            }
        }
        /// <summary>
        /// Uses the same column positions as TotalAmt_5 and TotalAmt_12, with the slab pair in
        /// columns 8 and 9 going to the 18% boxes. As in those methods, every box is zeroed first,
        /// so repeated calls do not add up.
        /// </summary>
        public void TotalAmt_18()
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
            if (GV.Rows.Count > 0)
            {
                for (int i = 0; i < GV.Rows.Count; i++)
                {
                    tottaxble18per.Text = (Convert.ToDecimal(tottaxble18per.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[8].Value)).ToString();
                    txtTot18perTax.Text = (Convert.ToDecimal(txtTot18perTax.Text) +
                      Convert.ToDecimal(GV.Rows[i].Cells[9].Value)).ToString();
                    txtTotCGST.Text = (Convert.ToDecimal(txtTotCGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[10].Value)).ToString();
                    txtTotSGST.Text = (Convert.ToDecimal(txtTotSGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[11].Value)).ToString();
                    txtTotIGST.Text = (Convert.ToDecimal(txtTotIGST.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[13].Value)).ToString();
                    txtGrandTotal.Text = (Convert.ToDecimal(txtGrandTotal.Text) +
                       Convert.ToDecimal(GV.Rows[i].Cells[20].Value)).ToString();
                }
            }
        }
        }

     }
