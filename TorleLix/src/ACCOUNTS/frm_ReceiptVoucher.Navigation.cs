/*
 * Drives a receipt voucher entry form that is worked mainly from the keyboard. Changing txtRId
 * loads a saved voucher: its invoice lines go into LV, and its header, pay mode, cheque pass or
 * bounce date and active flag go into the form fields. Enter-key handlers move focus from field to
 * field. Along the way they relabel the cheque fields for the chosen pay mode, fill a default
 * ledger, compose the narration, and work out the unadjusted balance as amount minus txtTotal.
 * Invoice rows are picked from lvwInvDetails and checked against LV for duplicates. LV deletions
 * call grand(). All queries go through the shared obj helper, which gives an empty string when a
 * scalar query finds no row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using System.Data.SqlClient;
using TorleLix.SIDE_DISPLAY;
using TorleLix.DAL;
using VALIDATION;

namespace TorleLix.ACCOUNTS
{
    public partial class frm_ReceiptVoucher : Form
    {
        private void txtRId_TextChanged(object sender, EventArgs e)
        {
            // Refresh clears txtRId too; there is no voucher to load then.
            if (txtRId.Text == "") return;
            // Hide the cheque pass/bounce widgets first, so a voucher with neither date does not
            // keep the ones shown for the voucher loaded before it.
            LblChequePass.Visible = false;
            Dtchequepass.Visible = false;

            // The detail lines are looked up by MR number and organisation only, not by txtRId, so
            // txtMrNo must already hold the voucher's number when this runs.
            ds = obj.FillDataSet("select convert(varchar(20),Invoice_Date,103)'Invoice_Date',Invoice_No,Bill_Amount,Adjust_Amount,Outstanding_Amount,Balance_Amt from DT_RECEIPT_VOUCHER where mr_no='" + txtMrNo.Text.Trim().Replace("'", "''") + "'and  Dflag=0 and Org_Code='" + clsConnection.orgcode + "'");
            
            // The old rows are cleared even when the query finds none, so a voucher with no
            // invoice lines shows an empty list.
            LV.Items.Clear();
            if (ds.Tables[0].Rows.Count != 0)
            {
                for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                {
                // Each row's first column is its zero-based position, and the subitems follow in
                // the order date, invoice number, bill, outstanding, adjusted, balance; other
                // handlers read subitem 2 as the invoice number.
                LV.Items.Add(i.ToString());
				LV.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Invoice_Date"].ToString());
				LV.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Invoice_No"].ToString());
				LV.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Bill_Amount"].ToString());
				LV.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Outstanding_Amount"].ToString());
				LV.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Adjust_Amount"].ToString());
				LV.Items[i].SubItems.Add(ds.Tables[0].Rows[i]["Balance_Amt"].ToString());
                // ctr ends equal to the row count, for example 3 after rows 0, 1 and 2.
                ctr=i+1;
                }
            }
            // grand() is called after the list is rebuilt, so it works from the loaded rows.
            grand();
            SqlDataReader modeReader = obj.ExecuteReader("select Pay_Mode,Bill_Show From HD_RECEIPT_VOUCHER where mr_no='" + txtMrNo.Text.Replace("'", "''") + "' and Dflag=0 and Org_Code='" + clsConnection.orgcode + "'");
            // Only the first matching header row is read; if there is none, the pay mode and
            // bill-show combos keep their previous text.
            if (modeReader.Read())
            {

                cmbPayMode.Text = modeReader["Pay_Mode"].ToString();
                cmbAdjustBill.Text = modeReader["Bill_Show"].ToString();
            
            }
            modeReader.Close();
            lbllistdata.Text = obj.GetListRecord(LV, 2, "");
             // Only a cheque_status of 'C' gives a pass date; the empty string returned for no
             // match keeps the widgets hidden.
             string Pass_date =obj.ExecuteScalar("select convert(varchar(20),Pass_Date,103) from hd_receipt_voucher where  cheque_status='C' and Org_Code='" + clsConnection.OrgId + "'  and  mr_no='" + txtMrNo.Text.Replace("'", "''") + "'");
             if (Pass_date != "")
             {
                 ShowChequePass();
                 LblChequePass.Text = "Pass On";
                 Dtchequepass.Text = Pass_date;
             }
           // A status of 'B' also reads Pass_Date, but the label says Bounce On and the date
           // picker is disabled. This runs after the pass check, so if both queries return a date,
           // the bounce label and date are the ones left showing.
           string bounce_date= obj.ExecuteScalar("select convert(varchar(20),Pass_Date,103) from hd_receipt_voucher where  cheque_status='B' and Org_Code='" + clsConnection.OrgId + "'  and  mr_no='" + txtMrNo.Text.Replace("'", "''") + "'");
           if (bounce_date != "")
             {
               ShowChequePass();
                 LblChequePass.Text = "Bounce On";
                 Dtchequepass.Enabled = false;
                 Dtchequepass.Text = bounce_date;
             }
          
            // The header join needs a ledger master row in the same organisation; if none exists,
            // r.Read() is false and every field below keeps its old text.
            SqlDataReader r = obj.ExecuteReader("Select rv.MR_Date,rv.Cheque_Date,rv.Party_Code,rv.Ledger_Code,rv.Narration,rv.Cheque_No,rv.Amount,rv.Bank_Name,lm.Ledger_Name,rv.Money_Receipt,rv.Voucher_date From HD_RECEIPT_VOUCHER rv,MST_LEDGER_MASTER lm where rv.Ledger_Code=lm.Ledger_Code and rv.Org_Code=lm.Org_Code and rv.R_id='" + txtRId.Text.Replace("'", "''") + "' and rv.Org_Code='" + clsConnection.OrgId + "'  and rv.mr_no='" + txtMrNo.Text.Replace("'", "''") + "'");
            if (r.Read())
            {
                dtpMRDate.Text = r["MR_Date"].ToString();
                dtpCheqDate.Text = r["Cheque_Date"].ToString();
                txtChequeNo.Text =r["Cheque_No"].ToString();
                txtPartyCode.Text =r["Party_Code"].ToString();
                txtAcLedcode.Text =r["Ledger_Code"].ToString();
                txtAmount.Text=r["Amount"].ToString();
                txtBankName.Text=r["Bank_Name"].ToString() ;
                txtAccLedger.Text = r["Ledger_Name"].ToString();
                dtpVrDate.Text = r["Voucher_date"].ToString();
                 txtNarration.Text = r["Narration"].ToString();
                 txtMoneyReceipt.Text = r["Money_Receipt"].ToString();

            
            }
            r.Close();
            // This must come after the reader, because it uses the txtPartyCode value just filled;
            // no matching active ledger gives an empty party name.
            txtPartyName.Text = obj.ExecuteScalar("select Ledger_name from mst_ledger_master where ledger_code='" + txtPartyCode.Text.Replace("'", "''") + "' and Org_Code='" + clsConnection.OrgId + "'  and dflag=0");
            // With no invoice lines the total is zero. Otherwise the whole amount counts as
            // adjusted, so the balance is shown as 0; for example, an amount of 1500.00 gives a
            // total of 1500.00 and a balance of 0.
            if (LV.Items.Count == 0)
            {
                txtTotal.Text = "0";
                   
            }
            else
            {
                txtTotal.Text = txtAmount.Text;
                txtBalamt.Text = "0";
                
            }

             // The query returns 1 when any row for this MR number carries dflag=1. That marks the
             // voucher InActive and disables delete; otherwise the save button is relabelled
             // Update and delete is enabled.
             string dflag= obj.ExecuteScalar("select 1 from hd_receipt_voucher where mr_no='" + txtMrNo.Text.Replace("'", "''") + "' and Org_Code='" + clsConnection.OrgId + "'  and dflag=1");
            if (dflag != "")
             {
                   lblActive.Text="InActive";
                   btnSave.Enabled=true;
                   btnDEL.Enabled=false;
                PayRecceiptLV.Visible = false;
             }
             else
             {
                 btnSave.Enabled = true;
                 lblActive.Text="Active";
                 btnSave.Text = "&Update";
                 btnDEL.Enabled = true;
                 PayRecceiptLV.Visible = false;
             }
        }

        /// <summary>
        /// On Enter, the typed dates are parsed with Convert.ToDateTime in the current culture. A
        /// voucher date earlier than the MR date keeps focus on the MR date; otherwise focus moves
        /// to the party name.
        /// </summary>
        private void dtpMRDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                 if (Convert.ToDateTime(dtpVrDate.Text) < Convert.ToDateTime(dtpMRDate.Text))
                    {
                        MessageBox.Show("Money Receipt Date cann't grater than Voucher Date From Current Date");
                        dtpMRDate.Focus();
                    }

                    else
                 txtPartyName.Focus();
            }
        }

        /// <summary>
        /// The pay-mode checks are separate ifs, not else-ifs, so more than one block can run and
        /// the last Focus call wins. For CHEQUE, focus goes to the cheque date, then the ledger
        /// block moves it to txtMoneyReceipt. For CASH, the MR labels set first are then reset to
        /// Cheque No and Cheque Date, and focus ends on txtMoneyReceipt.
        /// </summary>
        private void cmbPayMode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbPayMode.Text == "CHEQUE/DD")
                {
                    dtpMRDate.Focus();
                    txtBankName.Enabled = true;
                    lblchno.Text = "Cheque No";
                    lblchq.Text = "Cheque Date";
                    txtChequeNo.WatermarkText = "Cheque/DD No";
                }
                if (cmbPayMode.Text == "CASH")
                {
                    dtpMRDate.Focus();
                    txtBankName.Enabled = true;
                    lblchno.Text = "MR No";  
                    lblchq.Text = "MR Date";
                    txtChequeNo.WatermarkText = "MR No";
                }

                if (cmbPayMode.Text == "RTGS/NEFT")
                {
                    dtpMRDate.Focus();
                    txtBankName.Enabled = true;
                    lblchno.Text = "RTGS No";
                    lblchq.Text = "RTGS Date";
                    txtChequeNo.WatermarkText = "RTGS/NEFT No";
                }
                if (cmbPayMode.Text == "CHEQUE")
                {
                    dtpCheqDate.Focus();
                    lblchno.Text = "Cheque No";
                    lblchq.Text = "Cheque Date";
                }
                if (cmbPayMode.Text == "TRANSFER")
                { 
                    dtpCheqDate.Focus();
                }

                if (cmbPayMode.Text == "RTGS")
                {
                    dtpCheqDate.Focus();
                    lblchno.Text = "RTGS No";
                    lblchq.Text = "RTGS Date";
                }
                // CHEQUE and RTGS both fill the account ledger from the fixed code in this query,
                // limited to ledger type A and the current organisation; if no row matches, the
                // ledger fields keep their previous values.
                if (cmbPayMode.Text == "CHEQUE" || cmbPayMode.Text == "RTGS")
                {
                    SqlDataReader dta = obj.ExecuteReader("select distinct Ledger_Code,Ledger_Name  from MST_LEDGER_MASTER where Ledger_Code='A-0199' AND LEDGER_TYPE='A' AND Org_Code='" + clsConnection.orgcode + "'");
                    if (dta.Read())
                    {
                        txtAcLedcode.Text = dta["Ledger_Code"].ToString();
                        txtAccLedger.Text = dta["Ledger_Name"].ToString();

                    }
                    dta.Close();
                    txtMoneyReceipt.Focus();
                }
                if (cmbPayMode.Text == "CASH" )
                {
                    lblchno.Text = "Cheque No";
                    lblchq.Text = "Cheque Date";
                    // CASH takes its account ledger from a different fixed code, with no ledger
                    // type filter.
                    SqlDataReader dta = obj.ExecuteReader("select distinct Ledger_Code,Ledger_Name  from MST_LEDGER_MASTER where Ledger_Code='1' AND Org_Code='" + clsConnection.orgcode + "'");
                    if (dta.Read())
                    {
                        txtAcLedcode.Text = dta["Ledger_Code"].ToString();
                        txtAccLedger.Text = dta["Ledger_Name"].ToString();

                    }
                    dta.Close();
                    txtMoneyReceipt.Focus();
                }
            }
        }

        /// <summary>
        /// Answering No disables the invoice-detail group and stores the current narration in
        /// naration before replacing it with a generated one. Any other answer goes straight to the
        /// amount field.
        /// </summary>
        private void cmbAdjustBill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbAdjustBill.Text == "No")
                {
                    grpDetails.Enabled=false;
                    naration = txtNarration.Text;
                    txtNarration.Enabled = true;
                    if (cmbPayMode.Text == "CASH")
                    {
                        if (txtMoneyReceipt.Text != "")
                        {
                            // Pattern: By CASH/MR No- then the receipt number, /Dt. then the
                            // cheque date text, then the bank and party name separated by slashes.
                            // With no money-receipt number, the MR part is dropped.
                            txtNarration.Text = "By CASH/MR No- " + txtMoneyReceipt.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text;
                        }
                        else
                        {
                            txtNarration.Text = "By CASH Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text;
                        
                        }
                    }
                    // Only CASH, CHEQUE, RTGS and TRANSFER build a narration here. CHEQUE/DD,
                    // RTGS/NEFT and any other mode leave the text as it was typed or loaded.
                    if (cmbPayMode.Text == "CHEQUE")
                    {
                        txtNarration.Text = "By CHEQUE No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text ;
                    }
                    if (cmbPayMode.Text == "RTGS")
                    {
                        txtNarration.Text = "By RTGS No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text;
                    }
                    if (cmbPayMode.Text == "TRANSFER")
                    {
                        txtNarration.Text = "By TRANSFER No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" + txtBankName.Text + " /" + txtPartyName.Text;
                    }
                }
                txtAmount.Focus();
            }
        }
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // obj.PriceValidate1 is given every key before the Enter test.
                obj.PriceValidate1(e);
                if (e.KeyChar == '\r')
                {
                    if (txtAmount.Text != "")
                    {
                        // The amount is normalised to two decimals, for example 1500 becomes
                        // 1500.00; text that is not a number throws here and lands in the catch,
                        // skipping the steps below.
                        txtAmount.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtAmount.Text));

                        // An empty total is set to 0 so the subtraction below can convert it. The
                        // balance is then amount minus total; for example, 1500.00 minus 1000
                        // gives 500.00.
                        if (txtTotal.Text == "")
                        {
                            txtTotal.Text = "0";
                        }
                        txtBalamt.Text = Convert.ToString(Convert.ToDecimal(txtAmount.Text) - Convert.ToDecimal(txtTotal.Text));

                        if (cmbAdjustBill.Text == "Yes")
                        {
                            txtInvoiceNo.Focus();
                        }
                        else
                        {
                            // The query returns 1 only when the party's ledger exists with a type
                            // other than P. Such parties go on to the narration field; type P, or
                            // no ledger at all, goes straight to save.
                            string pending = obj.ExecuteScalar("select 1 from mst_ledger_master where ledger_type!='P' and Org_Code='" + clsConnection.OrgId + "'  and ledger_code='" + txtPartyCode.Text.Replace("'", "''") + "'");
                            if (pending != "")
                            {
                                txtNarration.Focus();
                            }
                            else
                                btnSave.Focus();
                               
                           
                        }
                    }

                }
            }
            catch (Exception)
            {

            }
        }

        private bool exists(string p)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Enter moves to the party name when a cheque number was typed, or always for TRANSFER;
        /// otherwise focus stays on the cheque number.
        /// </summary>
        private void txtChequeNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (txtChequeNo.Text != "")
                {
                    txtPartyName.Focus();
                }
                if (cmbPayMode.Text == "TRANSFER")
                {
                    txtPartyName.Focus();
                }
            }
        }

        private void txtBankName_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                EditSidedisplay objedit = new EditSidedisplay();
                objedit.lblSideDisplay.Text = "Bank Name";
                // The typed text is used as a prefix, so typing Sta lists every distinct non-empty
                // bank name beginning with Sta from active vouchers of this organisation.
                obj.RetrieveDataListView("select distinct 0,Bank_Name  from HD_RECEIPT_VOUCHER where Bank_Name like '" + txtBankName.Text.Replace("'", "''") + "%' and Org_Code='" + clsConnection.orgcode + "' and Dflag=0 and Bank_Name !=''", objedit.LV, 2);
                // clsConnection.status is shared state; it is set to 21 here whether or not the
                // popup is then shown.
                clsConnection.status = 21;
                if (objedit.LV.Items.Count != 0)
                {
                    objedit.Show();
                    objedit.LV.Items[0].Selected = true;
                    objedit.LV.Focus();
                }
                else
                {
                    txtAccLedger.Focus();
                
                }
            }
        }

        /// <summary>
        /// The selected row's subitem 1 is taken as the party code and subitem 2 as the name, so a
        /// row must be selected when Enter is pressed.
        /// </summary>
        private void LvParty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtPartyCode.Text = LvParty.SelectedItems[0].SubItems[1].Text;
                txtPartyName.Text = LvParty.SelectedItems[0].SubItems[2].Text;
                LvParty.Visible = false;
                // For CHEQUE, RTGS and TRANSFER, focus moves to the bank name only when a cheque
                // number exists; otherwise it stays on the list. Every other mode goes to the
                // account ledger.
                if (cmbPayMode.Text == "CHEQUE" || cmbPayMode.Text == "RTGS" || cmbPayMode.Text == "TRANSFER")
                {
                    if (txtChequeNo.Text != "")
                    {
                        txtBankName.Focus();
                    }
                }
                else
                {
                    txtAccLedger.Focus();
                }
            }
        }

        private void PayRecceiptLV_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // txtRId last: its TextChanged loads the voucher of txtMrNo.
                txtMrNo.Text = PayRecceiptLV.SelectedItems[0].SubItems[2].Text;
                // Subitem 2 of the chosen row is the MR number and subitem 1 is the record id.
                txtRId.Text = PayRecceiptLV.SelectedItems[0].SubItems[1].Text;
            }
        }

        /// <summary>
        /// The Down arrow moves into the party list only while it is visible, selecting its first
        /// row.
        /// </summary>
        private void txtPartyName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (LvParty.Visible)
                {
                    LvParty.Items[0].Selected = true;
                    LvParty.Focus();
                }
            }
        }

        /// <summary>
        /// Enter moves on to the cheque number only for the modes that have one; for other modes
        /// focus stays on the date.
        /// </summary>
        private void dtpCheqDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbPayMode.Text == "CHEQUE" || cmbPayMode.Text == "RTGS" || cmbPayMode.Text == "TRANSFER")
                {
                    txtChequeNo.Focus();
                }
            }
        }

        private void btnCheckPass_Click(object sender, EventArgs e)
        {
            // Fills lvwitem with six columns (MR number, MR date as text, party, ledger, amount
            // and cheque status) for active vouchers whose cheque status is P. It then shows the
            // list and preselects its first row when there is one.
            obj.RetrieveDataListView1("select  R.Mr_No,convert(varchar(20),R.MR_Date,103),P.Party_Name,L.Ledger_Name,R.Amount,R.Cheque_Status from HD_RECEIPT_VOUCHER R,MST_LEDGER_MASTER L, MST_PARTY_MASTER P  where R.Ledger_Code=L.Ledger_Code AND R.Party_Code=P.Party_Code AND R.Dflag=0 AND R.Org_Code='" + clsConnection.OrgId + "'  and R.Cheque_Status='P' ", lvwitem, 6);
            lvwitem.Visible = true;
            if (lvwitem.Items.Count != 0)
            {
                lvwitem.Items[0].Selected = true;
            }

        }

        /// <summary>
        /// The Down arrow enters the invoice list only when it is visible and has rows.
        /// </summary>
        private void txtInvoiceNo_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                if (lvwInvDetails.Visible)
                {
                    if (lvwInvDetails.Items.Count != 0)
                    {
                        lvwInvDetails.Items[0].Selected = true;
                        lvwInvDetails.Focus();
                    }
                }
            }
        }

        private void lvwInvDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {

                // When the unadjusted balance is larger than the invoice's outstanding amount, the
                // whole outstanding is adjusted and the invoice balance is 0. For example, a
                // balance of 5000 against an outstanding of 3000 adjusts 3000. Otherwise the full
                // balance is adjusted; for example, a balance of 2000 against an outstanding of
                // 3000 adjusts 2000.
                if (Convert.ToDecimal(txtBalamt.Text) > Convert.ToDecimal(lvwInvDetails.SelectedItems[0].SubItems[4].Text))
                {
                    txtInvoiceNo.Text = lvwInvDetails.SelectedItems[0].SubItems[1].Text;
                    txtDate.Text = lvwInvDetails.SelectedItems[0].SubItems[2].Text;
                    txtBillAmount.Text = lvwInvDetails.SelectedItems[0].SubItems[3].Text;
                    txtoutstanding1.Text = lvwInvDetails.SelectedItems[0].SubItems[4].Text;
                    txtAdjustAmt.Text = lvwInvDetails.SelectedItems[0].SubItems[4].Text;
                    txtBalanceAmt.Text = "0";
                    txtAdjustAmt.Focus();
                }
                else
                {
                    txtInvoiceNo.Text = lvwInvDetails.SelectedItems[0].SubItems[1].Text;
                    txtDate.Text = lvwInvDetails.SelectedItems[0].SubItems[2].Text;
                    txtBillAmount.Text = lvwInvDetails.SelectedItems[0].SubItems[3].Text;
                    txtoutstanding1.Text = lvwInvDetails.SelectedItems[0].SubItems[4].Text;
                    txtAdjustAmt.Text = txtBalamt.Text;
                    lvwInvDetails.Visible = false;
                    txtAdjustAmt.Focus();
                }

                // The duplicate check compares invoice numbers in LV subitem 2. A match clears the
                // picked invoice fields and returns before the list is hidden, so the user can
                // pick again.
                ctr = LV.Items.Count;
                for (int i = 0; i <= ctr - 1; i++)
                {
                    if (txtInvoiceNo.Text == LV.Items[i].SubItems[2].Text)
                    {

                        MessageBox.Show("Invoice No Already Exists");
                        ObjVal.ClearAllControls(txtInvoiceNo, txtBillAmount, txtoutstanding1);
                        txtInvoiceNo.Focus();
                        return;
                    }
                }

                lvwInvDetails.Visible = false; ;
                txtAdjustAmt.Focus();
            }
        }

        private void txtMrNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dtpMRDate.Focus();
            }
        }

        private void txtEditPartyName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each Enter and Leave pair below highlights the field with focus in LemonChiffon and sets
        /// it back to white when focus moves on.
        /// </summary>
        private void txtMrNo_Enter(object sender, EventArgs e)
        {
            txtMrNo.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtChequeNo_Enter(object sender, EventArgs e)
        {
            txtChequeNo.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtPartyName_Enter(object sender, EventArgs e)
        {
            txtPartyName.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtBankName_Enter(object sender, EventArgs e)
        {
            txtBankName.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtAccLedger_Enter(object sender, EventArgs e)
        {
            txtAccLedger.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtAmount_Enter(object sender, EventArgs e)
        {
            txtAmount.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtInvoiceNo_Enter(object sender, EventArgs e)
        {
            txtInvoiceNo.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtBillAmount_Enter(object sender, EventArgs e)
        {
            txtBillAmount.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtAdjustAmt_Enter(object sender, EventArgs e)
        {
            txtAdjustAmt.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtNarration_Enter(object sender, EventArgs e)
        {
            txtNarration.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtMrNo_Leave(object sender, EventArgs e)
        {
            txtMrNo.BackColor = System.Drawing.Color.White;
        }

        private void txtChequeNo_Leave(object sender, EventArgs e)
        {
            txtChequeNo.BackColor = System.Drawing.Color.White;
        }

        private void txtPartyName_Leave(object sender, EventArgs e)
        {
            txtPartyName.BackColor = System.Drawing.Color.White;
        }

        private void txtBankName_Leave(object sender, EventArgs e)
        {
            txtBankName.BackColor = System.Drawing.Color.White;
        }

        private void txtAccLedger_Leave(object sender, EventArgs e)
        {
            txtAccLedger.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Repeats the Enter-key formatting and balance step when focus leaves the amount, then
        /// moves to the invoice number; a conversion error is caught, and the steps after it are
        /// skipped.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            try
            {
                if (txtAmount.Text != "")
                {
                    txtAmount.Text = string.Format("{0:0.00}", Convert.ToDecimal(txtAmount.Text));
                    if (txtTotal.Text == "")
                    {
                        txtTotal.Text = "0";
                    }
                    txtBalamt.Text = Convert.ToString(Convert.ToDecimal(txtAmount.Text) - Convert.ToDecimal(txtTotal.Text));
                    txtInvoiceNo.Focus();
            }
                    
                
            }
            catch (Exception)
            {

            }
        }

        private void txtInvoiceNo_Leave(object sender, EventArgs e)
        {
            txtInvoiceNo.BackColor = System.Drawing.Color.White;
        }

        private void txtAdjustAmt_Leave(object sender, EventArgs e)
        {
            txtAdjustAmt.BackColor = System.Drawing.Color.White;
        }

        private void txtNarration_Leave(object sender, EventArgs e)
        {
            txtNarration.BackColor = System.Drawing.Color.White;
        }

        private void lvwInvDetails_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                lvwInvDetails.Visible = false;
            }
        }

        /// <summary>
        /// Delete removes only the first selected line and then calls grand(); ctr is not changed
        /// here.
        /// </summary>
        private void LV_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (LV.SelectedItems.Count == 0)
                    return;
                LV.SelectedItems[0].Remove();
                
                    grand();
            }
        }

        /// <summary>
        /// Escape closes the party list and sends focus to the account ledger.
        /// </summary>
        private void LvParty_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode ==Keys.Escape)
            {
                LvParty.Visible=false;
                txtAccLedger.Focus();
            }
        }

        /// <summary>
        /// Enter moves to the MR date whether or not a money-receipt number was typed.
        /// </summary>
        private void txtMoneyReceipt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                
                if (txtMoneyReceipt.Text != "")
                {
                dtpMRDate.Focus();     
                
                }
                if (txtMoneyReceipt.Text == "")
                {
                    dtpMRDate.Focus();
                }
            }
         
        }

        private void txtMoneyReceipt_Enter(object sender, EventArgs e)
        {
            txtMoneyReceipt.BackColor = System.Drawing.Color.LemonChiffon;
        }

        private void txtMoneyReceipt_Leave(object sender, EventArgs e)
        {
            txtMoneyReceipt.BackColor = System.Drawing.Color.White;
        }
    }
}
