using System;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.REPORT;

namespace TorleLix.TRANSACTION
{
    /// <summary>
    /// The Act flag and SMS settings Clear() sets, and the job's print.
    /// </summary>
    public partial class Frm_Service_Entry : Form
    {
        bool Act = false;
        // SMS settings and count read by Clear().
        string URL = "";
        string USERID = "";
        string PAASWRD = "";
        string Limit_SMS = "";
        string smscount = "";

        /// <summary>
        /// Asks before printing, then shows the job in the report viewer, as the sale screens
        /// print their bills.
        /// </summary>
        private void Print()
        {
            try
            {
                if (MessageBox.Show("Are you sure to Print this Service Invoice ?", "PRINT CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frm_Report rptfrm = new frm_Report();
                    rpt_ServicePrint rptdoc = new rpt_ServicePrint();
                    string sele = "{Hd_Service.Service_Job_No}='" + txtEstimateNo.Text.Replace("'", "''") + "' and {Hd_Service.Org_Code}=" + clsConnection.OrgId;
                    rptdoc.DataSourceConnections[0].SetConnection(clsConnection.server, clsConnection.ConnectDB, clsConnection.ConnectDB_User, clsConnection.ConnectDB_Pass);
                    rptfrm.rptview.ReportSource = rptdoc;
                    rptdoc.RecordSelectionFormula = sele;
                    rptfrm.Show();
                    clsConnection.MDIR.WindowState = FormWindowState.Minimized;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
