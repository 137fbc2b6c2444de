/*
 * Produces a sales tax register, either as a printed report or as totals over a data grid. The
 * print button checks that both dates are filled in and that the user has permission. It then
 * builds a record selection formula from the organisation code, an optional party code and the
 * sale-date range, and opens the report in a viewer form. GridData fills the GV grid from a SQL
 * query. The TotalAmt variants read GV's cells by column position into the total text boxes, and
 * gv/gv2 colour its rows, so they are only meaningful after the grid has been filled. Connection
 * settings, the organisation id and the parent window's form-name label come from static members
 * of clsConnection, which the whole application shares.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using VALIDATION;
using System.Data.SqlClient;
using System.Globalization;
using DevComponents.DotNetBar;
using TorleLix.DAL;
using TorleLix.REPORT;

namespace TorleLix.REGISTER
{
	public partial class Frm_SaleTaxRegister : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Validator used by btnPrint_Click to stop printing when either date picker is blank.
		/// </summary>
		public ValidateSoft objVal = new ValidateSoft();
		clsConnection obj = new clsConnection();
		/// <summary>
		/// Reset to false by both close handlers; it is public, so code outside this class can read
		/// or set it.
		/// </summary>
		public bool isOpened = false;
		DataSet ds = new DataSet();
		bool Act = false;
		String msgs = "";

		#region Constructors
		public Frm_SaleTaxRegister()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Clears the parent window's form-name label before closing; btnPrint_Click passes that
		/// same label to the permission check, so it identifies the active form.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			isOpened = false;
			clsConnection.MDIR.lblFormName.Text = "";
			this.Close();
		}

		/// <summary>
		/// Runs the checks in order (blank dates, then permission) and then builds the same report
		/// in one of two ways, depending on whether a party code was entered; any failure along the
		/// way ends in the message box in the catch block.
		/// </summary>
		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (objVal.CheckBlank("Sale Tax Register", new object[] { FromDate, ToDate }))
				{
					return;
				}
				// Only a result of "R" blocks printing; any other value returned by Permitted lets
				// the report open.
				if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
				{
					MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
					return;
				}
				// An empty party code means no party filter, so every party in the organisation
				// within the date range is reported.
				if (txtSupplierCode.Text == "")
				{
					frm_Report Srview = new frm_Report();
					REPORT.rpt_sale_tax_register doc = new REPORT.rpt_sale_tax_register();

					// Dates go into the formula's #...# literals in month/day/year order,
					// formatted with the invariant culture, so the machine's regional settings
					// cannot change the order or the separator; the fifth of March, for example,
					// becomes 03/05 followed by the year.
					String strSrchFormula = "{Report_Sale_Gst_Tax.Org_Code}=" + clsConnection.OrgId + " AND {Report_Sale_Gst_Tax.Sale_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
					// The report's first data source is pointed at the server, database and
					// credentials held in clsConnection before the viewer shows it.
					doc.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
					Srview.rptview.ReportSource = doc;
					doc.RecordSelectionFormula = strSrchFormula;
					// These display parameters use day/month/year and the current culture, so the
					// "/" becomes that culture's date separator; this differs from the invariant
					// format used in the selection formula.
					doc.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
					doc.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
					// The viewer opens non-modally, so this form stays usable while the report is
					// shown.
					Srview.Show();
				}
				else
				{
					frm_Report Srview = new frm_Report();
					REPORT.rpt_sale_tax_register doc = new REPORT.rpt_sale_tax_register();

					// Single quotes in the party code are doubled so that the code stays inside
					// the quoted string literal; for example, A'B becomes 'A''B'.
					String strSrchFormula = "{Report_Sale_Gst_Tax.Org_Code}=" + clsConnection.OrgId + " AND {Report_Sale_Gst_Tax.Vc_PartyCode}='" + txtSupplierCode.Text.Replace("'", "''") + "' AND {Report_Sale_Gst_Tax.Sale_Date} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
					doc.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
					Srview.rptview.ReportSource = doc;
					doc.RecordSelectionFormula = strSrchFormula;
					doc.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
					doc.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
					Srview.Show();
				}
			}
			catch (Exception ex)
			{
				// Any exception, whether from validation, permission lookup or report loading, is
				// shown as a message, and the form stays open.
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Has the same effect as btnClose_Click: it clears the open flag and the form-name label,
		/// then closes.
		/// </summary>
		private void llclose_Click(object sender, System.EventArgs e)
		{
			isOpened = false;
			clsConnection.MDIR.lblFormName.Text = "";
			this.Close();
		}

		/// <summary>
		/// Resets all twelve total boxes to zero, then fills only the grand total by summing column
		/// 13 across every grid row; all the rate, CGST, SGST and IGST boxes stay at 0.
		/// </summary>
		public void TotalAmt_0()
		{

			tottaxble5per.Text = System.Convert.ToString(0);
			txtTot5perTax.Text = System.Convert.ToString(0);
			txtTot12perTax.Text = System.Convert.ToString(0);
			tottaxble12per.Text = System.Convert.ToString(0);
			tottaxble18per.Text = System.Convert.ToString(0);
			txtTot18perTax.Text = System.Convert.ToString(0);
			tottaxble28per.Text = System.Convert.ToString(0);
			txtTot28perTax.Text = System.Convert.ToString(0);
			txtTotCGST.Text = System.Convert.ToString(0);
			txtTotSGST.Text = System.Convert.ToString(0);
			txtTotIGST.Text = System.Convert.ToString(0);
			txtGrandTotal.Text = System.Convert.ToString(0);
			// With no rows, every box keeps the zero set above.
			if (this.GV.Rows.Count > 0)
			{
				for (int i = 0; i <= GV.Rows.Count - 1; i++)
				{
					// The running total lives in the text box. Each step parses the box, adds the
					// cell value as a decimal and writes the result back. For example, rows of
					// 100.50 and 20 take the box from 0 to 100.50 and then to 120.50. A DBNull
					// cell makes Convert.ToDecimal throw.
					txtGrandTotal.Text = System.Convert.ToString(System.Convert.ToDecimal(txtGrandTotal.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[13].Value));

				}
			}
		}
		/// <summary>
		/// Uses a layout in which each row holds a single rate: column 7 is the taxable amount, 8
		/// the tax, 9 to 11 the CGST, SGST and IGST, and 18 the row total. Here those sums go into
		/// the 5% boxes, while the 12%, 18% and 28% boxes stay at zero.
		/// </summary>
		public void TotalAmt_5()
		{
			tottaxble5per.Text = System.Convert.ToString(0);
			txtTot5perTax.Text = System.Convert.ToString(0);
			txtTot12perTax.Text = System.Convert.ToString(0);
			tottaxble12per.Text = System.Convert.ToString(0);
			tottaxble18per.Text = System.Convert.ToString(0);
			txtTot18perTax.Text = System.Convert.ToString(0);
			tottaxble28per.Text = System.Convert.ToString(0);
			txtTot28perTax.Text = System.Convert.ToString(0);
			txtTotCGST.Text = System.Convert.ToString(0);
			txtTotSGST.Text = System.Convert.ToString(0);
			txtTotIGST.Text = System.Convert.ToString(0);
			txtGrandTotal.Text = System.Convert.ToString(0);
			if (this.GV.Rows.Count > 0)
			{
				for (int i = 0; i <= GV.Rows.Count - 1; i++)
				{
					tottaxble5per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble5per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[7].Value));
					txtTot5perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot5perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[8].Value));
					txtTotCGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotCGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[9].Value));
					txtTotSGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotSGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[10].Value));
					txtTotIGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotIGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[11].Value));
					txtGrandTotal.Text = System.Convert.ToString(System.Convert.ToDecimal(txtGrandTotal.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[18].Value));

				}
			}
		}

		/// <summary>
		/// Follows the same column layout as TotalAmt_5, but columns 7 and 8 are summed into the
		/// 12% taxable and tax boxes instead.
		/// </summary>
		public void TotalAmt_12()
		{
			tottaxble5per.Text = System.Convert.ToString(0);
			txtTot5perTax.Text = System.Convert.ToString(0);
			txtTot12perTax.Text = System.Convert.ToString(0);
			tottaxble12per.Text = System.Convert.ToString(0);
			tottaxble18per.Text = System.Convert.ToString(0);
			txtTot18perTax.Text = System.Convert.ToString(0);
			tottaxble28per.Text = System.Convert.ToString(0);
			txtTot28perTax.Text = System.Convert.ToString(0);
			txtTotCGST.Text = System.Convert.ToString(0);
			txtTotSGST.Text = System.Convert.ToString(0);
			txtTotIGST.Text = System.Convert.ToString(0);
			txtGrandTotal.Text = System.Convert.ToString(0);
			if (this.GV.Rows.Count > 0)
			{
				for (int i = 0; i <= GV.Rows.Count - 1; i++)
				{
					tottaxble12per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble12per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[7].Value));
					txtTot12perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot12perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[8].Value));
					txtTotCGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotCGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[9].Value));
					txtTotSGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotSGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[10].Value));
					txtTotIGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotIGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[11].Value));
					txtGrandTotal.Text = System.Convert.ToString(System.Convert.ToDecimal(txtGrandTotal.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[18].Value));

				}
			}
		}
		/// <summary>
		/// Follows the same column layout as TotalAmt_5, with columns 7 and 8 summed into the 18%
		/// boxes.
		/// </summary>
		public void TotalAmt_18()
		{
			tottaxble5per.Text = System.Convert.ToString(0);
			txtTot5perTax.Text = System.Convert.ToString(0);
			txtTot12perTax.Text = System.Convert.ToString(0);
			tottaxble12per.Text = System.Convert.ToString(0);
			tottaxble18per.Text = System.Convert.ToString(0);
			txtTot18perTax.Text = System.Convert.ToString(0);
			tottaxble28per.Text = System.Convert.ToString(0);
			txtTot28perTax.Text = System.Convert.ToString(0);
			txtTotCGST.Text = System.Convert.ToString(0);
			txtTotSGST.Text = System.Convert.ToString(0);
			txtTotIGST.Text = System.Convert.ToString(0);
			txtGrandTotal.Text = System.Convert.ToString(0);
			if (this.GV.Rows.Count > 0)
			{
				for (int i = 0; i <= GV.Rows.Count - 1; i++)
				{
					tottaxble18per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble18per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[7].Value));
					txtTot18perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot18perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[8].Value));
					txtTotCGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotCGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[9].Value));
					txtTotSGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotSGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[10].Value));
					txtTotIGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotIGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[11].Value));
					txtGrandTotal.Text = System.Convert.ToString(System.Convert.ToDecimal(txtGrandTotal.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[18].Value));

				}
			}
		}
		/// <summary>
		/// Follows the same column layout as TotalAmt_5, with columns 7 and 8 summed into the 28%
		/// boxes.
		/// </summary>
		public void TotalAmt_28()
		{
			tottaxble5per.Text = System.Convert.ToString(0);
			txtTot5perTax.Text = System.Convert.ToString(0);
			txtTot12perTax.Text = System.Convert.ToString(0);
			tottaxble12per.Text = System.Convert.ToString(0);
			tottaxble18per.Text = System.Convert.ToString(0);
			txtTot18perTax.Text = System.Convert.ToString(0);
			tottaxble28per.Text = System.Convert.ToString(0);
			txtTot28perTax.Text = System.Convert.ToString(0);
			txtTotCGST.Text = System.Convert.ToString(0);
			txtTotSGST.Text = System.Convert.ToString(0);
			txtTotIGST.Text = System.Convert.ToString(0);
			txtGrandTotal.Text = System.Convert.ToString(0);
			if (this.GV.Rows.Count > 0)
			{
				for (int i = 0; i <= GV.Rows.Count - 1; i++)
				{
					tottaxble28per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble28per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[7].Value));
					txtTot28perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot28perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[8].Value));
					txtTotCGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotCGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[9].Value));
					txtTotSGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotSGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[10].Value));
					txtTotIGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotIGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[11].Value));
					txtGrandTotal.Text = System.Convert.ToString(System.Convert.ToDecimal(txtGrandTotal.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[18].Value));

				}
			}
		}

		/// <summary>
		/// Sets fixed widths for columns 0 to 17 and right-aligns columns 9 to 18, so the grid must
		/// have at least 19 columns or an ArgumentOutOfRangeException is thrown; it then colours
		/// rows from columns 10 and 11.
		/// </summary>
		public void gv2()
		{
			GV.Columns[0].Width = 60;
			this.GV.Columns[1].Width = 130;
			this.GV.Columns[2].Width = 120;
			this.GV.Columns[3].Width = 120;
			this.GV.Columns[4].Width = 190;
			this.GV.Columns[5].Width = 257;
			this.GV.Columns[6].Width = 120;
			GV.Columns[7].Width = 125;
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
			this.GV.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[10].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[11].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[11].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[12].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[12].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[13].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[13].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[14].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[14].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[15].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[15].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[16].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[16].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[17].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[17].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[18].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.GV.Columns[18].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			if (this.GV.Rows.Count > 0)
			{
				// One maroon style and one yellow style are created per call and shared by every
				// row they are applied to.
				DataGridViewCellStyle maroonStyle = new DataGridViewCellStyle();
				maroonStyle.ForeColor = Color.White;
				maroonStyle.BackColor = Color.Maroon;
				maroonStyle.Font = new Font(this.GV.Font, FontStyle.Bold);
				DataGridViewCellStyle yellowStyle = new DataGridViewCellStyle();
				yellowStyle.ForeColor = Color.Black;
				yellowStyle.BackColor = Color.Yellow;
				yellowStyle.Font = new Font(this.GV.Font, FontStyle.Bold);

				foreach (DataGridViewRow rw in this.GV.Rows)
				{
					// The zero test compares text, so only a cell whose text is exactly 0.00
					// counts as zero; a null cell value throws here.
					if ((rw.Cells[10].Value.ToString() != "0.00"))
					{
						rw.DefaultCellStyle = maroonStyle;
					}
					// Yellow is applied after maroon, so a row that is non-zero in both columns
					// ends up yellow.
					if ((rw.Cells[11].Value.ToString() != "0.00"))
					{
						rw.DefaultCellStyle = yellowStyle;
					}
				}
			}
		}
		/// <summary>
		/// Applies the same maroon and yellow colouring as gv2, but tests columns 16 and 17 and
		/// leaves column widths and alignment unchanged.
		/// </summary>
		public void gv()
		{

			if (this.GV.Rows.Count > 0)
			{
				DataGridViewCellStyle maroonStyle = new DataGridViewCellStyle();
				maroonStyle.ForeColor = Color.White;
				maroonStyle.BackColor = Color.Maroon;
				maroonStyle.Font = new Font(this.GV.Font, FontStyle.Bold);
				DataGridViewCellStyle yellowStyle = new DataGridViewCellStyle();
				yellowStyle.ForeColor = Color.Black;
				yellowStyle.BackColor = Color.Yellow;
				yellowStyle.Font = new Font(this.GV.Font, FontStyle.Bold);

				// A row whose column 17 text is not 0.00 is yellow whatever column 16 holds;
				// maroon shows only when column 16 alone is non-zero.
				foreach (DataGridViewRow rw in this.GV.Rows)
				{
					if ((rw.Cells[16].Value.ToString() != "0.00"))
					{
						rw.DefaultCellStyle = maroonStyle;
					}
					if ((rw.Cells[17].Value.ToString() != "0.00"))
					{
						rw.DefaultCellStyle = yellowStyle;
					}
				}
			}
		}
		/// <summary>
		/// Uses the layout with all rates on one row: columns 7 to 14 are taxable and tax pairs for
		/// 5%, 12%, 18% and 28%, columns 15 to 17 are CGST, SGST and IGST, and column 24 is the row
		/// total, so the grid needs at least 25 columns.
		/// </summary>
		public void TotalAmt()
		{

			tottaxble5per.Text = System.Convert.ToString(0);
			txtTot5perTax.Text = System.Convert.ToString(0);
			txtTot12perTax.Text = System.Convert.ToString(0);
			tottaxble12per.Text = System.Convert.ToString(0);
			tottaxble18per.Text = System.Convert.ToString(0);
			txtTot18perTax.Text = System.Convert.ToString(0);
			tottaxble28per.Text = System.Convert.ToString(0);
			txtTot28perTax.Text = System.Convert.ToString(0);
			txtTotCGST.Text = System.Convert.ToString(0);
			txtTotSGST.Text = System.Convert.ToString(0);
			txtTotIGST.Text = System.Convert.ToString(0);
			txtGrandTotal.Text = System.Convert.ToString(0);
			if (this.GV.Rows.Count > 0)
			{
				for (int i = 0; i <= GV.Rows.Count - 1; i++)
				{
					tottaxble5per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble5per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[7].Value));
					txtTot5perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot5perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[8].Value));
					tottaxble12per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble12per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[9].Value));
					txtTot12perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot12perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[10].Value));
					tottaxble18per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble18per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[11].Value));
					txtTot18perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot18perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[12].Value));
					tottaxble28per.Text = System.Convert.ToString(System.Convert.ToDecimal(tottaxble28per.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[13].Value));
					txtTot28perTax.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTot28perTax.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[14].Value));
					txtTotCGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotCGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[15].Value));
					txtTotSGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotSGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[16].Value));
					txtTotIGST.Text = System.Convert.ToString(System.Convert.ToDecimal(txtTotIGST.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[17].Value));
					txtGrandTotal.Text = System.Convert.ToString(System.Convert.ToDecimal(txtGrandTotal.Text) + System.Convert.ToDecimal(GV.Rows[i].Cells[24].Value));

				}
			}
		}

		/// <summary>
		/// Runs the query exactly as given, through a new adapter stored in the shared
		/// clsConnection._objDataAdapter on the shared connection; Fill opens that connection if it
		/// is closed and returns it to its prior state.
		/// </summary>
		private void GridData(string query)
		{
			clsConnection._objDataAdapter = new SqlDataAdapter(query, clsConnection._objConnection);
			// This local DataSet hides the field of the same name, so the field is never filled
			// here.
			DataSet ds = new DataSet();
			clsConnection._objDataAdapter.Fill(ds);
			// Only the first result set is bound; any further tables the query returns are
			// ignored.
			dt = ds.Tables[0];
			this.GV.DataSource = dt;
		}
	}
}
