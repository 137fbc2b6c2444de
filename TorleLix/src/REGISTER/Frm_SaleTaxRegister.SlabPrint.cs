/*
 * Builds a sales GST register as a Crystal report and opens it in a viewer when the print button
 * is clicked. The handler first checks that both date pickers are filled and that the permission
 * lookup for the current form is not "R". It then picks a report class by the slab text in
 * cmbGSTWise and a record filter by the tax type text in cmbGSTType. Every branch takes the same
 * steps: build a selection formula from the organisation code, the slab columns and the date
 * range, point the report's first data connection at the database settings in DAL.clsConnection,
 * attach the report to a new frm_Report, set the FromDate and ToDate parameters and show the
 * viewer. Any exception along the way ends in a message box and is not passed to the caller.
 */
#region

using System;
using System.Windows.Forms;
using System.Globalization;
using CrystalDecisions.CrystalReports.Engine;
using VALIDATION;
using TorleLix.REPORT;

#endregion

namespace TorleLix.REGISTER
{
    public partial class Frm_SaleTaxRegister : Form
    {
        /// <summary>
        /// cmbGSTWise is compared with five slab values, "0", "5", "12", "18" and "28", and each
        /// slab has its own report class. cmbGSTType is compared with "ALL", "GST" and "IGST". The
        /// comparisons are exact and case sensitive. Any other text in either box, including an
        /// empty one, lets control run to the end of the try block, and no report or message is
        /// shown.
        /// </summary>
        private void btngstPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // CheckBlank gets the form caption text and both date pickers. A true result (a
                // blank date) ends the handler before any report object is created.
                if (objVal.CheckBlank("Purchase GST Register",
                    FromDate,
                    ToDate)) return;
                // Permitted receives the module name and the caption label of the main window's
                // current form. Only a result of exactly "R" stops printing. Any other result,
                // including null, lets the handler go on.
                if (
                    obj.Permitted(DAL.clsConnection.mdlname, DAL.clsConnection.MDIR.lblFormName.Text) ==
                    "R")
                {
                    // The message box is captioned with the application's product name, and the
                    // handler returns before any report object is built.
                    MessageBox.Show("You are not authenticated to perform this operation",
                        Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                // One viewer is created before the branches. At most one branch sets its
                // ReportSource and shows it, because each cmbGSTType test compares the same text
                // with a different constant.
                var frm = new frm_Report();
                // Slab "0" keeps only rows where all four slab columns, 5, 12, 18 and 28, are
                // zero. Its three type branches differ only in the condition they put on
                // TaxableIGST_Per.
                if (cmbGSTWise.Text == "0")
                {
                    // ALL sets no condition on TaxableIGST_Per. A row with zero in all four slab
                    // columns and 100 in TaxableIGST_Per passes here and in the IGST branch, but
                    // not in the GST branch.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // This slab uses the same report class for ALL, GST and IGST. Only the
                        // selection formula tells the three apart.
                        var mReport = new REPORT.rpt_Sale_GSTWISE0_register();
                        // OrgId is joined in without quotes, so the formula compares Org_Code with
                        // it as a literal value. Each fragment carries its own spaces so that
                        // tokens stay apart once the pieces are joined. The doubled spaces this
                        // sometimes produces do not change the formula.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" + DAL.clsConnection.OrgId +
                                  " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_5_Per}=0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_12_Per}=0 AND {Report_Sale_Gst_Tax.TaxableGST_18_Per}=0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_28_Per}=0 ";
                        // Each date inside a #...# literal is written month first. Day 5 of month
                        // 4 becomes 04/05 here but 05/04 in the FromDate parameter below. The two
                        // formats serve different readers, so neither one should be changed to
                        // match the other. The invariant culture keeps the "/" of the format whatever the
                        // machine's date separator. "in # to #" includes both end dates. The time
                        // part of the picker value is dropped by the format.
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        // Only the first entry of DataSourceConnections gets the server, database,
                        // user name and password held in DAL.clsConnection. These static values
                        // are read at click time, so the next report picks up any change made to
                        // them before the click.
                        mReport.DataSourceConnections[0].SetConnection(DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB,
                            DAL.clsConnection.ConnectDB_User,
                            DAL.clsConnection.ConnectDB_Pass);
                        // The viewer holds this same report object. The formula and parameters set
                        // on it in the next lines are therefore the ones the viewer uses.
                        frm.rptview.ReportSource = mReport;
                        mReport.RecordSelectionFormula = str;
                        // These parameters use dd/MM/yyyy with no culture given, so "/" becomes
                        // the current culture's date separator. Day 5 of month 4 reads 05/04 under
                        // a slash culture and 05-04 where the separator is a dash.
                        mReport.SetParameterValue("FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        mReport.SetParameterValue("ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        // Show opens the viewer without blocking. The handler returns while the
                        // report stays open, and each further click opens another viewer.
                        frm.Show();
                    }
                    // GST adds TaxableIGST_Per=0 to the slab-0 conditions, so only rows with no
                    // amount in that column are kept.
                    if (cmbGSTType.Text == "GST")
                    {
                        var rpt_Sale_GSTWISE0_Register = new REPORT.rpt_Sale_GSTWISE0_register();
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_5_Per}=0 AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}=0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_12_Per}=0 AND {Report_Sale_Gst_Tax.TaxableGST_18_Per}=0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_28_Per}=0 ";
                        // The date clause starts with a space, so it joins cleanly onto the
                        // trailing space of the fragment before it.
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                        // The connection is set the same way in every branch. Only the report
                        // class and the formula vary from branch to branch.
                        rpt_Sale_GSTWISE0_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB,DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass
                            );
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE0_Register;
                        rpt_Sale_GSTWISE0_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE0_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE0_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    // IGST requires TaxableIGST_Per to be nonzero, so no row can match both GST
                    // and IGST. Wherever that column holds a value, the two branches together
                    // return the same rows as ALL.
                    if (cmbGSTType.Text == "IGST")
                    {
                        var rpt_Sale_GSTWISE0_Register = new REPORT.rpt_Sale_GSTWISE0_register();
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_5_Per}=0 AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}<>0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_12_Per}=0 AND {Report_Sale_Gst_Tax.TaxableGST_18_Per}=0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_28_Per}=0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        rpt_Sale_GSTWISE0_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB,
                            DAL.clsConnection.ConnectDB_User,
                            DAL.clsConnection.ConnectDB_Pass);
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE0_Register;
                        rpt_Sale_GSTWISE0_Register.RecordSelectionFormula = str;
                        // The FromDate and ToDate parameters are set in every branch even though
                        // the formula already limits the dates. They pass the chosen range to the
                        // report as text.
                        rpt_Sale_GSTWISE0_Register.SetParameterValue("FromDate",
                            FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE0_Register.SetParameterValue("ToDate",
                            ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                }

                // A rate of 5 requires TaxableGST_5_Per to be nonzero, whatever the other rates
                // hold, so a sale with amounts at two rates appears under both.
                if (cmbGSTWise.Text == "5")
                {
                    // Under slab 5, ALL requires only the 5 column to be nonzero. Unlike slab 0,
                    // the other slab columns and TaxableIGST_Per are left free.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // Slab 5 has its own report class, rpt_Sale_GSTWISE5_register, which
                        // serves all three tax types.
                        var rpt_Sale_GSTWISE5_Register = new REPORT.rpt_Sale_GSTWISE5_register();
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_5_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        rpt_Sale_GSTWISE5_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB,
                            DAL.clsConnection.ConnectDB_User,
                            DAL.clsConnection.ConnectDB_Pass);
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE5_Register;
                        rpt_Sale_GSTWISE5_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE5_Register.SetParameterValue("FromDate",
                            FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE5_Register.SetParameterValue("ToDate",
                            ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    // GST adds TaxableIGST_Per=0 to the 5-column condition. The IGST branch below
                    // uses <>0 on the same column.
                    if (cmbGSTType.Text == "GST")
                    {
                        var rpt_Sale_GSTWISE5_Register = new REPORT.rpt_Sale_GSTWISE5_register();
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_5_Per}<>0 AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}=0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                        rpt_Sale_GSTWISE5_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass
                            );
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE5_Register;
                        rpt_Sale_GSTWISE5_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE5_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE5_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    // IGST requires a row to be nonzero in both the 5 column and TaxableIGST_Per.
                    // A row with 200 in the 5 column and 0 in TaxableIGST_Per appears under ALL
                    // and GST only.
                    if (cmbGSTType.Text == "IGST")
                    {
                        var rpt_Sale_GSTWISE5_Register = new REPORT.rpt_Sale_GSTWISE5_register();
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_5_Per}<>0 AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                        rpt_Sale_GSTWISE5_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass
                            );
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE5_Register;
                        rpt_Sale_GSTWISE5_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE5_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE5_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                }
                
                

                // A rate of 12 requires the 12 column to be nonzero.
                if (cmbGSTWise.Text == "12")
                {
                    // Slab 12 follows the slab 5 pattern, with TaxableGST_12_Per in place of the 5
                    // column and rpt_Sale_GSTWISE12_register as the report class.
                    if (cmbGSTType.Text == "ALL")
                    {
                        var rpt_Sale_GSTWISE12_Register = new REPORT.rpt_Sale_GSTWISE12_register();
                        // This fragment ends with no trailing space. The appended date clause
                        // begins with one, so the joined text reads "<>0 and
                        // {Report_Sale_Gst_Tax.Sale_Date} in #".
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_12_Per}<>0";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        rpt_Sale_GSTWISE12_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass);
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE12_Register;
                        rpt_Sale_GSTWISE12_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE12_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE12_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    if (cmbGSTType.Text == "GST")
                    {
                        var rpt_Sale_GSTWISE12_Register = new REPORT.rpt_Sale_GSTWISE12_register();
                        // Here the IGST condition comes before the slab condition. The order of
                        // AND terms does not change which rows are kept.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" + DAL.clsConnection.OrgId +
                                  " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}=0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_12_Per}<>0";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                        // The connection is set again on this branch's own report object. Report
                        // objects are never shared between branches or between clicks.
                        rpt_Sale_GSTWISE12_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass
                            );
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE12_Register;
                        rpt_Sale_GSTWISE12_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE12_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE12_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        var rpt_Sale_GSTWISE12_Register = new REPORT.rpt_Sale_GSTWISE12_register();
                        // IGST keeps rows that are nonzero in both TaxableIGST_Per and the 12
                        // column. A row nonzero only in the 12 column falls under ALL and GST.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" + DAL.clsConnection.OrgId +
                                  " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}<>0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_12_Per}<>0";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";

                        rpt_Sale_GSTWISE12_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass
                            );
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE12_Register;
                        rpt_Sale_GSTWISE12_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE12_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE12_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                }
                
                // A rate of 18 requires the 18 column to be nonzero.
                if (cmbGSTWise.Text == "18")
                {
                    // Slab 18 applies the same three filters to TaxableGST_18_Per and uses
                    // rpt_Sale_GSTWISE18_register.
                    if (cmbGSTType.Text == "ALL")
                    {
                        // In the 18 branches the formula is built before the report object is
                        // created. str is a plain string, so this order has no effect on the
                        // result.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_18_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        var rpt_Sale_GSTWISE18_Register = new REPORT.rpt_Sale_GSTWISE18_register();
                        rpt_Sale_GSTWISE18_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass);
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE18_Register;
                        rpt_Sale_GSTWISE18_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE18_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE18_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    if (cmbGSTType.Text == "GST")
                    {
                        // GST adds TaxableIGST_Per=0, which leaves out 18-slab rows that carry an
                        // integrated tax amount.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}=0 AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_18_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        var rpt_Sale_GSTWISE18_Register = new REPORT.rpt_Sale_GSTWISE18_register();
                        rpt_Sale_GSTWISE18_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass);

                        frm.rptview.ReportSource = rpt_Sale_GSTWISE18_Register;
                        rpt_Sale_GSTWISE18_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE18_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE18_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        // IGST requires both TaxableIGST_Per and the 18 column to be nonzero. A
                        // row with 0 in TaxableIGST_Per and 50 in the 18 column is left out here
                        // but appears under ALL and GST.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" + DAL.clsConnection.OrgId +
                                  " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}<>0 AND " +
                                  "{Report_Sale_Gst_Tax.TaxableGST_18_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        var rpt_Sale_GSTWISE18_Register = new REPORT.rpt_Sale_GSTWISE18_register();
                        rpt_Sale_GSTWISE18_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass);
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE18_Register;
                        rpt_Sale_GSTWISE18_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE18_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE18_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                }
                
                
                // A rate of 28 requires the 28 column to be nonzero.
                if (cmbGSTWise.Text == "28")
                {
                    // Slab 28 applies the same three filters to TaxableGST_28_Per and uses
                    // rpt_Sale_GSTWISE28_register.
                    if (cmbGSTType.Text == "ALL")
                    {
                        var rpt_Sale_GSTWISE28_Register = new REPORT.rpt_Sale_GSTWISE28_register();
                        // Only Org_Code, the 28 column and the appended date range limit the rows
                        // here. Rows are kept whatever the other slab columns or TaxableIGST_Per
                        // hold.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" +
                                  DAL.clsConnection.OrgId + " AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_28_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        rpt_Sale_GSTWISE28_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass
                            );
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE28_Register;
                        rpt_Sale_GSTWISE28_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE28_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE28_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    if (cmbGSTType.Text == "GST")
                    {
                        var rpt_Sale_GSTWISE28_Register = new REPORT.rpt_Sale_GSTWISE28_register();
                        // GST adds TaxableIGST_Per=0 in front of the 28-column condition.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" + DAL.clsConnection.OrgId +
                                  " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}=0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_28_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        rpt_Sale_GSTWISE28_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass);
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE28_Register;
                        rpt_Sale_GSTWISE28_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE28_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE28_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        frm.Show();
                    }
                    if (cmbGSTType.Text == "IGST")
                    {
                        var rpt_Sale_GSTWISE28_Register = new REPORT.rpt_Sale_GSTWISE28_register();
                        // IGST requires TaxableIGST_Per and the 28 column both to be nonzero, so
                        // this branch and the GST branch never return the same row.
                        var str = "{Report_Sale_Gst_Tax.Org_Code}=" + DAL.clsConnection.OrgId +
                                  " AND " +
                                  "{Report_Sale_Gst_Tax.TaxableIGST_Per}<>0 AND " +
                                  " {Report_Sale_Gst_Tax.TaxableGST_28_Per}<>0 ";
                        str = str + " and {Report_Sale_Gst_Tax.Sale_Date} in #" +
                              FromDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# to #" +
                              ToDate.Value.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
                        rpt_Sale_GSTWISE28_Register.DataSourceConnections[0].SetConnection(
                            DAL.clsConnection.server,
                            DAL.clsConnection.ConnectDB, DAL.clsConnection.ConnectDB_User,DAL.clsConnection.ConnectDB_Pass
                            );
                        frm.rptview.ReportSource = rpt_Sale_GSTWISE28_Register;
                        rpt_Sale_GSTWISE28_Register.RecordSelectionFormula = str;
                        rpt_Sale_GSTWISE28_Register.SetParameterValue(
                            "FromDate", FromDate.Value.ToString("dd/MM/yyyy"));
                        rpt_Sale_GSTWISE28_Register.SetParameterValue(
                            "ToDate", ToDate.Value.ToString("dd/MM/yyyy"));
                        // This is the last branch. If neither combo text matched any tested value,
                        // control reaches the end of the try block with nothing shown.
                        frm.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                // This catch handles any exception from the try block, whether it comes from
                // Permitted, loading a report class, setting the connection or a parameter, or
                // showing the viewer. The message is shown in an information box and the handler
                // ends normally. A viewer created before the failure stays unshown.
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
