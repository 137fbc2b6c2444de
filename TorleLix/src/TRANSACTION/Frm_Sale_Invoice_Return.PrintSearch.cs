using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;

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

        /// <summary>
        /// Enter in View's search box lists the saved returns whose bill number, customer name or
        /// mobile number holds the text; the side display loads the one picked for update.
        /// </summary>
        private void txtSearchEstNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                EditSidedisplay SD = new EditSidedisplay();
                SD.lblSideDisplay.Text = "Sale Bill No";
                obj.RetrieveDataListView("select S.Sale_Bill_No,convert(varchar(20),S.Sale_Date,103),C.Vc_PartyName,C.Vc_MobNo from SaleReturn S,Mst_Party C where S.Org_Code=@Org" +
                    " and S.Org_Code=C.Int_OrgId and S.Cust_Code=C.LedgCode and (C.Vc_PartyName like @Search or C.Vc_MobNo like @Search or S.Sale_Bill_No like @Search) order by S.Sale_Id desc",
                    SD.LV, 4, new SqlParameter("@Org", clsConnection.OrgId), new SqlParameter("@Search", "%" + txtSearchEstNo.Text + "%"));
                clsConnection.status = 86;
                if (SD.LV.Items.Count != 0)
                {
                    SD.Show();
                    SD.LV.Items[0].Selected = true;
                    SD.LV.Focus();
                }
            }
        }

        /// <summary>
        /// Double-click puts a line back into the entry boxes; Enter in the total then replaces
        /// that line instead of adding one.
        /// </summary>
        private void LV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (LV.Items.Count == 0)
                {
                    return;
                }
                txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                txtQty.Text = LV.SelectedItems[0].SubItems[5].Text;
                txtMRate.Text = LV.SelectedItems[0].SubItems[6].Text;
                txtSaleRate.Text = LV.SelectedItems[0].SubItems[7].Text;
                txtDisPer.Text = LV.SelectedItems[0].SubItems[8].Text;
                txtDisAmt.Text = LV.SelectedItems[0].SubItems[9].Text;
                txtStax.Text = LV.SelectedItems[0].SubItems[10].Text;
                txtTotal.Text = LV.SelectedItems[0].SubItems[11].Text;
                txtQty.Focus();
                ctr = LV.SelectedIndices[0];
                LVEdit = true;
            }
            catch (Exception)
            {
            }
        }
    }
}
