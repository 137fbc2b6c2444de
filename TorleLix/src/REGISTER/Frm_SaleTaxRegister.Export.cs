/*
 * Handles four events of the sale tax register form: saving the loaded table as JSON, a customer
 * lookup when Enter is pressed in the party name box, opening the month-wise Crystal report for
 * the chosen dates, and resetting the open flag on close. Export and report read state that other
 * parts of the form fill (GV, dt, FromDate, ToDate, obj), and export needs GV to hold rows before
 * it writes dt. Exceptions in export and report are caught and shown in a message box.
 */
namespace TorleLix.REGISTER
{
    using CrystalDecisions.CrystalReports.Engine;
    using TorleLix;
    using TorleLix.DAL;
    using TorleLix.REPORT;
    using TorleLix.SIDE_DISPLAY;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Globalization;
    using VALIDATION;

    public partial class Frm_SaleTaxRegister : Form
    {
        /// <summary>
        /// Writes dt, not the grid, so the file holds whatever the table behind the register
        /// currently contains.
        /// </summary>
        private void btnexporttojson_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.GV.Rows.Count != 0)
                {
                    SaveFileDialog dialog = new SaveFileDialog
                    {
                        Filter = "jsondata|*.json"
                    };
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // WriteAllText creates the file or overwrites an existing one at the
                        // chosen path.
                        System.IO.File.WriteAllText(dialog.FileName, Newtonsoft.Json.JsonConvert.SerializeObject(this.dt));
                        MessageBox.Show("FILE SAVED");
                    }
                }
                else
                {
                    MessageBox.Show("Invalid Selection", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void txtSupplierName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts the lookup; every other key types normally.
            if (e.KeyChar == '\r')
            {
                EditSidedisplay display = new EditSidedisplay();
                display.lblSideDisplay.Text = "Party Name";
                clsConnection.status = 101;
                // Doubling single quotes keeps an apostrophe in the typed name from ending the SQL
                // literal; a null Text becomes empty, giving LIKE '%%', which matches every
                // customer.
                string partyName = (this.txtSupplierName.Text ?? string.Empty).Replace("'", "''");
                // Lists only rows with Int_Dflag=0 and Party_Type 'Customer' for the current
                // OrgId, sorted by name.
                this.obj.RetrieveDataListView("select Int_PartyId,Vc_PartyName,Vc_Address,LedgCode,Vc_MobNo,Vc_PanNo from Mst_Party where Int_Dflag=0 and Party_Type='Customer' and Int_OrgId='" + TorleLix.DAL.clsConnection.OrgId + "' and Vc_PartyName like '%" + partyName + "%' order by Vc_PartyName asc", display.LV, 6);
                // Columns 1 and 4 get zero width, so they stay in the items but are hidden;
                // indexes up to 6 are set, so the list must have at least seven columns or this
                // throws.
                display.LV.Columns[1].Width = 0;
                display.LV.Columns[2].Width = 250;
                display.LV.Columns[3].Width = 250;
                display.LV.Columns[4].Width = 0;
                display.LV.Columns[5].Width = 110;
                display.LV.Columns[6].Width = 150;
                // With no matches the display form is created but never shown.
                if (display.LV.Items.Count != 0)
                {
                    display.Show();
                    // Selecting the first row and focusing the list lets the keyboard move through
                    // matches at once.
                    display.LV.Items[0].Selected = true;
                    display.LV.Focus();
                }
            }
        }

        private void btnMontwise_Click(object sender, EventArgs e)
        {
            try
            {
                // Continues only when CheckBlank returns false for the form title and both date
                // pickers.
                if (!this.objVal.CheckBlank("Sale Tax Register", this.FromDate, this.ToDate))
                {
                    if (this.obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) != "R")
                    {
                        frm_Report report = new frm_Report();
                        rpt_sale_tax_register_Mont_Wise monthWiseReport = new rpt_sale_tax_register_Mont_Wise();
                        // Crystal date literals go between # signs and are written month first
                        // with the invariant culture, so the 3rd of April becomes #04/03/yyyy#
                        // whatever the machine's regional settings.
                        string[] formulaParts = new string[] { "{Report_Sale_Gst_Tax.Org_Code}=", TorleLix.DAL.clsConnection.OrgId, " AND {Report_Sale_Gst_Tax.Sale_Date} in #", this.FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), "# to #", this.ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture), "#" };
                        string selectionFormula = string.Concat(formulaParts);
                        // Points the report's first data source at the program's server and
                        // database with the stored credentials.
                        monthWiseReport.DataSourceConnections[0].SetConnection(TorleLix.DAL.clsConnection.server, TorleLix.DAL.clsConnection.ConnectDB, TorleLix.DAL.clsConnection.ConnectDB_User, TorleLix.DAL.clsConnection.ConnectDB_Pass);
                        report.rptview.ReportSource = monthWiseReport;
                        monthWiseReport.RecordSelectionFormula = selectionFormula;
                        // The parameters get day-first text, so the 3rd of April is 03/04/yyyy;
                        // with no culture argument the '/' becomes the current culture's date
                        // separator.
                        monthWiseReport.SetParameterValue("FromDate", this.FromDate.Value.ToString("dd/MM/yyyy"));
                        monthWiseReport.SetParameterValue("ToDate", this.ToDate.Value.ToString("dd/MM/yyyy"));
                        report.Show();
                    }
                    else
                    {
                        MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Frm_SaleTaxRegister_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, so the flag is false afterwards however the form was shut.
            this.isOpened = false;
        }
    }
}
