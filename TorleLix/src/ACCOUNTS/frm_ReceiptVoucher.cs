/*
 * Drives a Windows Forms screen for entering receipt vouchers against a party's ledger. RefreshAll
 * puts the screen into a blank new-entry state and shows the last saved voucher number and date.
 * Enter-key handlers then look up the party, pick an account ledger whose group depends on the
 * payment mode, and list the opening balance plus unpaid sale invoices that the receipt can be set
 * against. Every database call goes through the shared clsConnection instance. Queries are scoped
 * by the static clsConnection.orgcode or OrgId. The invoice lookup filters on txtPartyCode, so a
 * party must be chosen before it runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorleLix;
using System.Data.SqlClient;
using TorleLix.DAL;
using VALIDATION;


namespace TorleLix.ACCOUNTS
{
    public partial class frm_ReceiptVoucher:Form
    {
        /// <summary>
        /// Database helper shared by every query and lookup on this form; RefreshAll calls
        /// GetConnection on it before anything else loads.
        /// </summary>
        clsConnection obj = new clsConnection();
        string sql;
        public ValidateSoft ObjVal = new ValidateSoft();
        public bool isOpened = false;
        public bool LVEdit = false;
        public int status;
        SqlDataReader dr, dr1,dr2,dr3;
         string passDate;
         public string l1;
         public string l2;
         public string l3;
         public string l4;
         public string l5;
         public string l6;
         public string l7;
         public string l8;
         public string l9;
         public string s1;
         public string s2;
         public string s3;
         public string s4;
         public string s5;
         public string s6;
         public string s7;
         public string s8;
         public string s9;
         public string x1;
         public string x2;
         public string x3;
         public string x4;
         public string x5;
         public string x6;
         public string x7;
         public string x8;
         public string x9;
        

        /// <summary>
        /// Holds the narration text as it stood when "No" was chosen for bill adjustment, captured
        /// before the narration box is rebuilt.
        /// </summary>
        string naration = "";
        public bool page = false;
        public string Msg;
        public int lenNar = 0;
        string i = "0";
        public string l10 = "";
        public string s10 = "";
        public string x10 = "";
        public string INVOICE = "";
        public decimal GrandTot = 0;
        public decimal AdjustAmt = 0;
        public decimal Balance = 0;
        /// <summary>
        /// Result of the latest invoice search in txtInvoiceNo_KeyPress; it is replaced on each
        /// search rather than merged.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// Starts at -1 from the constructor.
        /// </summary>
        private int indexno;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private GroupBox grpDetails;
        private Label label5;
        internal ListView LV;
        private ColumnHeader cnt;
        private ColumnHeader Dt;
        private ColumnHeader InvNo;
        private ColumnHeader billamt;
        private ColumnHeader outamt;
        private ColumnHeader Paidamt;
        private ColumnHeader columnHeader14;
        internal Label label14;
        internal TextBox txtGrandTot;
        internal Label label12;
        private Label label23;
        private Label label21;
        private Label label20;
        private Label label19;
        private TextBox txtoutstand;
        private Button btnlvitemclear;
        private Button btnlvfocus;
        private Label lbllistdata;
        private Label label16;
        private Label label8;
        internal Button btnCheckPass;
        internal TextBox txtDrOb;
        internal TextBox txtDate;
        internal TextBox txtOutstanding;
        public ListView lvwBank;
        private ColumnHeader cn;
        private ColumnHeader bankn;
        internal Label label15;
        internal Button button1;
        internal Label label26;
        private ListView lvwitem;
        private ColumnHeader code;
        private ColumnHeader MRNO;
        private ColumnHeader MRDate;
        private ColumnHeader partyName;
        private ColumnHeader BankNam;
        private ColumnHeader Amt;
        private ColumnHeader sts;
        internal Label label25;
        internal TextBox txtRId;
        internal TextBox txtCId;
        public DateTimePicker dtpInvdate;
        private Label label4;
        internal TextBox txtBalance;
        public DateTimePicker Dtchequepass;
        internal Label LblChequePass;
        internal Label label13;
        public DateTimePicker dtpVrDate;
        internal Label label11;
        internal Label label3;
        internal Label label2;
        internal ComboBox cmbAdjustBill;
        internal Label label31;
        internal Label label29;
        internal Label label6;
        internal Label label1;
        public DateTimePicker dtpCheqDate;
        internal Label lblchq;
        internal Label lblchno;
        internal Label label10;
        public DateTimePicker dtpMRDate;
        internal Label Label7;
        internal Label label9;
        internal TextBox txtAcLedcode;
        internal TextBox txtPartyCode;
        internal Label label17;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtMrNo;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtMoneyReceipt;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtPartyName;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtAccLedger;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtChequeNo;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtAmount;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtBalamt;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtInvoiceNo;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtBillAmount;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtAdjustAmt;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtoutstanding1;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtBalanceAmt;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtTotal;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtNarration;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtEditMR;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtEditPartyName;
        public DevComponents.DotNetBar.LabelX labelX4;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtsoudano;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtsoudadate;
        public DevComponents.DotNetBar.Controls.TextBoxX txtBankName;
        public ListView LvParty;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        public ListView lvChq;
        private ColumnHeader Id;
        private ColumnHeader chqno;
        private ColumnHeader Bnknme;
        public ListView PayRecceiptLV;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader15;
        public ListView lvwInvDetails;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        public Button btnEdit;
        public Button btnCLOSE;
        public Button btnREF;
        public Button btnDEL;
        public Button btnSave;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx grp_Edit;
        internal Label lblActive;
        public ComboBox cmbPayMode;
        internal Button button2;

        public frm_ReceiptVoucher()
        {
            InitializeComponent();
            indexno = -1;
        }

        private void Generate()
        {
        }
        /// <summary>
        /// Sets all four date pickers to the current date and time, then resets the rest of the
        /// form through RefreshAll.
        /// </summary>
        private void frm_ReceiptVoucher_Load(object sender, EventArgs e)
        {
            dtpCheqDate.Value = DateTime.Now;
            dtpMRDate.Value = DateTime.Now;
            dtpVrDate.Value = DateTime.Now;
            dtpInvdate.Value = DateTime.Now;
            RefreshAll();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelX2_Click(object sender, EventArgs e)
        {

        }

        private void grpDetails_Enter(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// Closes the form and hands focus back to the receipt voucher button on the main MDI
        /// window, after clearing the form-name caption shown there and resetting isOpened.
        /// </summary>
        private void Lbl_Click(object sender, EventArgs e)
        {

            isOpened = false;
            clsConnection.MDIR.lblFormName.Text = "";
            this.Close();
            clsConnection.MDIR.btnReceiptVoucher.Focus();



        }

       
          
        
        private void cmbPayMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

     
              

        /// <summary>
        /// Returns the form to a fresh entry state: Save enabled and labelled "&amp;Save", Delete
        /// disabled, and every input, list and popup cleared or hidden. It also shows the last
        /// voucher number and date for this form, when one exists.
        /// </summary>
        private void RefreshAll()
        {
            obj.GetConnection();
            LVEdit = false;
            btnSave.Enabled = true;
            btnDEL.Enabled = false;
            // Also clears lbllistdata, the list of bill numbers already chosen, so the next
            // invoice search excludes none of them.
            ObjVal.ClearAllControls(txtDate,txtAdjustAmt,txtAmount,txtBankName,txtBillAmount,txtChequeNo,txtMrNo,txtBalanceAmt,txtPartyName,txtNarration,txtTotal,txtRId,txtAcLedcode,txtoutstanding1,txtMoneyReceipt,txtPartyCode,lbllistdata);
            // Bill adjustment defaults to "Yes", which keeps the invoice detail group enabled, and
            // the payment mode defaults to "CHEQUE/DD".
            cmbAdjustBill.SelectedIndex = 0;
            cmbPayMode.SelectedIndex = -1;
            this.grpDetails.Enabled = true;
            this.grp_Edit.Visible = false;
            LV.Items.Clear();
            cmbAdjustBill.Text = "Yes";
            cmbPayMode.Text = "CHEQUE/DD";
            lvwBank.Visible = false;
            lvwInvDetails.Visible = false;
            lvwitem.Visible = false;
            txtBalamt.Text = "";
            txtInvoiceNo.Text = "";
            LvParty.Visible = false;
            dtpVrDate.Focus();
            INVOICE = "";
            lvwInvDetails.Items.Clear();
            LvParty.Items.Clear();
            PayRecceiptLV.Visible = false;
            LblChequePass.Visible = false;
            Dtchequepass.Visible = false;
            lvChq.Visible = false;
            page = false;
            btnSave.Text = "&Save";
            txtNarration.Text = ""; 
           // FillSoudano is keyed by this form's name. Its first row gives the mr_no and
           // Voucher_date shown as the previous voucher; with no rows, both boxes stay as they
           // were.
           DataSet lastVoucher = obj.FillSoudano("frm_ReceiptVoucher");
           if (lastVoucher.Tables[0].Rows.Count > 0)
           {
               txtsoudano.Text = lastVoucher.Tables[0].Rows[0]["mr_no"].ToString();
               txtsoudadate.Text = lastVoucher.Tables[0].Rows[0]["Voucher_date"].ToString();
           }
        }

        /// <summary>
        /// Toggles the invoice detail group on the adjust-bill choice, then rebuilds the narration
        /// from the payment mode. For example, CHEQUE/DD with cheque 123, bank X and party Y gives
        /// "By CHEQUE No- 123 /Dt.&lt;cheque date&gt;/X /Y".
        /// </summary>
        private void cmbAdjustBill_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbAdjustBill.Text == "Yes")
            {
                this.grpDetails.Enabled = true;
                txtNarration.Text = "";
            }
            if(cmbAdjustBill.Text=="No")
            {
                this.grpDetails.Enabled = false;

                // The narration is saved here before the next step clears the box, so the text
                // typed before switching to "No" is kept in the naration field.
                naration = txtNarration.Text;
                txtNarration.Enabled = true;
            }
          
            // Cleared for every choice, so a payment mode not matched below leaves the narration
            // empty.
            txtNarration.Text = "";
          
            if (cmbPayMode.Text == "CASH")
            {
                // CASH uses the money receipt number in place of a cheque number; the other modes
                // differ only in the leading word.
                txtNarration.Text = "By CASH/MR No- " + txtMoneyReceipt.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text ;
            }
            if (cmbPayMode.Text == "CHEQUE/DD")
            {
                txtNarration.Text = "By CHEQUE No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text;
            }
            if (cmbPayMode.Text == "RTGS/NEFT")
            {
                txtNarration.Text = "By RTGS No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text;
            }
            if (cmbPayMode.Text == "TRANSFER")
            {
                txtNarration.Text = "By TRANSFER No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text;
            }
           
        }

         #region party name
        /// <summary>
        /// On Enter, lists the ledgers whose name starts with the typed text, including the address
        /// column, in the LvParty popup. The first entry is pre-selected so the user can confirm
        /// with the keyboard; if nothing matches, a message is shown instead.
        /// </summary>
        private void txtPartyName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                obj.Position(this.LvParty, 503, 402, 216, 190);
                // Single quotes in the typed text are doubled so that they stay inside the SQL
                // string literal. The search is a prefix match, limited to the current
                // organisation and to rows whose Dflag is 0.
                obj.RetrieveDataListView("select distinct Ledger_Code,Ledger_Name,Adress  from MST_LEDGER_MASTER where  Ledger_Name like '" + txtPartyName.Text.Replace("'", "''") + "%' and Org_Code='" + clsConnection.orgcode + "' and Dflag=0", this.LvParty, 3);
                if (LvParty.Items.Count != 0)
                {
                    LvParty.Show();
                    LvParty.Items[0].Selected = true;
                    LvParty.Focus();
                }
                else
                {
                    MessageBox.Show("Party Name Not Exists");
                }
            }
        }
        #endregion

        /// <summary>
        /// On Enter, fills a new side-display list with ledgers whose name starts with the typed
        /// text. The ledger groups allowed depend on the payment mode: 21 and 61 for CHEQUE/DD and
        /// RTGS/NEFT, 22 for CASH, and any group for TRANSFER. Any other mode runs no query and
        /// shows nothing.
        /// </summary>
        private void txtAccLedger_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {

                SIDE_DISPLAY.EditSidedisplay objsid = new SIDE_DISPLAY.EditSidedisplay();
                objsid.lblSideDisplay.Text = "Ledger Name";

              


                                if (cmbPayMode.Text == "CHEQUE/DD" || cmbPayMode.Text == "RTGS/NEFT")
                                {

                
                    obj.RetrieveDataListView("select Ledger_Code,Ledger_Name  from MST_LEDGER_MASTER where Ledgergroup_Id in(21,61) AND  Ledger_Name like '" + txtAccLedger.Text.Replace("'", "''") + "%' and Org_Code='" + clsConnection.orgcode + "' and Dflag=0 order by Ledgergroup_Id", objsid.LV, 2);
                    // The shared clsConnection.status is set to 19 before the list is shown, in
                    // each mode branch.
                    clsConnection.status = 19;
                    // Unlike the party search, an empty result here shows no message; the side
                    // display simply is not opened.
                    if (objsid.LV.Items.Count != 0)
                    {
                        objsid.Show();
                        objsid.LV.Items[0].Selected = true;
                        objsid.LV.Focus();
                    }
                }
                else if (cmbPayMode.Text == "CASH")
                {

                    obj.RetrieveDataListView("select Ledger_Code,Ledger_Name  from MST_LEDGER_MASTER where Ledgergroup_Id in(22) and  Ledger_Name like '" + txtAccLedger.Text.Replace("'", "''") + "%' and Org_Code='" + clsConnection.orgcode + "' and Dflag=0 order by Ledgergroup_Id", objsid.LV, 2);
                    clsConnection.status = 19;
                    if (objsid.LV.Items.Count != 0)
                    {
                        objsid.Show();
                        objsid.LV.Items[0].Selected = true;
                        objsid.LV.Focus();
                    }
                 }
                                else if (cmbPayMode.Text == "TRANSFER")
                { 
                        obj.RetrieveDataListView("select Ledger_Code,Ledger_Name  from MST_LEDGER_MASTER where Ledger_Name like '" + txtAccLedger.Text.Replace("'", "''") + "%' and Org_Code='" + clsConnection.orgcode + "' and Dflag=0 order by Ledgergroup_Id", objsid.LV, 2);
                    clsConnection.status = 19;
                    if (objsid.LV.Items.Count != 0)
                    {
                        objsid.Show();
                        objsid.LV.Items[0].Selected = true;
                        objsid.LV.Focus();
                    }
                }
            
                    

            }
        }

        /// <summary>
        /// On Enter, builds the list of dues the receipt can be set against: an "OB" row for any
        /// unadjusted opening balance, followed by the party's sale invoices that still have a due
        /// amount. Typing "NA" skips the list and treats the whole unallocated amount as an
        /// adjustment with no bill behind it.
        /// </summary>
        private void txtInvoiceNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == 13)
                {
                    // Stops the search when CheckBlank returns true for the party name, the
                    // account ledger or the amount.
                    if (ObjVal.CheckBlank("Receipt Voucher", txtPartyName, txtAccLedger, txtAmount) == true)
                    {
                        return;
                    }



                    lvwInvDetails.Items.Clear();

                    if (txtInvoiceNo.Text == "NA")
                    {
                        lvwInvDetails.Visible = false;
                        txtInvoiceNo.Text = "NA";
                        txtBillAmount.Text = "0.00";
                        txtoutstanding1.Text = "0.00";
                        // The adjustment is the receipt amount minus the running total; for
                        // example, an amount of 5000 with a total of 3000 gives 2000. Empty or
                        // non-numeric text makes Convert.ToDecimal throw, and the catch at the end
                        // reports that.
                        txtAdjustAmt.Text = Convert.ToString(Convert.ToDecimal(txtAmount.Text) - Convert.ToDecimal(txtTotal.Text));
                        txtBalanceAmt.Text = "0.00";
                        txtAdjustAmt.Focus();

                        return;
                    }
                    obj.Position(lvwInvDetails, 546, 320, 199, 204);
                    lvwInvDetails.Show();
                    decimal openingDebit = 0;
                    decimal openingAdjusted = 0;
                    // This local reader hides the form's dr field. Debit_Ob is the party's opening
                    // debit, read as 0 when the column is null; if no ledger row matches,
                    // openingDebit stays 0.
                    SqlDataReader dr = obj.ExecuteReader("select isnull(Debit_Ob,0) From mst_ledger_master where ledger_code='" + txtPartyCode.Text.Replace("'", "''") + "' and Dflag=0 and Org_Code='" + clsConnection.orgcode + "'");
                    if (dr.Read())
                    {
                        openingDebit = Convert.ToDecimal(dr[0]);
                        txtDrOb.Text = openingDebit.ToString();
                    }
                    dr.Close();
                    // Adds up every amount already adjusted against the pseudo-invoice "OB" in
                    // this party's receipt vouchers, counting only headers with a Dflag of 0.
                    SqlDataReader dr1 = obj.ExecuteReader("select isnull(sum(D.Adjust_Amount),0) 'Adjust_Amount' From dt_RECEIPT_VOUCHER D,HD_RECEIPT_VOUCHER H where D.mr_no=H.mr_no  AND H.Party_Code='" + txtPartyCode.Text.Replace("'", "''") + "' and D.Invoice_No='OB' and H.Dflag=0 and H.Org_Code=D.Org_Code and H.Org_Code='" + clsConnection.orgcode + "'");
                    if (dr1.Read())
                    {
                        openingAdjusted = Convert.ToDecimal(dr1["Adjust_Amount"]);
                    }
                    dr1.Close();
                    // An OB row appears only while part of the opening debit is unadjusted. For
                    // example, an opening debit of 10000 with 4000 adjusted shows 6000
                    // outstanding; when the adjusted sum is equal or greater, no row is added.
                    if (openingDebit > openingAdjusted)
                    {

                        txtOutstanding.Text = Convert.ToString(openingDebit - openingAdjusted);

                            lvwInvDetails.Items.Clear();
                            // The list was cleared above, so ctr1 is 0 here and the OB row is
                            // labelled "1"; ctr1 then moves to 1, ready to index the next item.
                            ctr1 = lvwInvDetails.Items.Count;
                            lvwInvDetails.Items.Add((ctr1 + 1).ToString());

                            lvwInvDetails.Items[ctr1].SubItems.Add("OB");
                            lvwInvDetails.Items[ctr1].SubItems.Add(clsConnection.beginDate);
                            lvwInvDetails.Items[ctr1].SubItems.Add(txtDrOb.Text);
                            lvwInvDetails.Items[ctr1].SubItems.Add(txtOutstanding.Text);
                            ctr1++;

                    }
                    // lbllistdata holds the bill numbers already taken into this voucher and is
                    // inserted as-is into the NOT IN clause, so those bills are not offered twice.
                    // When it is empty, the query without that clause is used.
                    if (lbllistdata.Text == "")
                    {
                        // Only bills whose number contains the typed text and whose Due_Amount is
                        // above zero are returned, oldest sale first. The date comes back in SQL
                        // Server style 103, day/month/year. This query filters on
                        // clsConnection.OrgId, whereas the ledger queries use orgcode.
                        ds = obj.FillDataSet("select S.Sale_Bill_No,convert(varchar(20),S.Sale_Date,103) 'Invoice Date',S.Grand_Total,S.Due_Amount 'outstanding' from Sale S where S.Vc_PartyCode='" + txtPartyCode.Text.Replace("'", "''") + "' and S.Dflag=0 and  S.Org_Code='" + clsConnection.OrgId + "' and S.Sale_Bill_No like '%" + txtInvoiceNo.Text.Replace("'", "''") + "%'  and S.Due_Amount>0  ORDER BY S.Sale_Date ");                              
                    }
                    else
                    {
                        ds = obj.FillDataSet("select S.Sale_Bill_No,convert(varchar(20),S.Sale_Date,103) 'Invoice Date',S.Grand_Total,S.Due_Amount 'outstanding' from Sale S where S.Vc_PartyCode='" + txtPartyCode.Text.Replace("'", "''") + "' and S.Dflag=0 and S.Org_Code='" + clsConnection.OrgId + "' and S.Sale_Bill_No like '%" + txtInvoiceNo.Text.Replace("'", "''") + "%'  and S.Due_Amount>0 and S.Sale_Bill_No not in(" + lbllistdata.Text + ") ORDER BY S.Sale_Date ");         
                    }


                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        // ctr1 is reset only when no OB row was added; otherwise the invoices
                        // follow that row.
                        if (lvwInvDetails.Items.Count == 0)
                        {
                            ctr1 = 0;
                        }

                        // ctr1 serves both as the text in each row's first column and as the index
                        // used to reach that row's subitems, so it must equal Items.Count before
                        // each Add. The columns, in order, are bill number, date, grand total and
                        // outstanding amount.
                        for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                        {
                            lvwInvDetails.Items.Add(ctr1.ToString());
                            lvwInvDetails.Items[ctr1].SubItems.Add(ds.Tables[0].Rows[i][0].ToString());
                            lvwInvDetails.Items[ctr1].SubItems.Add(ds.Tables[0].Rows[i][1].ToString());
                            lvwInvDetails.Items[ctr1].SubItems.Add(ds.Tables[0].Rows[i][2].ToString());
                            lvwInvDetails.Items[ctr1].SubItems.Add(ds.Tables[0].Rows[i][3].ToString());
                            ctr1++;
                        }
                        
                        lvwInvDetails.Items[0].Selected = true;
                        lvwInvDetails.Focus();

                    }
                    else
                    {



                        // With no matching invoice, the list still opens if an OB row exists, so
                        // the opening balance can be picked on its own.
                        if (lvwInvDetails.Items.Count > 0)
                        {
                            lvwInvDetails.Items[0].Selected = true;
                            lvwInvDetails.Focus();


                        }
                        else
                        {

                            // The popup is hidden when there is neither an OB row nor an invoice.
                            lvwInvDetails.Visible = false;
                            MessageBox.Show("There Is No Records Found");
                            return;
                        }
                    }
                }
            }
            catch (Exception e1)
            {
                // Any failure in this handler, whether a bad number in the amount boxes or a
                // database error, is shown to the user in a message box rather than being thrown.
                MessageBox.Show(e1.Message, "Receipt Voucher", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
    }





}
