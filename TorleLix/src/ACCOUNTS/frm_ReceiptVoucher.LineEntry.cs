/*
 * Handles the line-entry part of the receipt voucher form. Pressing Enter in txtAdjustAmt checks
 * the typed amount against the invoice's outstanding amount, the cheque amount and the remaining
 * balance, then adds a row to LV or overwrites the row a double-click loaded. grand then sums the
 * list into txtTotal and txtBalamt and rebuilds INVOICE, which the narration uses. Double-clicking
 * a row copies it back into the entry fields and switches to edit mode. The handlers share state
 * through the fields LVEdit, indexno, ctr, Balance and INVOICE.
 */
#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using TorleLix.DAL;
using VALIDATION;
using System.Data.SqlClient;

#endregion

namespace TorleLix.ACCOUNTS
{
    public partial class frm_ReceiptVoucher : Form
    {
        /// <summary>
        /// Acts only on Enter (character 13). On any failed check it shows a message, clears
        /// txtAdjustAmt and returns before the list changes. Text that is not a number makes the
        /// conversions throw, and the catch then shows the exception message.
        /// </summary>
        private void txtAdjustAmt_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char) 13)
                {
                    // The blank check runs before the amount comparisons convert txtAdjustAmt.
                    if (ObjVal.CheckBlank("Receipt Voucher", txtInvoiceNo, txtBillAmount, txtAdjustAmt))
                    {
                        return;
                    }
                    // Lines with invoice "NA" skip the outstanding check and the balance
                    // calculation below, so only the cheque amount and the remaining balance limit
                    // them.
                    if (txtInvoiceNo.Text != "NA")
                        if (Convert.ToDecimal(txtAdjustAmt.Text) > Convert.ToDecimal(txtoutstanding1.Text))
                        {
                            MessageBox.Show("Paid Amount Should Not Greater Than OutStanding Amount");
                            ObjVal.ClearAllControls(txtAdjustAmt);
                            return;
                        }


                    if (Convert.ToDecimal(txtAdjustAmt.Text) > Convert.ToDecimal(txtAmount.Text))
                    {
                        MessageBox.Show("Paid Amount Should Not Greater Than  Cheque Amount");
                        ObjVal.ClearAllControls(txtAdjustAmt);
                        return;
                    }


                    // When txtBalamt is empty, the Balance field is the limit instead; a
                    // double-click sets Balance to the loaded row's adjust amount.
                    if (txtBalamt.Text == "")
                    {
                        if (Convert.ToDecimal(txtAdjustAmt.Text) > Balance)
                        {
                            MessageBox.Show("You Have Only " + Balance + " Balance Amount Left");
                            ObjVal.ClearAllControls(txtAdjustAmt);
                            return;
                        }
                    }

                    // txtBalamt holds what is left of txtAmount after the listed rows, as computed
                    // by grand or the double-click. Example: amount 1000 with rows of 300 and 200
                    // leaves 500, so entering 600 is refused.
                    if (txtBalamt.Text != "")
                        if (Convert.ToDecimal(txtAdjustAmt.Text) > Convert.ToDecimal(txtBalamt.Text))
                        {
                            MessageBox.Show("Paid Amount Should Not Greater Than  Balance Amount");
                            ObjVal.ClearAllControls(txtAdjustAmt);
                            return;
                        }

                    // Example: outstanding 800 with 300 adjusted gives 500. For "NA" lines
                    // txtBalanceAmt keeps its current text.
                    if (txtInvoiceNo.Text != "NA")
                        txtBalanceAmt.Text = Convert.ToString(Convert.ToDecimal(txtoutstanding1.Text) -
                                                              Convert.ToDecimal(txtAdjustAmt.Text));

                    // Row columns are 0 serial, 1 date, 2 invoice, 3 bill amount, 4 outstanding, 5
                    // adjust amount with two decimals, 6 balance; grand and the double-click read
                    // them by these positions.
                    if (!LVEdit)
                    {
                        ctr = LV.Items.Count;
                        LV.Items.Add((ctr + 1).ToString());
                        LV.Items[ctr].SubItems.Add(txtDate.Text);
                        LV.Items[ctr].SubItems.Add(txtInvoiceNo.Text);
                        LV.Items[ctr].SubItems.Add(txtBillAmount.Text);
                        LV.Items[ctr].SubItems.Add(txtoutstanding1.Text);
                        LV.Items[ctr].SubItems.Add(String.Format("{0:0.00}", Convert.ToDecimal(txtAdjustAmt.Text)));
                        LV.Items[ctr].SubItems.Add(txtBalanceAmt.Text);
                        LV.EnsureVisible(LV.Items.Count - 1);
                    }

                    if (LVEdit)
                    {
                        // Edits the row the double-click loaded, even if another row is selected now.
                        ctr = indexno;

                        LV.Items[ctr].SubItems[0].Text = (ctr + 1).ToString();
                        LV.Items[ctr].SubItems[1].Text = txtDate.Text;
                        LV.Items[ctr].SubItems[2].Text = txtInvoiceNo.Text;
                        LV.Items[ctr].SubItems[3].Text = txtBillAmount.Text;
                        LV.Items[ctr].SubItems[4].Text = txtoutstanding1.Text;
                        LV.Items[ctr].SubItems[5].Text =
                            String.Format("{0:0.00}", Convert.ToDecimal(txtAdjustAmt.Text));
                        LV.Items[ctr].SubItems[6].Text = txtBalanceAmt.Text;

                        LV.EnsureVisible(LV.Items.Count - 1);
                    }

                    // Leaves ctr one past the row just written, which is the new row count after
                    // an add.
                    ctr = ctr + 1;

                    // Must run before the narration is built, because it rebuilds INVOICE from the
                    // list.
                    grand();
                    lbllistdata.Text = obj.GetListRecord(LV, 2, "");
                    ObjVal.ClearAllControls(txtInvoiceNo, txtBillAmount, txtoutstanding1, txtAdjustAmt, txtBalanceAmt);
                    txtInvoiceNo.Focus();

                    // The narration is rewritten when a row is added or edited.
                    {
                        // INVOICE has the form " ,A1 ,B2", and Remove(1, 1) drops the leading
                        // comma to give " A1 ,B2". A pay mode other than these four leaves the
                        // narration unchanged.
                        if (cmbPayMode.Text == "CASH")
                        {
                            txtNarration.Text = "CASH/MR No- " + txtMoneyReceipt.Text + " /Dt." + dtpCheqDate.Text +
                                                "/" + txtBankName.Text + " /" + txtPartyName.Text + " /" +
                                                INVOICE.Remove(1, 1);
                        }

                        if (cmbPayMode.Text == "CHEQUE")
                        {
                            txtNarration.Text = "CHEQUE No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" +
                                                txtBankName.Text + " /" + txtPartyName.Text + "/" +
                                                INVOICE.Remove(1, 1);
                        }

                        if (cmbPayMode.Text == "RTGS")
                        {
                            txtNarration.Text = "RTGS No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" +
                                                txtBankName.Text + " /" + txtPartyName.Text + " /" +
                                                INVOICE.Remove(1, 1);
                        }

                        if (cmbPayMode.Text == "TRANSFER")
                        {
                            txtNarration.Text = "TRANSFER No- " + txtChequeNo.Text + " /Dt." + dtpCheqDate.Text + "/" +
                                                txtBankName.Text + " /" + txtPartyName.Text + " /" +
                                                INVOICE.Remove(1, 1);
                        }
                    }

                    // Returns to add mode, so the next Enter appends a new row.
                    LVEdit = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Receipt Voucher", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sets txtTotal to the sum of column 5, sets txtBalamt to txtAmount minus that total, and
        /// rebuilds INVOICE from column 2. Example: amount 1000 with rows of 300 and 200 gives a
        /// total of 500 and a balance of 500. If txtAmount is empty, txtTotal is 0 and txtBalamt
        /// keeps the previous total. A conversion error is swallowed without a message.
        /// </summary>
        public void grand()
        {
            try
            {
                INVOICE = "";
                txtBalamt.Text = txtTotal.Text;
                txtTotal.Text = "0";
                if (txtAmount.Text != "")
                {
                    for (int i = 0; i <= LV.Items.Count - 1; i++)
                    {
                        txtTotal.Text = Convert.ToString(Convert.ToDecimal(LV.Items[i].SubItems[5].Text) +
                                                         Convert.ToDecimal(txtTotal.Text));
                        txtBalamt.Text = Convert.ToString(Convert.ToDecimal(txtAmount.Text) -
                                                          Convert.ToDecimal(txtTotal.Text));
                        INVOICE = INVOICE + " ," + LV.Items[i].SubItems[2].Text;
                    }
                    // Repeats the loop's last result so that an empty list also gets txtBalamt set
                    // to the full amount.
                    txtBalamt.Text = Convert.ToString(Convert.ToDecimal(txtAmount.Text) -
                                                      Convert.ToDecimal(txtTotal.Text));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads the selected row into the entry fields and marks it for editing. The next Enter in
        /// txtAdjustAmt then overwrites that row instead of adding one.
        /// </summary>
        private void LV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (LV.Items.Count == 0) return;
                // SelectedItems[0] throws when rows exist but none is selected, and the catch then
                // shows the message.
                txtDate.Text = LV.SelectedItems[0].SubItems[1].Text;
                txtInvoiceNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                txtBillAmount.Text = LV.SelectedItems[0].SubItems[3].Text;
                txtoutstanding1.Text = LV.SelectedItems[0].SubItems[4].Text;
                txtAdjustAmt.Text = LV.SelectedItems[0].SubItems[5].Text;
                // Balance keeps the row's own adjust amount as the limit used when txtBalamt is
                // empty.
                Balance = Convert.ToDecimal(LV.SelectedItems[0].SubItems[5].Text);

                if (txtBalamt.Text == "")
                {
                    txtBalamt.Text = "0";
                }

                // Adds back the row's own amount, because that amount is about to be replaced.
                // Example: amount 1000, total 500 and a row of 300 give 800, the most the edited
                // row may take.
                txtBalamt.Text = Convert.ToString(Convert.ToDecimal(txtAmount.Text) - Convert.ToDecimal(txtTotal.Text) +
                                                  Convert.ToDecimal(LV.SelectedItems[0].SubItems[5].Text));
                txtBalanceAmt.Text = LV.SelectedItems[0].SubItems[6].Text;
                // indexno decides which row the next Enter overwrites; ctr is set to the same
                // index.
                ctr = indexno = LV.SelectedIndices[0];
                LVEdit = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Receipt Voucher", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
