/*
 * Shows a purchase GST register for one tax slab in a Crystal Reports viewer. The slab combo picks
 * one of five report classes, and the type combo picks how the IGST taxable amount narrows the
 * rows. Each of the fifteen slab and type pairs builds a record selection formula from the slab
 * columns, the organisation id and an inclusive ReceiveDate range. It then points the report's
 * first data source at the server and credentials held in DAL.clsConnection and sets the FromDate
 * and ToDate parameters. Only then does it show a new frm_Report window.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using TorleLix.REPORT;

namespace TorleLix.REGISTER
{
    public partial class Frm_Puchase_Tax_Register : Form
    {
        /// <summary>
        /// Upper bound of the range. Its Value goes into the formula as the end of the inclusive
        /// ReceiveDate range and into the report's ToDate parameter.
        /// </summary>
        public DateTimePicker ToDate;
        /// <summary>
        /// Lower bound of the range, used the same way as ToDate for the start of the range and the
        /// FromDate parameter.
        /// </summary>
        public DateTimePicker FromDate;
        /// <summary>
        /// Its Text chooses the slab and the report class. Only the exact strings "0", "5", "12",
        /// "18" and "28" lead to a report.
        /// </summary>
        internal ComboBox cmbGSTWise;
        /// <summary>
        /// Its Text must be exactly "ALL", "GST" or "IGST". The match is ordinal and case
        /// sensitive, so "gst" or a trailing space matches no branch.
        /// </summary>
        internal ComboBox cmbGSTType;
        /// <summary>
        /// Runs the date check, then the permission check, then the one branch that matches both
        /// combo texts, and ends with the viewer shown. A pair that matches no branch leaves the
        /// click with no window and no message.
        /// </summary>
        private void btngstPrint_Click(object sender, EventArgs e)
        {
            // Any exception raised while loading the report, connecting or setting parameters is
            // caught below and its message shown. The click then ends without a viewer, or with a
            // viewer already shown in part.
            try
            {

                // The range check comes first: when CheckBlank returns true for the two pickers,
                // the click ends before the permission check and before any report object is
                // created.
                if (objVal.CheckBlank("Purchase GST Register", new object[] { FromDate, ToDate }) == true)
                {
                    return;
                }
                // A result of exactly "R" for the current module name and form label ends the
                // click with a message. Any other string lets the report be built.
                if (obj.Permitted(DAL.clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) == "R")
                {
                    MessageBox.Show("You are not authenticated to perform this operation", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                    // One viewer form is made for the whole click, and only a matching branch
                    // gives it a source and shows it.
                    frm_Report f = new frm_Report();
                    // The outer tests are separate ifs, not else-ifs, but each compares the same
                    // Text with a different literal, so at most one slab block runs. Inside it,
                    // the same holds for the type tests.
                    if (cmbGSTWise.Text == "0")
                    {
                        // Slab 0 with ALL keeps rows whose 5, 12, 18 and 28 percent taxable
                        // amounts are all zero. The IGST amount is not tested, so rows with only
                        // an IGST taxable amount are included.
                        if (cmbGSTType.Text == "ALL")
                        {

                            rpt_purchase_GSTWISE0_register rpt = new rpt_purchase_GSTWISE0_register();
                            // Both dates go in month first with the invariant culture, so the
                            // separator is always "/" whatever the machine's regional settings.
                            // For example, day 3 of month 7 becomes #07/03/yyyy#. OrgId is
                            // appended as is, without quotes, and the range keyword "in ... to"
                            // includes both end dates.
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_5_Per}=0 AND  {Report_PurchaseGST_Tax.TaxableGST_12_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_18_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_28_Per}=0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            // The connection is set on the first data source before the viewer
                            // receives the report. Every branch repeats this step with the same
                            // four DAL.clsConnection values.
                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                               // The parameters are passed as day-first strings, unlike the
                               // month-first literals in the formula. Day 3 of month 7 arrives
                               // here as 03/07/yyyy, so the two orders must not be swapped when
                               // this code is edited.
                               rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                                rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                          
                            // The formula and both parameters are already on rpt at this point, so
                            // the viewer opens the report with the selection and values built
                            // above.
                            f.Show();
                        }
                        // GST adds TaxableIGST_Per=0 to the four zero-slab tests, so a row passes
                        // only when every one of these five taxable columns is zero.
                        if (cmbGSTType.Text == "GST")
                        {
                            rpt_purchase_GSTWISE0_register rpt = new rpt_purchase_GSTWISE0_register();
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_5_Per}=0 AND {Report_PurchaseGST_Tax.TaxableIGST_Per}=0 AND  {Report_PurchaseGST_Tax.TaxableGST_12_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_18_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_28_Per}=0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();

                        }
                        // IGST keeps the four zero-slab tests but needs a nonzero IGST amount. GST
                        // and IGST thus split the zero-slab rows by whether the IGST amount is
                        // zero.
                        if (cmbGSTType.Text == "IGST")
                        {
                            rpt_purchase_GSTWISE0_register rpt = new rpt_purchase_GSTWISE0_register();
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_5_Per}=0 AND {Report_PurchaseGST_Tax.TaxableIGST_Per}<>0 AND  {Report_PurchaseGST_Tax.TaxableGST_12_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_18_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_28_Per}=0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();

                        
                          
                        }
                    }
                    // Every slab above zero uses the same pattern. ALL needs only that slab's
                    // column to be nonzero, GST also needs IGST to be zero, and IGST needs IGST to
                    // be nonzero.
                    if (cmbGSTWise.Text == "5")
                    {
                        if (cmbGSTType.Text == "ALL")
                        {

                            rpt_purchase_GSTWISE5_register rpt = new rpt_purchase_GSTWISE5_register();
                            // The 5 slab needs a nonzero 5% taxable amount, whatever the other slabs
                            // hold, so a purchase that spans two slabs appears in both registers.
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_5_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                           rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                                rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                          
                            f.Show();
                        }
                        // The 5 percent rows whose IGST taxable amount is zero.
                        if (cmbGSTType.Text == "GST")
                        {
                            rpt_purchase_GSTWISE5_register rpt = new rpt_purchase_GSTWISE5_register();
                            // With OrgId 3, this gives "{...TaxableGST_5_Per}<>0 AND
                            // {...TaxableIGST_Per}=0 and {...Org_Code}=3 and
                            // {Purchase.ReceiveDate} in #MM/dd/yyyy# to #MM/dd/yyyy#", with the
                            // picker dates filled in.
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_5_Per}<>0 AND {Report_PurchaseGST_Tax.TaxableIGST_Per}=0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();

                        }
                        // The 5 percent rows that also carry a nonzero IGST taxable amount.
                        // Together with the GST branch above, they cover the ALL selection split
                        // on the IGST amount.
                        if (cmbGSTType.Text == "IGST")
                        {
                            rpt_purchase_GSTWISE5_register rpt = new rpt_purchase_GSTWISE5_register();
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_5_Per}<>0 AND {Report_PurchaseGST_Tax.TaxableIGST_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();
                        }
                    }
                    // The 12 percent slab uses its own report class but the same connection,
                    // parameters and show sequence as the other slabs.
                    if (cmbGSTWise.Text == "12")
                    {
                        if (cmbGSTType.Text == "ALL")
                        {

                            rpt_purchase_GSTWISE12_register rpt = new rpt_purchase_GSTWISE12_register();
                            // The 12 slab needs a nonzero 12% taxable amount.
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_12_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                             rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                                rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                          
                            f.Show();
                        }
                        // The 12 percent GST selection lists the IGST test first. The order of the
                        // AND terms does not change which rows pass.
                        if (cmbGSTType.Text == "GST")
                        {
                            rpt_purchase_GSTWISE12_register rpt = new rpt_purchase_GSTWISE12_register();
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableIGST_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_12_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();

                        }
                        // The 12 percent rows with both a nonzero IGST amount and a nonzero 12
                        // percent amount.
                        if (cmbGSTType.Text == "IGST")
                        {
                            rpt_purchase_GSTWISE12_register rpt = new rpt_purchase_GSTWISE12_register();
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableIGST_Per}<>0 AND {Report_PurchaseGST_Tax.TaxableGST_12_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();
                        }
                    }
                    // The 18 percent slab is chosen by the exact text "18" and uses the 18 slab
                    // report class.
                    if (cmbGSTWise.Text == "18")
                    {
                        if (cmbGSTType.Text == "ALL")
                        {

                            rpt_purchase_GSTWISE18_register rpt = new rpt_purchase_GSTWISE18_register();
                            // The 18 slab needs a nonzero 18% taxable amount.
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_18_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                               rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                             rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                                rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                         
                            f.Show();
                        }
                        if (cmbGSTType.Text == "GST")
                        {
                            // Here rpt is declared first and created only after the formula string
                            // is built. The objects and the order of settings on rpt match the
                            // other branches.
                            rpt_purchase_GSTWISE18_register rpt;
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableIGST_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_18_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt = new rpt_purchase_GSTWISE18_register();
                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();

                        }
                        // The 18 percent rows with a nonzero IGST amount. Like the GST branch, it
                        // creates the report after building the formula.
                        if (cmbGSTType.Text == "IGST")
                        {
                            rpt_purchase_GSTWISE18_register rpt;
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableIGST_Per}<>0 AND {Report_PurchaseGST_Tax.TaxableGST_18_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt = new rpt_purchase_GSTWISE18_register();
                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();
                        }
                    }
                    // The 28 percent slab is the last block. A slab text outside the five literals
                    // falls through every block, and the click ends with the viewer form never
                    // shown.
                    if (cmbGSTWise.Text == "28")
                    {
                        if (cmbGSTType.Text == "ALL")
                        {

                            rpt_purchase_GSTWISE28_register rpt = new rpt_purchase_GSTWISE28_register();
                            // The 28 slab needs a nonzero 28% taxable amount.
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableGST_28_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                              rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                                rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                          
                            f.Show();
                        }
                        // The 28 percent rows whose IGST taxable amount is zero.
                        if (cmbGSTType.Text == "GST")
                        {
                            rpt_purchase_GSTWISE28_register rpt = new rpt_purchase_GSTWISE28_register();
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableIGST_Per}=0 AND {Report_PurchaseGST_Tax.TaxableGST_28_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();

                        }
                        // The 28 percent rows with a nonzero IGST amount. The formula, connection,
                        // parameters and Show follow the same order as every earlier branch.
                        if (cmbGSTType.Text == "IGST")
                        {
                            rpt_purchase_GSTWISE28_register rpt = new rpt_purchase_GSTWISE28_register();
                            string recordSelectionFormula = "{Report_PurchaseGST_Tax.TaxableIGST_Per}<>0 AND {Report_PurchaseGST_Tax.TaxableGST_28_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=" + DAL.clsConnection.OrgId + " and {Purchase.ReceiveDate} in #" + FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" + ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                            rpt.DataSourceConnections[0].SetConnection(DAL.clsConnection.server, DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User, DAL.clsConnection.ConnectDB_Pass);
                            f.rptview.ReportSource = rpt;
                            rpt.RecordSelectionFormula = recordSelectionFormula;
                            rpt.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                            rpt.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                            f.Show();

                        

                          
                        }
                    }
                
            }
            catch (Exception ex)
            {
                // Only the exception message is shown, as an information box. The click then
                // returns, and nothing else is logged or rethrown.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
