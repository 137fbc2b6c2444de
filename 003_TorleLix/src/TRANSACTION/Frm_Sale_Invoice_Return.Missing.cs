using System;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.REPORT;

namespace TorleLix.TRANSACTION
{
    public partial class Frm_Sale_Invoice_Return : Form
    {
        /// <summary>
        /// Asks before printing, then shows the saved return in the report viewer, as the other
        /// sale screens print their bills.
        /// </summary>
        private void Print()
        {
            try
            {
                if (MessageBox.Show("Are you sure to Print this Sale Return ?", "PRINT CONFIRMATION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    frm_Report rptfrm = new frm_Report();
                    rpt_SaleReturnPrint rptdoc = new rpt_SaleReturnPrint();
                    string sele = "{SaleReturn.Sale_Bill_No}='" + txtEstimateNo.Text.Replace("'", "''") + "' and {SaleReturn.Org_Code}=" + clsConnection.OrgId;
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
