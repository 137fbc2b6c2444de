/*
 * Supports a purchase tax register form. Closing it clears the shared isOpened flag. Pressing
 * Enter in the supplier box fills a side display with matching dealer parties. The form's table dt
 * can be exported to an XML or JSON file, but only when the grid GV has rows. A month-wise Crystal
 * report is opened, filtered by organisation and the FromDate–ToDate range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TorleLix.DAL;
using VALIDATION;
using TorleLix.REPORT;
using CrystalDecisions.Windows.Forms;
using TorleLix.SIDE_DISPLAY;
using System.Data;
using System.Globalization;

namespace TorleLix.REGISTER
{
    public partial class Frm_Puchase_Tax_Register:Form
    {
        private void panelEx1_Click(object sender, EventArgs e)
        {

        }
        private void label17_Click(object sender, EventArgs e)
        {
            // Clears isOpened and the main window's form-name label before closing; FormClosed
            // clears isOpened again on every other close path.
            isOpened = false;
            clsConnection.MDIR.lblFormName .Text = "";
            this.Close();
        }
        private void txtSupplierName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is carriage return, so only Enter starts the lookup.
            if (e.KeyChar == (char)13)
            {
                EditSidedisplay SD = new EditSidedisplay();
                SD.lblSideDisplay.Text = "Party Name";
                clsConnection.status = 98;

                // Doubling single quotes keeps a name like O'Neil inside the SQL literal as
                // O''Neil. The surrounding % signs match the typed text anywhere in the party
                // name, limited to Dealer rows of the current organisation where Int_Dflag is 0.
                obj.RetrieveDataListView("select Int_PartyId,Vc_PartyName,Vc_Address,LedgCode,Vc_MobNo,Vc_PanNo from Mst_Party where Int_Dflag=0 and Party_Type='Dealer' and Int_OrgId='" + clsConnection.OrgId + "' and Vc_PartyName like '%" + this.txtSupplierName.Text.Replace("'", "''") + "%' order by Vc_PartyName asc", SD.LV, 6);


                // A width of 0 hides columns 1 and 4, while the other columns get fixed widths.
                SD.LV.Columns[1].Width = 0;
                SD.LV.Columns[2].Width = 250;
                SD.LV.Columns[3].Width = 250;
                SD.LV.Columns[4].Width = 0;
                SD.LV.Columns[5].Width = 110;
                SD.LV.Columns[6].Width = 150;

                // An empty result shows nothing and gives no message; otherwise the first row is
                // selected and focused so Enter or arrows work at once.
                if (SD.LV.Items.Count > 0)
                {
                    SD.Show();
                    SD.LV.Items[0].Selected = true;
                    SD.LV.Focus();
                }
            }
        }
        private void btnExporttoexcel_Click(object sender, EventArgs e)
        {
            
                try
                {
                    // The check is on the grid's row count, while the data written comes from dt.
                    if (GV.Rows.Count != 0)
                    {


                        SaveFileDialog fileDialog = new SaveFileDialog();
                        fileDialog.Filter = "Excel 2003 Documents (*.xls)|*.xls";
                        if (fileDialog.ShowDialog() == DialogResult.OK)
                        {
                            // Writes dt's rows as XML without a schema under the chosen name; the
                            // .xls filter only sets the extension offered in the dialog.
                            dt.WriteXml((fileDialog.FileName), XmlWriteMode.IgnoreSchema);
                            MessageBox.Show("FILE SAVED");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Invalid Selection", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    // Any failure while choosing or writing the file ends up here as a message,
                    // and nothing else happens.
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            

        }

        private void btnexporttojson_Click(object sender, EventArgs e)
        {
            try
            {
                if (GV.Rows.Count != 0)
                {


                    SaveFileDialog fileDialog = new SaveFileDialog();
                    fileDialog.Filter = "jsondata|*.json";
                    if (fileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The listed table as a JSON array of rows.
                        System.IO.File.WriteAllText(fileDialog.FileName, Newtonsoft.Json.JsonConvert.SerializeObject(dt));
                        MessageBox.Show("FILE SAVED");
                    }
                }
                else
                {
                    MessageBox.Show("Invalid Selection", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnexporttojson_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the button's colour changes here; the export itself runs from the Click
            // handler.
            this.btnexporttojson.BackColor = System.Drawing.Color.AliceBlue;
        }
        private void btnMontwise_Click(object sender, EventArgs e)
        {
           
                try
                {
                    // A true result from CheckBlank on the two date pickers ends the handler
                    // before any report object is built.
                    if (objVal.CheckBlank("Purchase GST Register", FromDate, ToDate))
                    {
                        return;
                    }


                    // A permission of "R" for this module and form blocks the report.
                    if (obj.Permitted(clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text) == "R")
                    {
                        System.Windows.Forms.MessageBox.Show("You are not authenticated to perform this operation", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    

                    frm_Report objf = new frm_Report();
                    rpt_purchase_tax_register_MonthWise objRPT = new rpt_purchase_tax_register_MonthWise();


                    // The organisation id is joined into the Crystal record-selection formula
                    // without quotes.
                    string str = "{Report_PurchaseGST_Tax.Org_Code}=" + clsConnection.OrgId;

                    // Dates go into Crystal # literals as month/day/year with the invariant
                    // culture, so the fifth day of March becomes #03/05/…#. The in … to … form
                    // includes both end dates.
                    str = str + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                    // The database login is set on the report's first connection before the viewer
                    // gets the report.
                    objRPT.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB,
                clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);

                    objf.rptview.ReportSource = objRPT;
                    objRPT.RecordSelectionFormula = str;

                    // The parameters use day/month/year in the current culture, so the fifth of
                    // March shows as 05/03/…, unlike the formula.
                    objRPT.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                    objRPT.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));

                    objf.Show();
                

            }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        private void Frm_Puchase_Tax_Register_FormClosed(object sender, FormClosedEventArgs e)
        {
            isOpened = false;
        }
    }
}
