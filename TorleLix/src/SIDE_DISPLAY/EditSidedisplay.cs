/*
 * Turns the row a user picks in a lookup list into data on another open form. A single key handler
 * reads the shared number clsConnection.status to choose the target form held on clsConnection. It
 * copies cells of the chosen row, or database rows fetched by that row's key, into the target's
 * controls. It then moves focus to that form's next field and disposes this lookup. All database
 * work goes through obj, which returns data sets, scalar strings or readers, or fills a target
 * list view directly. Any exception that reaches the outer handler is shown in a message box and
 * the lookup stays open.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using TorleLix.DAL;
namespace TorleLix.SIDE_DISPLAY
{
    public partial class EditSidedisplay : Form
    {
        /// <summary>
        /// Builds the designer controls. LV_KeyPress depends on two of them: the list LV, whose
        /// selected row it reads, and the caption label lblSideDisplay, which the despatch place
        /// branch checks.
        /// </summary>
        public EditSidedisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when a key is pressed in LV and does all the work of this form. Each status value
        /// has its own block. The blocks are plain ifs, not else-ifs, but no block changes
        /// clsConnection.status, so at most one block runs per key press. Cells are read by
        /// position, so every block assumes the column layout that its own lookup query loaded into
        /// LV. Changing a lookup's column order means changing the indexes in its block here as
        /// well.
        /// </summary>
        void LV_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Any failure inside a block jumps to the catch at the end: a cell index past the
            // row's last column, a query that returns no row where Rows[0] is read, or a database
            // error. That catch reports the message and skips Dispose, so the list stays open.
            // Target fields written before the failing step keep their new values.
            try
            {
                // Keys.Enter converts to the carriage-return character that KeyPress reports for
                // the Enter key. The selection check guards every SelectedItems[0] read below.
                // SubItems[0] is the row's own first-column text, which is why most blocks start
                // copying at index 1.
                if (e.KeyChar == Convert.ToChar(Keys.Enter) && LV.SelectedItems.Count > 0)
                {   //for Itemmaster module
                    // Item pick for the purchase entry form. Cells 1 to 4 fill code, model, name
                    // and HSN. Cell 6 goes to txtMRate, cell 8 to tax, cells 10 and 11 to current
                    // and minimum stock, cell 12 to MRP and cell 13 to the unit box. Cells 5, 7
                    // and 9 are not used. The sale rate is reset to 0 and the quantity to 1 for
                    // the new line.
                    if (clsConnection.status == 2)
                    {
                        // The item code must be written first, because both discount queries below
                        // take it as their @Item parameter.
                        clsConnection.purchase.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purchase.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purchase.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.purchase.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purchase.txtMRate.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.purchase.txtSaleRate.Text = "0";
                        clsConnection.purchase.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.purchase.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.purchase.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.purchase.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.purchase.txtUMO.Text = LV.SelectedItems[0].SubItems[13].Text;
                        clsConnection.purchase.txtQty.Text = "1";
                        // Prefills the discount boxes from the item's most recent purchase line.
                        // TOP 1 with Purbill_No descending takes the row with the highest bill
                        // number. For example, if the item appears on bills 101 and 117, the
                        // discount comes from bill 117. When a supplier code is already entered,
                        // the search is limited to that supplier's lines.
                        try
                        {
                            if (clsConnection.purchase.txtSupplierCode.Text == "")
                            {
                                // Used while no supplier is chosen, so the last discount given by
                                // any supplier for this item is offered.
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseDtls  where  Item_Code=@Item" +
                                " order by Purbill_No desc", new SqlParameter("@Item", clsConnection.purchase.txtItemCode.Text));

                                // Column 0 is DisPer and column 1 is DisAmt, in the order the
                                // query selects them. If the item has never been bought, the data
                                // set has no rows and Rows[0] throws. The catch below then ends
                                // the lookup and leaves both discount boxes with whatever they
                                // held before.
                                clsConnection.purchase.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchase.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                // Same lookup, narrowed to lines whose Vc_PartyCode equals the
                                // purchase form's supplier code. The supplier's own latest
                                // discount is offered, not another supplier's.
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Purbill_No desc", new SqlParameter("@Item", clsConnection.purchase.txtItemCode.Text), new SqlParameter("@Party", clsConnection.purchase.txtSupplierCode.Text));

                                clsConnection.purchase.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchase.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        // Focus goes to quantity whether or not a discount was found, because a
                        // failed discount lookup is absorbed by the catch just above.
                        clsConnection.purchase.txtQty.Focus();
                        // Dispose closes this lookup. The handler still runs the remaining status
                        // checks afterwards, but none of them matches and none touches LV.
                        this.Dispose();
                    }
                    //for purchaseEntry module
                    if (clsConnection.status == 3)
                    {
                        // Reopens a saved purchase bill for editing, using the bill number in cell
                        // 1. The header query joins Purchase to Mst_Party on party code and
                        // organisation and is limited to clsConnection.OrgId; distinct removes
                        // repeated join rows. Rows[0] is read without a count check. A bill with
                        // no matching party row therefore throws, and the outer catch keeps the
                        // lookup open with nothing copied.
                        ds = obj.FillDataSet("select distinct Pu.Purbill_No,pu.Pur_Date,pu.Bill_Type,pu.Total_Qty,pu.Total_Amt,pu.Tot_Dis_Amt,pu.Tot_GST,pu.IGST_Per,pu.IGST_Amount,pu.Grand_Total,pu.Narration,pu.Other_Deduction,pu.Org_Code,s.LedgCode,pu.Vc_PartyCode,pu.Round_Off,pu.Pur_Id,pu.Due_Amount,pu.Challan_No,pu.Bill_Mode,pu.Freight_Charge,pu.Freight_HSNCode,pu.Freight_GST,pu.Packing_Charge,pu.Packing_GST,pu.ReceiveDate,pu.Trade_Dis,pu.Trade_DisAmt from Purchase pu ,Mst_Party s where pu.Org_Code='" + clsConnection.OrgId + "' and s.Int_OrgId=pu.Org_Code and  pu.Vc_PartyCode=s.LedgCode and Pu.Purbill_No=@No order by Pu.Purbill_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        // Header columns are copied by name, so their order in the select list
                        // does not matter here. Only the names must match.
                        clsConnection.purchase.txtPurBillNo.Text = ds.Tables[0].Rows[0]["Purbill_No"].ToString();
                        clsConnection.purchase.PurchaseDate.Text = ds.Tables[0].Rows[0]["Pur_Date"].ToString();
                        clsConnection.purchase.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                        clsConnection.purchase.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                        clsConnection.purchase.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                        clsConnection.purchase.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                        clsConnection.purchase.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                        clsConnection.purchase.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                        clsConnection.purchase.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                        clsConnection.purchase.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                        clsConnection.purchase.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                        clsConnection.purchase.txtOtherDeduction.Text = ds.Tables[0].Rows[0]["Other_Deduction"].ToString();
                        // The party table's LedgCode fills txtSupplierCode and the bill's own
                        // Vc_PartyCode fills txtSupId. The join condition makes the two equal for
                        // this row.
                        clsConnection.purchase.txtSupplierCode.Text = ds.Tables[0].Rows[0]["LedgCode"].ToString();
                        clsConnection.purchase.txtSupId.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                        clsConnection.purchase.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                        clsConnection.purchase.txtPuid.Text = ds.Tables[0].Rows[0]["Pur_Id"].ToString();
                        clsConnection.purchase.txtDueamt.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                        clsConnection.purchase.cmbbillmode.Text = ds.Tables[0].Rows[0]["Bill_Mode"].ToString();
                        clsConnection.purchase.txtChallanNo.Text = ds.Tables[0].Rows[0]["Challan_No"].ToString();
                        clsConnection.purchase.txtFreighst.Text = ds.Tables[0].Rows[0]["Freight_Charge"].ToString();
                        clsConnection.purchase.txtFreightHSN.Text = ds.Tables[0].Rows[0]["Freight_HSNCode"].ToString();
                        clsConnection.purchase.cmbFreigst.Text = ds.Tables[0].Rows[0]["Freight_GST"].ToString();
                        clsConnection.purchase.txtPacking.Text = ds.Tables[0].Rows[0]["Packing_Charge"].ToString();
                        clsConnection.purchase.cmbPackingGst.Text = ds.Tables[0].Rows[0]["Packing_GST"].ToString();
                        clsConnection.purchase.ReceiveDate.Text = ds.Tables[0].Rows[0]["ReceiveDate"].ToString();
                        clsConnection.purchase.txtTradeDisPer.Text = ds.Tables[0].Rows[0]["Trade_Dis"].ToString();
                        clsConnection.purchase.txtTradDis.Text = ds.Tables[0].Rows[0]["Trade_DisAmt"].ToString();
                        // for line item
                        obj.RetrieveDataListView1("select  p.Item_Code,i.Item_ModelNo,i.Item_Name,p.Item_Sub_Model,p.Qty,p.Pur_Price,p.Sale_Price,p.DisPer,p.DisAmt,p.Pur_Tax_Per,p.Total from dbo.PurchaseDtls p join dbo.MST_ITEM_MASTER i on p.Item_Code=i.Item_Code  where p.Org_Code=i.Org_Code and p.Org_Code='" + clsConnection.OrgId + "' and p.Purbill_No=@No ", clsConnection.purchase.LV, 11, new SqlParameter("@No", clsConnection.purchase.txtPurBillNo.Text));
                        // Before this line, the purchase form's LV is filled with the bill's
                        // lines. The count passed, 11, equals the number of selected columns. The
                        // save caption becomes &Update, where the ampersand makes U the Alt-key
                        // mnemonic, so the form now treats the bill as existing. Delete and print
                        // are enabled for it.
                        clsConnection.purchase.btnSave.Text = "&Update";
                        clsConnection.purchase.btnDelete.Enabled = true;
                        clsConnection.purchase.btnPrint.Enabled = true;
                        // The bill number box is locked so the key of the loaded bill cannot be
                        // changed while it is being updated.
                        clsConnection.purchase.txtPurBillNo.Enabled = false;
                        clsConnection.purchase.btnSave.Focus();
                        // pnlEdit is hidden, then grand() and subgrand() are called. Both calls
                        // come only after the header boxes and the line grid are loaded, and the
                        // other edit blocks keep the same order.
                        clsConnection.purchase.pnlEdit.Visible = false;
                        clsConnection.purchase.grand();
                        clsConnection.purchase.subgrand();
                        this.Dispose();
                    }
                    //for leggrup
                    if (clsConnection.status == 4)
                    {
                        // Ledger sub-group pick: cell 1 is the sub-group code and cell 2 its name.
                        // Focus then moves to the main group name, the next field on that form.
                        clsConnection.Lgrp.txtLedSubGrpCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Lgrp.txtLedSubGrpName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Lgrp.txtLedMainGrpName.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 5)
                    {
                        // Main group pick on the same ledger-group form. After it, focus goes to
                        // the save button because both groups are now set.
                        clsConnection.Lgrp.txtLedMainGrpCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Lgrp.txtLedMainGrpName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Lgrp.btnSAVE.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 6)
                    {
                        // Ledger group pick for the ledger master form. Code and name fill its
                        // group boxes and entry continues at the address.
                        clsConnection.LMst.txtLedGrId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.LMst.txtLedGrpame.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.LMst.txtADDRESS.Focus();
                        this.Dispose();
                    }
                    //for Contra Entry
                    if (clsConnection.status == 7)
                    {
                        // Debit-side ledger pick for the contra entry. Code and name come from
                        // cells 1 and 2, and focus moves to the debit amount.
                        clsConnection.Contra.txtDrLedgerCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Contra.txtDrLedgerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Contra.txtDrAmount.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 8)
                    {
                        // Credit-side ledger pick for the contra entry. It is compared below with
                        // the debit ledger already chosen.
                        clsConnection.Contra.txtCrLedgerCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Contra.txtCrLedgerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        // A contra entry needs two different ledgers. When the codes match, the
                        // user is warned, the credit name is cleared and the handler returns
                        // before Dispose, so the list stays open for another choice.
                        if (clsConnection.Contra.txtDrLedgerCode.Text == clsConnection.Contra.txtCrLedgerCode.Text)
                        {
                            MessageBox.Show("Choose Different Ledger Name");
                            clsConnection.Contra.txtCrLedgerName.Text = "";
                            return;
                        }
                        clsConnection.Contra.txtCrAmount.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 9)
                    {
                        // Contra entry number pick. The number comes from cell 2, not cell 1, and
                        // no focus change is made before the form closes.
                        clsConnection.Contra.txtCtrNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        this.Dispose();
                    }
                    // for credit note
                    if (clsConnection.status == 10)
                    {
                        // Party pick for the credit note form. After it, the account ledger is the
                        // next field to fill.
                        clsConnection.CreditNote.txtPartyCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.CreditNote.txtPartyName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.CreditNote.txtAccLedger.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 11)
                    {
                        // Account ledger pick for the credit note. Focus then moves to the amount.
                        clsConnection.CreditNote.txtAcLedcode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.CreditNote.txtAccLedger.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.CreditNote.txtAmount.Focus();
                        this.Dispose();
                    }
                    //for debit note
                    if (clsConnection.status == 12)
                    {
                        // Party pick for the debit note form. Focus then moves to its account
                        // ledger.
                        clsConnection.DebitNote.txtPartyCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DebitNote.txtPartyName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DebitNote.txtAccLedger.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 13)
                    {
                        // Account ledger pick for the debit note. Focus then moves to the amount.
                        clsConnection.DebitNote.txtAcLedcode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DebitNote.txtAccLedger.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DebitNote.txtAmount.Focus();
                        this.Dispose();
                    }
                    //for Journal
                    if (clsConnection.status == 14)
                    {
                        // Party pick for the journal form. Focus then moves to the particulars
                        // field.
                        clsConnection.Journal.txtPartyCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Journal.txtPartyName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Journal.txtParticular.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 15)
                    {
                        // Existing journal pick: cell 1 fills the journal id and cell 2 the
                        // journal number. Focus then goes to the journal date.
                        clsConnection.Journal.txtJId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Journal.txtJrNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Journal.dtpJRDate.Focus();
                        this.Dispose();
                    }
                    //for payment voucher
                    if (clsConnection.status == 16)
                    {
                        // Account ledger pick for the payment voucher. Focus then moves to the
                        // adjust-bill choice.
                        clsConnection.PaymentVoucher.txtAcLedcode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.PaymentVoucher.txtAccLedger.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.PaymentVoucher.cmbAdjustBill.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 17)
                    {
                        // Bank pick for the payment voucher; only the name in cell 2 is taken.
                        // Focus goes to the account ledger when that box is still empty, otherwise
                        // to the adjust-bill choice.
                        clsConnection.PaymentVoucher.txtBankName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        if (clsConnection.PaymentVoucher.txtAccLedger.Text == "")
                        {
                            clsConnection.PaymentVoucher.txtAccLedger.Focus();
                        }
                        else
                        {
                            clsConnection.PaymentVoucher.cmbAdjustBill.Focus();
                        }
                        this.Dispose();
                    }
                    //for receipt voucher
                    if (clsConnection.status == 18)
                    {
                        // Party pick for the receipt voucher: code and name only. Focus stays
                        // wherever that form last had it.
                        clsConnection.ReceiptVoucher.txtPartyCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.ReceiptVoucher.txtPartyName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        this.Dispose();
                    }
                    if (clsConnection.status == 19)
                    {
                        // Account ledger pick for the receipt voucher. Focus then moves to the
                        // adjust-bill choice.
                        clsConnection.ReceiptVoucher.txtAcLedcode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.ReceiptVoucher.txtAccLedger.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.ReceiptVoucher.cmbAdjustBill.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 20)
                    {
                        // Invoice pick for the receipt voucher: cell 2 holds the invoice number
                        // and cell 3 the bill amount.
                        clsConnection.ReceiptVoucher.txtInvoiceNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.ReceiptVoucher.txtBillAmount.Text = LV.SelectedItems[0].SubItems[3].Text;
                        this.Dispose();
                    }
                    if (clsConnection.status == 21)
                    {
                        // Bank pick for the receipt voucher. Both assignments target txtBankName,
                        // so the box ends up holding cell 2.
                        clsConnection.ReceiptVoucher.txtBankName.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.ReceiptVoucher.txtBankName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.ReceiptVoucher.cmbAdjustBill.Focus();
                        this.Dispose();
                    }
                    //for report modules
                    if (clsConnection.status == 22)
                    {
                        // Party filter for the payment voucher report. Focus then moves to its
                        // view button.
                        clsConnection.rptPaymentVoucher.txtpaypartycode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.rptPaymentVoucher.txtpayparty.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.rptPaymentVoucher.btnView.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 23)
                    {
                        // Party filter for the debit note report. Focus then moves to its view
                        // button.
                        clsConnection.rptDebitNote.txtPartycode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.rptDebitNote.txtpartyname.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.rptDebitNote.Btnview.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 24)
                    {
                        // Party filter for the credit note report. Focus then moves to its view
                        // button.
                        clsConnection.rptCreditNote.txtpartyCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.rptCreditNote.txtParty.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.rptCreditNote.btnview.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 25)
                    {
                        // Party filter for the receipt voucher register. Focus then moves to its
                        // view button.
                        clsConnection.regReceiptVoucher.txtpartycode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.regReceiptVoucher.txtParty.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.regReceiptVoucher.btnview.Focus();
                        this.Dispose();
                    }
                    //for despatchEntry
                    if (clsConnection.status == 26)
                    {
                        // Truck pick for despatch entry. Cells 1 to 10 fill, in order, vehicle id,
                        // truck number, type, owner id, owner name, address, contact, PAN, owner
                        // ledger code and passing weight.
                        clsConnection.DE.txtVid.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DE.txtTruckNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DE.txtTruckType.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.DE.txtVOid.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.DE.txtvehicleowner.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.DE.txtAddress.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.DE.txtContactNo.Text = LV.SelectedItems[0].SubItems[7].Text;
                        clsConnection.DE.txtPanNo.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.DE.txtVOLedgerCode.Text = LV.SelectedItems[0].SubItems[9].Text;
                        clsConnection.DE.txtPassingWeight.Text = LV.SelectedItems[0].SubItems[10].Text;
                        // txtNoofTruck receives the number of HD_DESPATCH rows for this truck
                        // number. COUNT(*) always returns one row, so a truck with no despatches
                        // yet shows 0. The parameter reads txtTruckNo, so this line must stay
                        // after that box is filled.
                        clsConnection.DE.txtNoofTruck.Text = obj.ExecuteScalar("select COUNT(*) from HD_DESPATCH where Truck_No=@Truck", new SqlParameter("@Truck", clsConnection.DE.txtTruckNo.Text));
                        clsConnection.DE.txtdriver1.Focus();
                        this.Dispose();
                    }
                    //itemwise despatch
                    if (clsConnection.status == 27)
                    {
                        // Item pick for itemwise despatch. Cell 3 feeds both txttotalAmt and
                        // txtNwt, and cell 4 feeds both txtGrossWt and txtGwt.
                        clsConnection.DE.txtItemId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DE.txtItemName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DE.txttotalAmt.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.DE.txtGrossWt.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.DE.txtNwt.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.DE.txtGwt.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.DE.txtQuantity.Focus();
                        this.Dispose();
                    }
                    //for purchasechallan
                    if (clsConnection.status == 28)
                    {
                        // Reopens a purchase challan for editing. The challan number comes from
                        // cell 1 and the query is limited to clsConnection.OrgId. There is no
                        // count check, so a missing challan throws and the outer catch handles it.
                        ds = obj.FillDataSet("select distinct Pu.Challan_No,pu.Ch_Date,pu.Total_Qty,pu.Total_Amt,pu.Narration,pu.Org_Code,s.Vc_PartyCode,pu.Vc_PartyCode,pu.Ch_Id,s.Vc_PartyName,s.LedgCode,pu.Other_Charge,pu.Round_Off,pu.Grand_Total from PurchaseChallan pu ,Mst_Party s where  pu.Vc_PartyCode=s.LedgCode and pu.Org_Code=s.Int_OrgId and pu.Org_Code='" + clsConnection.OrgId + "' AND  Pu.Challan_No=@No order by Pu.Challan_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        // Header columns are copied by name into the purchase challan form. The
                        // challan number here also drives the line query below.
                        clsConnection.purchasechallan.txtChallanNo.Text = ds.Tables[0].Rows[0]["Challan_No"].ToString();
                        clsConnection.purchasechallan.PurchaseDate.Text = ds.Tables[0].Rows[0]["Ch_Date"].ToString();
                        clsConnection.purchasechallan.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                        clsConnection.purchasechallan.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                        clsConnection.purchasechallan.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                        // The challan's Vc_PartyCode goes into txtSupplierCode and the party
                        // table's LedgCode into txtSupId. The join condition makes the two equal.
                        clsConnection.purchasechallan.txtSupplierCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                        clsConnection.purchasechallan.txtSupId.Text = ds.Tables[0].Rows[0]["LedgCode"].ToString();
                        clsConnection.purchasechallan.txtPuid.Text = ds.Tables[0].Rows[0]["Ch_Id"].ToString();
                        clsConnection.purchasechallan.txtSupplierName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                        clsConnection.purchasechallan.txtOtherDeduction.Text = ds.Tables[0].Rows[0]["Other_Charge"].ToString();
                        clsConnection.purchasechallan.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                        clsConnection.purchasechallan.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                        // for line item
                        obj.RetrieveDataListView1("select  p.Item_Code,i.Item_ModelNo,i.Item_Name,i.Brand_Name,p.Qty,p.Pur_Price,p.Sale_Price,p.DisPer,p.DisAmt,p.Pur_Tax_Per,p.Total from dbo.PurchaseChallanDtls p join dbo.MST_ITEM_MASTER i on p.Item_Code=i.Item_Code and p.Org_Code=i.Org_Code where p.Org_Code='" + clsConnection.OrgId + "' AND p.Challan_No=@No ", clsConnection.purchasechallan.LV, 11, new SqlParameter("@No", clsConnection.purchasechallan.txtChallanNo.Text));
                        // After the 11-column line load, the form switches to update mode with
                        // delete and print enabled. grand() and subgrand() are then called in the
                        // same order as in the purchase edit.
                        clsConnection.purchasechallan.btnSave.Text = "&Update";
                        clsConnection.purchasechallan.btnDelete.Enabled = true;
                        clsConnection.purchasechallan.btnPrint.Enabled = true;
                        clsConnection.purchasechallan.btnSave.Focus();
                        clsConnection.purchasechallan.pnlEdit.Visible = false;
                        clsConnection.purchasechallan.grand();
                        clsConnection.purchasechallan.subgrand();
                        this.Dispose();
                    }
                    //for despatch
                    if (clsConnection.status == 29)
                    {
                        // The origin lookup lists OriginFrom before Destination, the destination lookup after.
                        int originColumn = lblSideDisplay.Text == "ORIGIN DETAILS" ? 2 : 3;
                        // Example: with the caption ORIGIN DETAILS, originColumn is 2, so the
                        // origin comes from cell 2 and the destination from 5 − 2 = 3. With any
                        // other caption, the origin comes from cell 3 and the destination from
                        // cell 2.
                        clsConnection.DE.txtDid.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DE.txtDestPlace.Text = LV.SelectedItems[0].SubItems[5 - originColumn].Text;
                        clsConnection.DE.txtOriginPlace.Text = LV.SelectedItems[0].SubItems[originColumn].Text;
                        // Delivery date = despatch date plus DeliveryDays from the active
                        // (Dflag=0) FREIGHT_SETUP row for this origin and destination. The date is
                        // passed as MM/dd/yyyy text, and SQL Server's CONVERT style 103 returns
                        // day/month/year. Both place boxes are filled first because the parameters
                        // read them.
                        clsConnection.DE.dtpDeliveryDate.Text =
                            obj.ExecuteScalar("select CONVERT(varchar(20),DATEADD(dd,DeliveryDays,'" + clsConnection.DE.dtpDate.Value.ToString("MM/dd/yyyy") + "'),103)" +
                            " from FREIGHT_SETUP where Dflag=0 AND OriginFrom=@Origin " +
                            "AND Destination=@Dest", new SqlParameter("@Origin", clsConnection.DE.txtOriginPlace.Text), new SqlParameter("@Dest", clsConnection.DE.txtDestPlace.Text));
                        // Entry continues at the destination contact number.
                        clsConnection.DE.txtDestConNo.Focus();
                        this.Dispose();
                    }
                    //forpurchaseEntry
                    if (clsConnection.status == 30)
                    {
                        // Pulls a purchase challan into the purchase entry form, using the challan
                        // number in cell 1. Only the number, total quantity, total amount and
                        // narration come from the header. The join and OrgId filter match the
                        // purchase challan edit query.
                        ds = obj.FillDataSet("select distinct Pu.Challan_No,pu.Total_Qty,pu.Total_Amt,pu.Narration,s.LedgCode from PurchaseChallan pu ,Mst_Party s where  pu.Vc_PartyCode=s.LedgCode and pu.Org_Code=s.Int_OrgId and pu.Org_Code='" + clsConnection.OrgId + "'  and Pu.Challan_No=@No order by Pu.Challan_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        // Rows[0] is read without a count check. A challan whose party is missing
                        // from Mst_Party throws, and the outer catch keeps the list open.
                        clsConnection.purchase.txtChallanNo.Text = ds.Tables[0].Rows[0]["Challan_No"].ToString();
                        clsConnection.purchase.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                        clsConnection.purchase.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                        clsConnection.purchase.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                        // Each charge and discount box that is still empty is set to 0.00, so no
                        // amount box is left blank after a challan is loaded. Boxes that already
                        // hold a value keep it.
                        if (clsConnection.purchase.txtDisPer.Text == "") clsConnection.purchase.txtDisPer.Text = "0.00";
                        if (clsConnection.purchase.txtTotDisAmount.Text == "") clsConnection.purchase.txtTotDisAmount.Text = "0.00";
                        if (clsConnection.purchase.txtTotGst.Text == "") clsConnection.purchase.txtTotGst.Text = "0.00";
                        if (clsConnection.purchase.txtIGSTPer.Text == "") clsConnection.purchase.txtIGSTPer.Text = "0.00";
                        if (clsConnection.purchase.txtIGSTAmount.Text == "") clsConnection.purchase.txtIGSTAmount.Text = "0.00";
                        if (clsConnection.purchase.txtOtherDeduction.Text == "") clsConnection.purchase.txtOtherDeduction.Text = "0.00";
                        if (clsConnection.purchase.txtFreighst.Text == "") clsConnection.purchase.txtFreighst.Text = "0.00";
                        if (clsConnection.purchase.txtPacking.Text == "") clsConnection.purchase.txtPacking.Text = "0.00";
                        if (clsConnection.purchase.txtTradeDisPer.Text == "") clsConnection.purchase.txtTradeDisPer.Text = "0.00";
                        if (clsConnection.purchase.txtTradDis.Text == "") clsConnection.purchase.txtTradDis.Text = "0.00";
                        // for line item
                        obj.RetrieveDataListView1("select  p.Item_Code,i.Item_ModelNo,i.Item_Name,i.Brand_Name,p.Qty,p.Pur_Price,p.Sale_Price,0,0,p.Pur_Tax_Per,p.Total from dbo.PurchaseChallanDtls p join dbo.MST_ITEM_MASTER i on p.Item_Code=i.Item_Code  where p.Org_Code=i.Org_Code and p.Org_Code='" + clsConnection.OrgId + "' and p.Challan_No=@No ", clsConnection.purchase.LV, 11, new SqlParameter("@No", clsConnection.purchase.txtChallanNo.Text));
                        // The challan lines loaded before this line have the literal 0, 0 in the
                        // DisPer and DisAmt columns, so every line starts without a discount.
                        // grand() and subgrand() follow the grid load, as in the bill edit.
                        clsConnection.purchase.btnSave.Focus();
                        clsConnection.purchase.pnlEdit.Visible = false;
                        clsConnection.purchase.grand();
                        clsConnection.purchase.subgrand();
                        this.Dispose();
                    }
                    if (clsConnection.status == 31)
                    {
                        // Despatch number pick from cell 2. Printing is enabled for the chosen
                        // despatch, and focus moves to the date.
                        clsConnection.DE.txtDespatchNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DE.btnPrint.Enabled = true;
                        clsConnection.DE.dtpDate.Focus();
                        this.Dispose();
                    }
                    //INVOICE ENTRY 
                    //for TO FILL 
                    if (clsConnection.status == 32)
                    {
                        // Party pick for the invoice form ITP: id, name, address and ledger code
                        // come from cells 1 to 4.
                        clsConnection.ITP.txtVOid.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.ITP.txtPartyName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.ITP.txtAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.ITP.txtPartyLedgCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.ITP.cmbBilltype.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 33)
                    {
                        // Existing invoice pick. Only the number is copied; the form is then
                        // switched to update mode with print, delete and view enabled. The search
                        // box is cleared and the taxable percentage is set to the fixed 30.00.
                        clsConnection.ITP.txtInvNo.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.ITP.btnPrint.Enabled = true;
                        clsConnection.ITP.btnDelete.Enabled = true;
                        clsConnection.ITP.pnlEdit.Visible = false;
                        clsConnection.ITP.btnView.Enabled = true;
                        clsConnection.ITP.txtSearchInvNo.Text = "";
                        clsConnection.ITP.btnSave.Text = "Update";
                        clsConnection.ITP.txtTaxablePer.Text = "30.00";
                        clsConnection.ITP.btnSave.Focus();
                        this.Dispose();
                    }
                    //for despatchEntry
                    if (clsConnection.status == 34)
                    {
                        // Destination party pick for despatch entry. Focus depends on
                        // DE.saveState: 0 sends the user to the truck number, any other value to
                        // the rate per ton.
                        clsConnection.DE.txtpartyId2.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DE.txtDestContPerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DE.txtDestAddrress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.DE.txtDestConNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        if (clsConnection.DE.saveState == 0)
                        {
                            clsConnection.DE.txtTruckNo.Focus();
                        }
                        else
                        {
                            clsConnection.DE.txtRateTon.Focus();
                        }
                        this.Dispose();
                    }
                    if (clsConnection.status == 35)
                    {
                        // Origin party pick for despatch entry: id, contact person, address and
                        // contact number. Entry then continues at the destination place.
                        clsConnection.DE.txtPartyId1.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DE.txtOrContactPerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DE.txtOrAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.DE.txtOrContactNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.DE.txtDestPlace.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 36)
                    {
                        // Driver pick: id, name, licence number and licence expiry come from cells
                        // 1 to 4. Focus then moves to the rate per ton.
                        clsConnection.DE.txtDriverID.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DE.txtdriver1.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DE.txtDLno1.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.DE.DLExpDate.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.DE.txtRateTon.Focus();
                        this.Dispose();
                    }
                    //for CONFIGURATION
                    if (clsConnection.status == 37)
                    {
                        // Ledger pick for the configuration form: cell 1 fills txtLedgerCD and
                        // cell 2 fills txtSLedgerCode.
                        clsConnection.Config.txtLedgerCD.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Config.txtSLedgerCode.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Config.btnSAVE.Focus();
                        this.Dispose();
                    }
                    // General register
                    if (clsConnection.status == 38)
                    {
                        // Ledger pick for the general register: code, name, location, mobile and
                        // GSTN come from cells 1 to 5. Focus then goes to the from-date.
                        clsConnection.GenReg.txtledgCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.GenReg.txtLedgerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.GenReg.txtLocation.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.GenReg.txtMobno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.GenReg.txtgstnno.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.GenReg.dtFromDate.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 39)
                    {
                        // Sub-group pick for the general register. Focus moves to the ledger name
                        // so a ledger can be chosen within the group.
                        clsConnection.GenReg.txtSGCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.GenReg.txtSubGroupName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.GenReg.txtLedgerName.Focus();
                        this.Dispose();
                    }
                    //edit for t.d
                    if (clsConnection.status == 40)
                    {
                        // Broker pick for despatch entry. The focus rule is the reverse of the
                        // destination party block: a non-zero saveState goes to the advance
                        // amount, 0 goes to txtConPTon.
                        clsConnection.DE.txtBrokerId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DE.txtBrokerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        if (clsConnection.DE.saveState != 0)
                        {
                            clsConnection.DE.txtAdvAmt.Focus();
                        }
                        else
                        {
                            clsConnection.DE.txtConPTon.Focus();
                        }
                        this.Dispose();
                    }
                    // for despatch report
                    if (clsConnection.status == 41)
                    {
                        // Name filter for the despatch register. Only cell 2 is used, and the view
                        // button receives focus.
                        clsConnection.DespReg.txtName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DespReg.Btnview.Focus();
                        this.Dispose();
                    }
                    // for despatch report pending
                    if (clsConnection.status == 42)
                    {
                        // Same single-cell copy as the previous block, used for the pending
                        // despatch register.
                        clsConnection.DespReg.txtName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DespReg.Btnview.Focus();
                        this.Dispose();
                    }
                    // for despatch reprot truck
                    if (clsConnection.status == 43)
                    {
                        // Truck filter for the despatch register. Unlike the two name-only blocks
                        // before it, the code in cell 1 is also kept.
                        clsConnection.DespReg.txtCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.DespReg.txtName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DespReg.Btnview.Focus();
                        this.Dispose();
                    }
                    // for despatch new truck
                    if (clsConnection.status == 44)
                    {
                        // Party pick for a despatch with a new truck. Name, address and contact
                        // come from cells 2 to 4; cell 1 is not used.
                        clsConnection.DE.txtPartyName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DE.txtPartyAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.DE.txtPartyConNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.DE.txtTruckNo.Focus();
                        this.Dispose();
                    }
                    // for truck track
                    if (clsConnection.status == 45)
                    {
                        // Truck tracking: the despatch number from cell 2 is written before
                        // EditReceiveEntry() is called. The receive date then gets focus.
                        clsConnection.TT.txtDespatchNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.TT.EditReceiveEntry();
                        clsConnection.TT.dtpReceiveDate.Focus();
                        this.Dispose();
                    }
                    // out register
                    if (clsConnection.status == 46)
                    {
                        // Out register search. The three out-register blocks all copy only cell 2
                        // into txtsearchname.
                        clsConnection.OutReg.txtsearchname.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.OutReg.btnSave.Focus();
                        this.Dispose();
                    }
                    // out  and source wise
                    if (clsConnection.status == 47)
                    {
                        clsConnection.OutReg.txtsearchname.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.OutReg.btnSave.Focus();
                        this.Dispose();
                    }
                    // out and truckwise
                    if (clsConnection.status == 48)
                    {
                        clsConnection.OutReg.txtsearchname.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.OutReg.btnSave.Focus();
                        this.Dispose();
                    }
                    //for paymentvoucher
                    if (clsConnection.status == 49)
                    {
                        // Party pick for the payment voucher: code, name and the truck number from
                        // cell 5.
                        clsConnection.PaymentVoucher.txtPartyCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.PaymentVoucher.txtPartyName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.PaymentVoucher.txtTruckNo.Text = LV.SelectedItems[0].SubItems[5].Text;
                        // For CHEQUE, RTGS or TRANSFER payments focus returns to the party name.
                        // For any other pay mode it moves to the account ledger.
                        if (clsConnection.PaymentVoucher.cmbPayMode.Text == "CHEQUE" || clsConnection.PaymentVoucher.cmbPayMode.Text == "RTGS" || clsConnection.PaymentVoucher.cmbPayMode.Text == "TRANSFER")
                        {
                            clsConnection.PaymentVoucher.txtPartyName.Focus();
                        }
                        else
                        {
                            clsConnection.PaymentVoucher.txtAccLedger.Focus();
                        }
                        // Looks for an active (dflag=0) ledger of type A in group 33 whose code
                        // equals the chosen party code. The result is used as a string, and the
                        // next line treats an empty string as no match.
                        string OwnerLedgerCode = obj.ExecuteScalar("select ledger_code from mst_ledger_master where ledger_type='A' and ledgergroup_id='33' and dflag=0 and ledger_code=@Party", new SqlParameter("@Party", clsConnection.PaymentVoucher.txtPartyCode.Text));
                        if (OwnerLedgerCode != "")
                        {
                            // The query filters on ledger_code = party code, so a non-empty result
                            // is that same code and Contains is true. Example: party code 5012
                            // returns 5012, and adjust bill becomes Yes. Other parties leave the
                            // adjust-bill choice unchanged.
                            if ((clsConnection.PaymentVoucher.txtPartyCode.Text).Contains(OwnerLedgerCode))
                            {
                                clsConnection.PaymentVoucher.cmbAdjustBill.Text = "Yes";
                            }
                        }
                        this.Dispose();
                    }
                    if (clsConnection.status == 55)
                    {
                        // Origin filter for truck tracking. Only the name in cell 2 is copied, and
                        // focus moves to the view button.
                        clsConnection.TT.txtOriginWise.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.TT.btnViewOrigin.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 56)
                    {
                        // Same as the origin filter above, but the id in cell 1 is also kept in
                        // txtID.
                        clsConnection.TT.txtID.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.TT.txtOriginWise.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.TT.btnViewOrigin.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 57)
                    {
                        // Identical copy to the block above, for another truck tracking option.
                        clsConnection.TT.txtID.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.TT.txtOriginWise.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.TT.btnViewOrigin.Focus();
                        this.Dispose();
                    }
                    //for freight report
                    if (clsConnection.status == 58)
                    {
                        // Owner filter for the freight report: cell 1 fills txtOwnerid and cell 2
                        // fills txtOptionWise.
                        clsConnection.FreReg.txtOwnerid.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.FreReg.txtOptionWise.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.FreReg.Btnview.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 59)
                    {
                        // Freight report option filter that needs only the name in cell 2.
                        clsConnection.FreReg.txtOptionWise.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.FreReg.Btnview.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 60)
                    {
                        // Second freight report option with the same name-only copy.
                        clsConnection.FreReg.txtOptionWise.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.FreReg.Btnview.Focus();
                        this.Dispose();
                    }
                    //for despatch report truck wise
                    if (clsConnection.status == 61)
                    {
                        // Truck-wise despatch register filter. The name comes from cell 2.
                        clsConnection.DespReg.txtName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.DespReg.Btnview.Focus();
                        this.Dispose();
                    }
                    //puchase entry supplier
                    if (clsConnection.status == 62)
                    {
                        // Supplier pick for purchase entry: cell 1 fills txtSupId, cell 2 the name
                        // and cell 4 txtSupplierCode. Cell 3 is skipped. txtSupplierCode is the
                        // box the item pick checks to narrow its discount lookup.
                        clsConnection.purchase.txtSupId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purchase.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purchase.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purchase.txtItemModuleNo.Focus();
                        this.Dispose();
                    }
                    //sale inv edit
                    if (clsConnection.status == 63)
                    {
                        // Customer pick for the sale invoice: code, name, address, mobile and GSTN
                        // come from cells 1 to 5. Focus then moves to the bill type.
                        clsConnection.Saleinv.TxtCustCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Saleinv.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Saleinv.txtAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.Saleinv.txtMobileNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.Saleinv.txtGSTN.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.Saleinv.cmbBillType.Focus();
                        this.Dispose();
                    }
                    //for saleInvoice
                    if (clsConnection.status == 64)
                    {
                        // Item pick for the sale invoice. Cell 5 feeds both the rate and the sale
                        // rate, cell 6 the purchase price, and cells 8, 10, 11 and 12 tax, stock,
                        // minimum stock and MRP.
                        clsConnection.Saleinv.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Saleinv.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Saleinv.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.Saleinv.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.Saleinv.txtMRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.Saleinv.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.Saleinv.txtPurprice.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.Saleinv.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.Saleinv.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.Saleinv.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.Saleinv.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.Saleinv.txtQty.Text = "1";
                        try
                        {
                            // Discounts come from the latest SaleDtls line for the item, highest
                            // Sale_Bill_No first. The lookup is narrowed to the chosen customer
                            // when TxtCustCode is filled. With no earlier sale, the catch leaves
                            // the discount boxes unchanged.
                            if (clsConnection.Saleinv.TxtCustCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtls  where  Item_Code=@Item" +
                                " order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.Saleinv.txtItemCode.Text));

                                clsConnection.Saleinv.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.Saleinv.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.Saleinv.txtItemCode.Text), new SqlParameter("@Party", clsConnection.Saleinv.TxtCustCode.Text));

                                clsConnection.Saleinv.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.Saleinv.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        // Quantity gets focus after the discount attempt, whatever its outcome.
                        clsConnection.Saleinv.txtQty.Focus();
                        this.Dispose();
                    }
                    //for purchase register by supplier
                    if (clsConnection.status == 65)
                    {
                        // Supplier filter for the purchase register: id, name and code come from
                        // cells 1, 2 and 3.
                        clsConnection.PurchaseRegister.txtSupplierId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.PurchaseRegister.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.PurchaseRegister.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.PurchaseRegister.btnView.Focus();
                        this.Dispose();
                    }
                    // for edit saleinv
                    if (clsConnection.status == 66)
                    {
                        // Reopens a sale invoice by the bill number in cell 1. It joins Sale to
                        // Mst_Party on party code and organisation, limited to
                        // clsConnection.OrgId.
                        ds = obj.FillDataSet(@" select S.Sale_Id, S.Sale_Bill_No,S.Sale_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Challan_No,S.Bill_Mode,S.Bill_Type,S.Vc_PartyCode, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,C.Vc_PanNo,S.ChallnDate,S.PoNo,S.PoDate,S.ConsinerName,S.ConsinerAddress,S.ConsinerPhone,S.TransfortName,S.PlaceOfSupply,S.ConsignmentNo,S.TranPhoneNo,S.TCS_PER,S.Freight_HSNCode,S.TCS_AMT,S.Packing_Charge,S.Packing_GST,S.ACType from Sale S join Mst_Party c on S.Vc_PartyCode=c.LedgCode AND S.Org_Code='" + clsConnection.OrgId + "' and S.Org_Code=c.Int_OrgId AND S.Sale_Bill_No=@No order by S.Sale_Bill_No DESC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        // Here a missing bill is checked. With no row nothing is filled, but
                        // Dispose below still closes the lookup.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.Saleinv.txtSaleid.Text = ds.Tables[0].Rows[0]["Sale_Id"].ToString();
                            clsConnection.Saleinv.txtEstimateNo.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                            clsConnection.Saleinv.EstimateDate.Text = ds.Tables[0].Rows[0]["Sale_Date"].ToString();
                            clsConnection.Saleinv.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.Saleinv.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.Saleinv.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.Saleinv.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.Saleinv.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.Saleinv.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.Saleinv.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            // The grand total goes into both txtGrandTotal and txtgrand2.
                            clsConnection.Saleinv.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.Saleinv.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.Saleinv.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.Saleinv.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.Saleinv.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.Saleinv.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                            clsConnection.Saleinv.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                            clsConnection.Saleinv.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                            clsConnection.Saleinv.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                            clsConnection.Saleinv.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                            clsConnection.Saleinv.txtGSTN.Text = ds.Tables[0].Rows[0]["Vc_PanNo"].ToString();
                            clsConnection.Saleinv.cmbbillmode.Text = ds.Tables[0].Rows[0]["Bill_Mode"].ToString();
                            clsConnection.Saleinv.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                            clsConnection.Saleinv.txtChallanNo.Text = ds.Tables[0].Rows[0]["Challan_No"].ToString();
                            clsConnection.Saleinv.DtChallanDate.Text = ds.Tables[0].Rows[0]["ChallnDate"].ToString();
                            clsConnection.Saleinv.txtPoNo.Text = ds.Tables[0].Rows[0]["PoNo"].ToString();
                            clsConnection.Saleinv.DtPodate.Text = ds.Tables[0].Rows[0]["PoDate"].ToString();
                            clsConnection.Saleinv.txtConsinerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.Saleinv.txtConsinerAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            clsConnection.Saleinv.txtConsinerPh.Text = ds.Tables[0].Rows[0]["ConsinerPhone"].ToString();
                            clsConnection.Saleinv.txtTransportName.Text = ds.Tables[0].Rows[0]["TransfortName"].ToString();
                            clsConnection.Saleinv.txtPlaceSupply.Text = ds.Tables[0].Rows[0]["PlaceOfSupply"].ToString();
                            clsConnection.Saleinv.txtConNo.Text = ds.Tables[0].Rows[0]["ConsignmentNo"].ToString();
                            clsConnection.Saleinv.txtTransPhone.Text = ds.Tables[0].Rows[0]["TranPhoneNo"].ToString();
                            // The TCS_PER and TCS_AMT columns are shown in cmbFreigst and
                            // txtFreighst.
                            clsConnection.Saleinv.cmbFreigst.Text = ds.Tables[0].Rows[0]["TCS_PER"].ToString();
                            clsConnection.Saleinv.txtFreightHSN.Text = ds.Tables[0].Rows[0]["Freight_HSNCode"].ToString();
                            clsConnection.Saleinv.txtFreighst.Text = ds.Tables[0].Rows[0]["TCS_AMT"].ToString();
                            clsConnection.Saleinv.txtPacking.Text = ds.Tables[0].Rows[0]["Packing_Charge"].ToString();
                            clsConnection.Saleinv.cmbPackingGst.Text = ds.Tables[0].Rows[0]["Packing_GST"].ToString();
                            clsConnection.Saleinv.cmbACtype.Text = ds.Tables[0].Rows[0]["ACType"].ToString();

                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from SaleDtls D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code='" + clsConnection.OrgId + "' and D.Org_Code=I.Org_Code AND D.Sale_Bill_No=@No ORDER BY Sale_Id", clsConnection.Saleinv.LV, 11, new SqlParameter("@No", clsConnection.Saleinv.txtEstimateNo.Text));

                            // Lines are loaded into Saleinv.LV with 11 columns before the form
                            // enters update mode. grand() and subgrand() run before pnlEdit is
                            // hidden and focus set.
                            clsConnection.Saleinv.btnSave.Text = "&Update";
                            clsConnection.Saleinv.btnDelete.Enabled = true;
                            clsConnection.Saleinv.btnPrint.Enabled = true;
                            clsConnection.Saleinv.grand();
                            clsConnection.Saleinv.subgrand();
                            clsConnection.Saleinv.pnlEdit.Visible = false;
                            clsConnection.Saleinv.btnSave.Focus();
                        }
                        this.Dispose();
                    }
                    //for estimate register by customer
                    if (clsConnection.status == 67)
                    {
                        // Customer filter for the estimate register: name from cell 2, code from
                        // cell 4.
                        clsConnection.EstimateRegister.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.EstimateRegister.TxtCustCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        this.Dispose();
                    }
                    //for item wise estimate register
                    if (clsConnection.status == 68)
                    {
                        // Item filter for the estimate register: code from cell 1, name from cell
                        // 2.
                        clsConnection.EstimateRegister.txtItmcode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.EstimateRegister.txtitemnme.Text = LV.SelectedItems[0].SubItems[2].Text;
                        this.Dispose();
                    }
                    if (clsConnection.status == 69)
                    {
                        // Customer pick for the B2C sale form, using the same five cells as the
                        // sale invoice customer pick.
                        clsConnection.SaleinvB2C.TxtCustCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.SaleinvB2C.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.SaleinvB2C.txtAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.SaleinvB2C.txtMobileNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.SaleinvB2C.txtGSTN.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.SaleinvB2C.cmbBillType.Focus();
                        this.Dispose();
                    }
                    //for saleInvoice
                    if (clsConnection.status == 70)
                    {
                        // Item pick for the B2C sale form, using the same cell layout as the sale
                        // invoice item pick. Here quantity gets focus before the discount lookup
                        // runs.
                        clsConnection.SaleinvB2C.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.SaleinvB2C.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.SaleinvB2C.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.SaleinvB2C.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.SaleinvB2C.txtMRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.SaleinvB2C.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.SaleinvB2C.txtPurprice.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.SaleinvB2C.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.SaleinvB2C.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.SaleinvB2C.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.SaleinvB2C.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.SaleinvB2C.txtQty.Text = "1";
                        clsConnection.SaleinvB2C.txtQty.Focus();

                        try
                        {
                            // Discounts for B2C come from SaleDtlsChallan, again the latest bill
                            // number first, narrowed by customer when one is chosen.
                            if (clsConnection.SaleinvB2C.TxtCustCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtlsChallan  where  Item_Code=@Item" +
                                " order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.SaleinvB2C.txtItemCode.Text));

                                clsConnection.SaleinvB2C.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.SaleinvB2C.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtlsChallan  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.SaleinvB2C.txtItemCode.Text), new SqlParameter("@Party", clsConnection.SaleinvB2C.TxtCustCode.Text));

                                clsConnection.SaleinvB2C.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.SaleinvB2C.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }

                        this.Dispose();
                    }
                    // for edit saleinv
                    if (clsConnection.status == 71)
                    {
                        // Reopens a B2C sale from SaleChallan by the bill number in cell 1, joined
                        // to the party table within the organisation. The count check means a
                        // missing bill is closed without filling anything.
                        ds = obj.FillDataSet(@" select S.Sale_Id, S.Sale_Bill_No,S.Sale_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Bill_Type,S.Vc_PartyCode, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,C.Vc_PanNo,S.ConsinerName,S.ConsinerAddress,S.ConsinerPhone from SaleChallan S join Mst_Party c on S.Vc_PartyCode=c.LedgCode AND S.Org_Code=c.Int_OrgId AND S.Org_Code='" + clsConnection.OrgId + "' and S.Sale_Bill_No=@No order by S.Sale_Bill_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.SaleinvB2C.txtSaleid.Text = ds.Tables[0].Rows[0]["Sale_Id"].ToString();
                            clsConnection.SaleinvB2C.txtEstimateNo.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                            clsConnection.SaleinvB2C.EstimateDate.Text = ds.Tables[0].Rows[0]["Sale_Date"].ToString();
                            clsConnection.SaleinvB2C.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.SaleinvB2C.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.SaleinvB2C.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.SaleinvB2C.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.SaleinvB2C.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.SaleinvB2C.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.SaleinvB2C.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.SaleinvB2C.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.SaleinvB2C.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.SaleinvB2C.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.SaleinvB2C.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.SaleinvB2C.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.SaleinvB2C.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                            clsConnection.SaleinvB2C.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                            clsConnection.SaleinvB2C.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                            clsConnection.SaleinvB2C.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                            clsConnection.SaleinvB2C.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                            clsConnection.SaleinvB2C.txtGSTN.Text = ds.Tables[0].Rows[0]["Vc_PanNo"].ToString();
                            clsConnection.SaleinvB2C.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                            clsConnection.SaleinvB2C.txtConsinerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.SaleinvB2C.txtConsinerAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            clsConnection.SaleinvB2C.txtConsinerPh.Text = ds.Tables[0].Rows[0]["ConsinerPhone"].ToString();
                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from SaleDtlsChallan D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code=I.Org_Code AND D.Org_Code='" + clsConnection.OrgId + "' and D.Sale_Bill_No=@No ", clsConnection.SaleinvB2C.LV, 11, new SqlParameter("@No", clsConnection.SaleinvB2C.txtEstimateNo.Text));

                            // After the 11-column line load from SaleDtlsChallan, the B2C form
                            // switches to update mode and focus goes to save.
                            clsConnection.SaleinvB2C.btnSave.Text = "&Update";
                            clsConnection.SaleinvB2C.btnDelete.Enabled = true;
                            clsConnection.SaleinvB2C.btnPrint.Enabled = true;
                            clsConnection.SaleinvB2C.pnlEdit.Visible = false;
                            clsConnection.SaleinvB2C.btnSave.Focus();
                        }
                        this.Dispose();
                    }
                    //for estimate register by customer
                    if (clsConnection.status == 72)
                    {
                        // Customer filter for the B2C sale register: code from cell 4, name from
                        // cell 2.
                        clsConnection.B2CsALERegister.TxtCustCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.B2CsALERegister.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        this.Dispose();
                    }
                    //for item wise estimate register
                    if (clsConnection.status == 73)
                    {
                        // Item filter for the B2C sale register: code from cell 1, name from cell
                        // 2.
                        clsConnection.B2CsALERegister.txtItmcode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.B2CsALERegister.txtitemnme.Text = LV.SelectedItems[0].SubItems[2].Text;
                        this.Dispose();
                    }
                    if (clsConnection.status == 74)
                    {
                        // Party filter for the outstanding report: code from cell 1, name from
                        // cell 2.
                        clsConnection.OutstandingRpt.txtcode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.OutstandingRpt.TxtName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Contra.txtDrAmount.Focus();
                        this.Dispose();
                    }

                    //forsaleentry
                    if (clsConnection.status == 75)
                    {
                        // Converts a sale challan into the sale invoice. The challan number is
                        // written first because the query parameter reads it back from
                        // txtChallanNo.
                        clsConnection.Saleinv.txtChallanNo.Text = LV.SelectedItems[0].SubItems[1].Text;
                        ds = obj.FillDataSet(@" select S.Sale_Id, S.Sale_Bill_No,S.Sale_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Bill_Type,S.Vc_PartyCode, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,C.Vc_PanNo,S.ConsinerName,S.ConsinerAddress,S.ConsinerPhone from SaleChallan S join Mst_Party c on S.Vc_PartyCode=c.LedgCode  AND s.Org_Code=c.Int_OrgId and s.Org_Code=" + clsConnection.OrgId + " and   S.Sale_Bill_No=@No order by S.Sale_Bill_No ASC", new SqlParameter("@No", clsConnection.Saleinv.txtChallanNo.Text));

                        // Dispose sits inside the row check in this block. If the challan is not
                        // found, the lookup stays open for another pick.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.Saleinv.txtSaleid.Text = ds.Tables[0].Rows[0]["Sale_Id"].ToString();
                            // The challan's own Sale_Bill_No replaces the number typed from the
                            // list, so the box holds the value stored in the database.
                            clsConnection.Saleinv.txtChallanNo.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                            clsConnection.Saleinv.EstimateDate.Text = ds.Tables[0].Rows[0]["Sale_Date"].ToString();
                            clsConnection.Saleinv.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.Saleinv.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.Saleinv.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.Saleinv.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.Saleinv.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.Saleinv.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.Saleinv.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.Saleinv.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.Saleinv.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.Saleinv.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.Saleinv.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.Saleinv.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.Saleinv.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                            clsConnection.Saleinv.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                            clsConnection.Saleinv.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                            clsConnection.Saleinv.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                            clsConnection.Saleinv.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                            clsConnection.Saleinv.txtGSTN.Text = ds.Tables[0].Rows[0]["Vc_PanNo"].ToString();
                            clsConnection.Saleinv.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                            clsConnection.Saleinv.txtConsinerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.Saleinv.txtConsinerAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            clsConnection.Saleinv.txtConsinerPh.Text = ds.Tables[0].Rows[0]["ConsinerPhone"].ToString();
                            // Freight and packing start at 0 for a converted challan because
                            // SaleChallan supplies no such columns. Focus then goes to the freight
                            // GST choice.
                            clsConnection.Saleinv.txtFreighst.Text = "0";
                            clsConnection.Saleinv.txtPacking.Text = "0";
                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from SaleDtlsChallan D ,MST_ITEM_MASTER I where D.Org_Code=I.Org_Code and D.Org_Code=" + clsConnection.OrgId + " and D.Item_Code=I.Item_Code and D.Sale_Bill_No=@No ", clsConnection.Saleinv.LV, 11, new SqlParameter("@No", clsConnection.Saleinv.txtChallanNo.Text));
                            clsConnection.Saleinv.cmbFreigst.Focus();
                            this.Dispose();
                        }
                    }
                    //forpurorder
                    if (clsConnection.status == 76)
                    {
                        // Supplier pick for the purchase order: id, name and code from cells 1, 2
                        // and 4. Focus then moves to the group choice.
                        clsConnection.purorder.txtSupId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purorder.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purorder.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purorder.cmbGroup.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 77)
                    {
                        // Item pick for the purchase order. No prices are copied, only identity,
                        // HSN, stock figures and MRP, with quantity set to 1.
                        clsConnection.purorder.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purorder.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purorder.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.purorder.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purorder.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.purorder.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.purorder.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.purorder.txtQty.Text = "1";
                        clsConnection.purorder.txthsnno.Focus();
                        this.Dispose();
                    }
                    ///for edit
                    if (clsConnection.status == 78)
                    {
                        // Reopens a purchase order by PR_No from cell 1. Both supplier boxes
                        // receive the party table's LedgCode. The line grid below is loaded with 5
                        // columns, matching its select list.
                        ds = obj.FillDataSet("select distinct Pu.PR_No,pu.PR_Date,pu.Total_Qty,s.LedgCode,Pu.PR_Id from PurchaseOrder pu ,Mst_Party s where  pu.Vc_PartyCode=s.LedgCode  and pu.Org_Code=" + clsConnection.OrgId + "  and Pu.PR_No=@No order by Pu.PR_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        clsConnection.purorder.txtPurBillNo.Text = ds.Tables[0].Rows[0]["PR_No"].ToString();
                        clsConnection.purorder.PurchaseDate.Text = ds.Tables[0].Rows[0]["PR_Date"].ToString();
                        clsConnection.purorder.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                        clsConnection.purorder.txtSupplierCode.Text = ds.Tables[0].Rows[0]["LedgCode"].ToString();
                        clsConnection.purorder.txtSupId.Text = ds.Tables[0].Rows[0]["LedgCode"].ToString();
                        clsConnection.purorder.txtPuid.Text = ds.Tables[0].Rows[0]["PR_Id"].ToString();
                        // for line item
                        obj.RetrieveDataListView1("select  p.Item_Code,i.Item_ModelNo,i.Item_Name,p.HSN_Code,p.Qty from dbo.PurchaseOrderDtls p join dbo.MST_ITEM_MASTER i on p.Item_Code=i.Item_Code and p.Org_Code=i.Org_Code   where p.Org_Code=" + clsConnection.OrgId + " and p.PR_No=@No ", clsConnection.purorder.LV, 5, new SqlParameter("@No", clsConnection.purorder.txtPurBillNo.Text));
                        // The order form switches to update mode, and grand() is the only totals
                        // call made after its lines load.
                        clsConnection.purorder.btnSave.Text = "&Update";
                        clsConnection.purorder.btnDelete.Enabled = true;
                        clsConnection.purorder.btnPrint.Enabled = true;
                        clsConnection.purorder.btnSave.Focus();
                        clsConnection.purorder.pnlEdit.Visible = false;
                        clsConnection.purorder.grand();
                        this.Dispose();
                    }
                    ///for purchase return Entry
                    if (clsConnection.status == 79)
                    {
                        // Supplier pick for purchase return. Cells 1, 2 and 4 are used, as in the
                        // purchase entry supplier pick, and focus goes to the bill number.
                        clsConnection.purchaseReturn.txtSupId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purchaseReturn.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purchaseReturn.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purchaseReturn.txtPurBillNo.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 80)
                    {
                        // Item pick for purchase return. Note that txtMRate takes cell 6 and
                        // txtSaleRate cell 5.
                        clsConnection.purchaseReturn.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purchaseReturn.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purchaseReturn.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.purchaseReturn.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purchaseReturn.txtMRate.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.purchaseReturn.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.purchaseReturn.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.purchaseReturn.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.purchaseReturn.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.purchaseReturn.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.purchaseReturn.txtQty.Text = "1";
                        clsConnection.purchaseReturn.txtQty.Focus();
                        try
                        {
                            // Return discounts are taken from the latest PurchaseDtls line,
                            // narrowed to the chosen supplier code when one is set.
                            if (clsConnection.purchaseReturn.txtSupplierCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseDtls  where  Item_Code=@Item" +
                                " order by Purbill_No desc", new SqlParameter("@Item", clsConnection.purchaseReturn.txtItemCode.Text));

                                clsConnection.purchaseReturn.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchaseReturn.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Purbill_No desc", new SqlParameter("@Item", clsConnection.purchaseReturn.txtItemCode.Text), new SqlParameter("@Party", clsConnection.purchaseReturn.txtSupplierCode.Text));

                                clsConnection.purchaseReturn.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchaseReturn.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        // The three quantity boxes are reset to 0 first, so the total below always
                        // has numbers to add even if a read finds nothing.
                        clsConnection.purchaseReturn.txtb2bctotqty.Text = "0";
                        clsConnection.purchaseReturn.txtb2bqty.Text = "0";
                        clsConnection.purchaseReturn.txtb2cqty.Text = "0";
                        //for challan
                        dr = obj.ExecuteReader("select isnull(sum(Qty),0)from PurchaseChallanDtls Where Item_Code=@Item    and  Org_Code=" + clsConnection.orgcode + " and Vc_PartyCode=@Party", new SqlParameter("@Item", clsConnection.purchaseReturn.txtItemCode.Text), new SqlParameter("@Party", clsConnection.purchaseReturn.txtSupplierCode.Text));
                        // isnull(sum(Qty),0) always returns one row, holding 0 when the supplier
                        // has no challan lines for this item. Read therefore succeeds and
                        // txtb2cqty gets the sum. The reader is closed before the next query opens
                        // another one.
                        if (dr.Read())
                        {
                            clsConnection.purchaseReturn.txtb2cqty.Text = dr[0].ToString();
                        }
                        dr.Close();
                        //for invoice
                        dr = obj.ExecuteReader("select isnull(sum(Qty),0)from PurchaseDtls Where Item_Code=@Item    and  Org_Code=" + clsConnection.orgcode + " and Vc_PartyCode=@Party", new SqlParameter("@Item", clsConnection.purchaseReturn.txtItemCode.Text), new SqlParameter("@Party", clsConnection.purchaseReturn.txtSupplierCode.Text));
                        // The same sum over PurchaseDtls gives the quantity bought on invoices
                        // from this supplier. It goes into txtb2bqty.
                        if (dr.Read())
                        {
                            clsConnection.purchaseReturn.txtb2bqty.Text = dr[0].ToString();
                        }
                        dr.Close();
                        // Total = invoice quantity + challan quantity, formatted with F. Example:
                        // 12 and 3.5 give 15.5, shown as 15.50 under the usual two-decimal culture
                        // setting.
                        clsConnection.purchaseReturn.txtb2bctotqty.Text = (Convert.ToDecimal(clsConnection.purchaseReturn.txtb2bqty.Text) + Convert.ToDecimal(clsConnection.purchaseReturn.txtb2cqty.Text)).ToString("F");

                        this.Dispose();
                    }
                    if (clsConnection.status == 81)
                    {
                        // for Head Item
                        ds = obj.FillDataSet("select distinct Pu.Purbill_No,pu.Pur_Date,pu.Bill_Type,pu.Total_Qty,pu.Total_Amt,pu.Tot_Dis_Amt,pu.Tot_GST,pu.IGST_Per,pu.IGST_Amount,pu.Grand_Total,pu.Narration,pu.Other_Deduction,pu.Org_Code,s.LedgCode,pu.Vc_PartyCode,pu.Round_Off,pu.Pur_Id,pu.Due_Amount,pu.Freight_Charge,pu.Freight_HSNCode,pu.Freight_GST,pu.Packing_Charge,pu.Packing_GST,pu.ReceiveDate,pu.Trade_Dis,pu.Trade_DisAmt from PurchaseReturn pu ,Mst_Party s where  pu.Vc_PartyCode=s.LedgCode and pu.Org_Code=s.Int_OrgId  and  Org_Code='" + clsConnection.OrgId + "' and Pu.Purbill_No=@No order by Pu.Purbill_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        clsConnection.purchaseReturn.txtPurBillNo.Text = ds.Tables[0].Rows[0]["Purbill_No"].ToString();
                        clsConnection.purchaseReturn.PurchaseDate.Text = ds.Tables[0].Rows[0]["Pur_Date"].ToString();
                        clsConnection.purchaseReturn.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                        clsConnection.purchaseReturn.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                        clsConnection.purchaseReturn.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                        clsConnection.purchaseReturn.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                        clsConnection.purchaseReturn.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                        clsConnection.purchaseReturn.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                        clsConnection.purchaseReturn.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                        clsConnection.purchaseReturn.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                        clsConnection.purchaseReturn.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                        clsConnection.purchaseReturn.txtOtherDeduction.Text = ds.Tables[0].Rows[0]["Other_Deduction"].ToString();
                        clsConnection.purchaseReturn.txtSupplierCode.Text = ds.Tables[0].Rows[0]["LedgCode"].ToString();
                        clsConnection.purchaseReturn.txtSupId.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                        // The supplier name is not in the header query, so it is fetched by the
                        // party code just written to txtSupId. This line must stay after that
                        // assignment.
                        clsConnection.purchaseReturn.txtSupplierName.Text = obj.ExecuteScalar("select Vc_PartyName from Mst_Party where Int_OrgId='" + clsConnection.OrgId + "' and LedgCode=@Party", new SqlParameter("@Party", clsConnection.purchaseReturn.txtSupId.Text));
                        clsConnection.purchaseReturn.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                        clsConnection.purchaseReturn.txtPuid.Text = ds.Tables[0].Rows[0]["Pur_Id"].ToString();
                        clsConnection.purchaseReturn.txtDueamt.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                        clsConnection.purchaseReturn.txtFreighst.Text = ds.Tables[0].Rows[0]["Freight_Charge"].ToString();
                        clsConnection.purchaseReturn.txtFreightHSN.Text = ds.Tables[0].Rows[0]["Freight_HSNCode"].ToString();
                        clsConnection.purchaseReturn.cmbFreigst.Text = ds.Tables[0].Rows[0]["Freight_GST"].ToString();
                        clsConnection.purchaseReturn.txtPacking.Text = ds.Tables[0].Rows[0]["Packing_Charge"].ToString();
                        clsConnection.purchaseReturn.cmbPackingGst.Text = ds.Tables[0].Rows[0]["Packing_GST"].ToString();
                        clsConnection.purchaseReturn.ReceiveDate.Text = ds.Tables[0].Rows[0]["ReceiveDate"].ToString();
                        clsConnection.purchaseReturn.txtTradeDisPer.Text = ds.Tables[0].Rows[0]["Trade_Dis"].ToString();
                        clsConnection.purchaseReturn.txtTradDis.Text = ds.Tables[0].Rows[0]["Trade_DisAmt"].ToString();
                        // for line item
                        obj.RetrieveDataListView1("select  p.Item_Code,i.Item_ModelNo,i.Item_Name,p.Item_Sub_Model,p.Qty,p.Pur_Price,p.Sale_Price,p.DisPer,p.DisAmt,p.Pur_Tax_Per,p.Total from dbo.PurchaseReturnDtls p join dbo.MST_ITEM_MASTER i on p.Item_Code=i.Item_Code  where   p.Org_Code=i.Org_Code  and p.Org_Code='" + clsConnection.OrgId + "' and p.Purbill_No=@No ", clsConnection.purchaseReturn.LV, 11, new SqlParameter("@No", clsConnection.purchaseReturn.txtPurBillNo.Text));
                        // After the 11-column line load from PurchaseReturnDtls, the form enters
                        // update mode. grand() and subgrand() run last.
                        clsConnection.purchaseReturn.btnSave.Text = "&Update";
                        clsConnection.purchaseReturn.btnDelete.Enabled = true;
                        clsConnection.purchaseReturn.btnPrint.Enabled = true;
                        clsConnection.purchaseReturn.btnSave.Focus();
                        clsConnection.purchaseReturn.pnlEdit.Visible = false;
                        clsConnection.purchaseReturn.grand();
                        clsConnection.purchaseReturn.subgrand();
                        this.Dispose();
                    }
                    //purchasechallan supplier
                    if (clsConnection.status == 82)
                    {
                        // Supplier pick for the purchase challan: cells 1, 2 and 4, then focus to
                        // the group choice.
                        clsConnection.purchasechallan.txtSupId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purchasechallan.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purchasechallan.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purchasechallan.cmbGroup.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 83)
                    {
                        // Item pick for the purchase challan. Cell 4 goes to the colour box here
                        // rather than HSN.
                        clsConnection.purchasechallan.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purchasechallan.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purchasechallan.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.purchasechallan.txtColorName.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purchasechallan.txtMRate.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.purchasechallan.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.purchasechallan.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.purchasechallan.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.purchasechallan.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.purchasechallan.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.purchasechallan.txtQty.Text = "1";
                        clsConnection.purchasechallan.txtQty.Focus();
                        // First attempt: the latest discount on challan lines for the item,
                        // narrowed by txtSupId when a supplier code is present.
                        try
                        {
                            if (clsConnection.purchasechallan.txtSupplierCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseChallanDtls  where  Item_Code=@Item" +
                                " order by Challan_No desc", new SqlParameter("@Item", clsConnection.purchasechallan.txtItemCode.Text));

                                clsConnection.purchasechallan.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchasechallan.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseChallanDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Challan_No desc", new SqlParameter("@Item", clsConnection.purchasechallan.txtItemCode.Text), new SqlParameter("@Party", clsConnection.purchasechallan.txtSupId.Text));

                                clsConnection.purchasechallan.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchasechallan.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        // Second attempt: the latest purchase invoice line. When it finds a row,
                        // its discount overwrites the challan one. When it finds none, the challan
                        // values, or the earlier contents, remain.
                        try
                        {
                            if (clsConnection.purchasechallan.txtSupplierCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseDtls  where  Item_Code=@Item" +
                                " order by Purbill_No desc", new SqlParameter("@Item", clsConnection.purchasechallan.txtItemCode.Text));

                                clsConnection.purchasechallan.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchasechallan.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Purbill_No desc", new SqlParameter("@Item", clsConnection.purchasechallan.txtItemCode.Text), new SqlParameter("@Party", clsConnection.purchasechallan.txtSupId.Text));

                                clsConnection.purchasechallan.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.purchasechallan.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        this.Dispose();
                    }
                    //for saleReturnEntry
                    if (clsConnection.status == 84)
                    {
                        // Customer pick for sale return: five cells, as in the sale invoice
                        // customer pick.
                        clsConnection.SaleReturninv.TxtCustCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.SaleReturninv.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.SaleReturninv.txtAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.SaleReturninv.txtMobileNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.SaleReturninv.txtGSTN.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.SaleReturninv.cmbBillType.Focus();
                        this.Dispose();
                    }
                    //for item wise entry
                    if (clsConnection.status == 85)
                    {
                        // Item pick for sale return, with the same cell layout as the sale invoice
                        // item pick.
                        clsConnection.SaleReturninv.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.SaleReturninv.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.SaleReturninv.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.SaleReturninv.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.SaleReturninv.txtMRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.SaleReturninv.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.SaleReturninv.txtPurprice.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.SaleReturninv.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.SaleReturninv.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.SaleReturninv.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.SaleReturninv.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.SaleReturninv.txtQty.Text = "1";
                        clsConnection.SaleReturninv.txtQty.Focus();
                        try
                        {
                            // The discount is from the latest SaleDtls line for the item, for the
                            // chosen customer when one is set.
                            if (clsConnection.SaleReturninv.TxtCustCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtls  where  Item_Code=@Item" +
                                " order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.SaleReturninv.txtItemCode.Text));

                                clsConnection.SaleReturninv.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.SaleReturninv.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.SaleReturninv.txtItemCode.Text), new SqlParameter("@Party", clsConnection.SaleReturninv.TxtCustCode.Text));

                                clsConnection.SaleReturninv.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.SaleReturninv.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        // The quantity boxes are reset before summing, so the total is computed
                        // from 0 when a read returns nothing.
                        clsConnection.SaleReturninv.txtb2bctotqty.Text = "0";
                        clsConnection.SaleReturninv.txtb2bqty.Text = "0";
                        clsConnection.SaleReturninv.txtb2cqty.Text = "0";
                        //for b2b
                        dr = obj.ExecuteReader("select isnull(sum(Qty),0)from SaleDtls Where Item_Code=@Item    and  Org_Code=" + clsConnection.orgcode + " and Vc_PartyCode=@Party", new SqlParameter("@Item", clsConnection.SaleReturninv.txtItemCode.Text), new SqlParameter("@Party", clsConnection.SaleReturninv.TxtCustCode.Text));
                        if (dr.Read())
                        {
                            clsConnection.SaleReturninv.txtb2bqty.Text = dr[0].ToString();
                        }
                        dr.Close();
                        //for b2c
                        dr = obj.ExecuteReader("select isnull(sum(Qty),0)from RETAILDtls Where Item_Code=@Item    and  Org_Code=" + clsConnection.orgcode + " and Vc_PartyCode=@Party", new SqlParameter("@Item", clsConnection.SaleReturninv.txtItemCode.Text), new SqlParameter("@Party", clsConnection.SaleReturninv.TxtCustCode.Text));
                        if (dr.Read())
                        {
                            clsConnection.SaleReturninv.txtb2cqty.Text = dr[0].ToString();
                        }
                        dr.Close();
                        // Total = b2b + b2c with F formatting. For example, 4 + 0 shows as 4.00.
                        clsConnection.SaleReturninv.txtb2bctotqty.Text = (Convert.ToDecimal(clsConnection.SaleReturninv.txtb2bqty.Text) + Convert.ToDecimal(clsConnection.SaleReturninv.txtb2cqty.Text)).ToString("F");

                        this.Dispose();
                    }
                    // for edit saleinv
                    if (clsConnection.status == 86)
                    {
                        // Reopens a sale return from SaleReturn by bill number in cell 1. The
                        // party join uses Cust_Code rather than Vc_PartyCode.
                        ds = obj.FillDataSet(@" select S.Sale_Id, S.Sale_Bill_No,S.Sale_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Challan_No,S.Bill_Mode,S.Bill_Type,S.Cust_Code, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,C.Vc_PanNo,S.PoNo,S.PoDate,S.ConsinerName,S.ConsinerAddress,S.ConsinerPhone,S.TradeDisPer,S.TradeDisAmt,S.TCS_PER,S.TCS_AMT from SaleReturn S join Mst_Party c on S.Cust_Code=c.LedgCode AND S.Org_Code='" + clsConnection.OrgId + "' and S.Org_Code=c.Int_OrgId AND S.Sale_Bill_No=@No order by S.Sale_Bill_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.SaleReturninv.txtSaleid.Text = ds.Tables[0].Rows[0]["Sale_Id"].ToString();
                            clsConnection.SaleReturninv.txtEstimateNo.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                            clsConnection.SaleReturninv.EstimateDate.Text = ds.Tables[0].Rows[0]["Sale_Date"].ToString();
                            clsConnection.SaleReturninv.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.SaleReturninv.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.SaleReturninv.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.SaleReturninv.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.SaleReturninv.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.SaleReturninv.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.SaleReturninv.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.SaleReturninv.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.SaleReturninv.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.SaleReturninv.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.SaleReturninv.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.SaleReturninv.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.SaleReturninv.TxtCustCode.Text = ds.Tables[0].Rows[0]["Cust_Code"].ToString();
                            clsConnection.SaleReturninv.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                            clsConnection.SaleReturninv.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                            clsConnection.SaleReturninv.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                            clsConnection.SaleReturninv.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                            clsConnection.SaleReturninv.txtGSTN.Text = ds.Tables[0].Rows[0]["Vc_PanNo"].ToString();
                            clsConnection.SaleReturninv.cmbbillmode.Text = ds.Tables[0].Rows[0]["Bill_Mode"].ToString();
                            clsConnection.SaleReturninv.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                            clsConnection.SaleReturninv.txtChallanNo.Text = ds.Tables[0].Rows[0]["Challan_No"].ToString();
                            clsConnection.SaleReturninv.txtPoNo.Text = ds.Tables[0].Rows[0]["PoNo"].ToString();
                            clsConnection.SaleReturninv.DtPodate.Text = ds.Tables[0].Rows[0]["PoDate"].ToString();
                            clsConnection.SaleReturninv.txtConsinerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.SaleReturninv.txtConsinerAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            // The trade discount percent and amount are shown in the packing
                            // boxes, and TCS in the freight boxes.
                            clsConnection.SaleReturninv.cmbPackingGst.Text = ds.Tables[0].Rows[0]["TradeDisPer"].ToString();
                            clsConnection.SaleReturninv.txtPacking.Text = ds.Tables[0].Rows[0]["TradeDisAmt"].ToString();
                            clsConnection.SaleReturninv.cmbFreigst.Text = ds.Tables[0].Rows[0]["TCS_PER"].ToString();
                            clsConnection.SaleReturninv.txtFreighst.Text = ds.Tables[0].Rows[0]["TCS_AMT"].ToString();
                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from SaleDtlsReturn D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code='" + clsConnection.OrgId + "' and D.Org_Code=I.Org_Code AND D.Sale_Bill_No=@No ", clsConnection.SaleReturninv.LV, 11, new SqlParameter("@No", clsConnection.SaleReturninv.txtEstimateNo.Text));
                            clsConnection.SaleReturninv.btnSave.Text = "&Update";
                            clsConnection.SaleReturninv.btnDelete.Enabled = true;
                            clsConnection.SaleReturninv.btnPrint.Enabled = true;
                            // The collection button is disabled while an existing return is being
                            // edited.
                            clsConnection.SaleReturninv.btnColle.Enabled = false;
                            clsConnection.SaleReturninv.pnlEdit.Visible = false;
                            clsConnection.SaleReturninv.btnSave.Focus();
                        }
                        this.Dispose();
                    }
                    //for enquiry entry
                    if (clsConnection.status == 87)
                    {
                        // Customer pick for the quotation form. Cells 1 to 3 are name, address and
                        // mobile; cell 5 is GSTN and cell 4 email. No code is taken.
                        clsConnection.Queation.txtCustomerName.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Queation.txtAddress.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Queation.txtMobileNo.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.Queation.txtGSTN.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.Queation.txtEmail.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.Queation.cmbBillType.Focus();
                        this.Dispose();
                    }
                    //for item wise entry
                    if (clsConnection.status == 88)
                    {
                        // Item pick for the quotation: txtMRate from cell 6, sale rate from cell
                        // 5. Focus goes to HSN.
                        clsConnection.Queation.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Queation.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Queation.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.Queation.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.Queation.txtMRate.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.Queation.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.Queation.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.Queation.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.Queation.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.Queation.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.Queation.txtQty.Text = "1";
                        clsConnection.Queation.txthsnno.Focus();
                        this.Dispose();
                    }
                    // for edit quotation
                    if (clsConnection.status == 89)
                    {
                        // Reopens a quotation by number from cell 1, joined to the party table.
                        // Ties are ordered by Quotation_Date. A missing quotation skips filling
                        // but still closes the lookup.
                        ds = obj.FillDataSet(@" select S.Quotation_Id, S.Quotation_No,S.Quotation_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Bill_Type,S.Vc_PartyCode, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,C.Vc_PanNo from Quotation S join Mst_Party c on S.Vc_PartyCode=c.LedgCode AND S.Org_Code=c.Int_OrgId AND S.Org_Code='" + clsConnection.OrgId + "' and S.Quotation_No=@No order by S.Quotation_Date ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.Queation.txtSaleid.Text = ds.Tables[0].Rows[0]["Quotation_Id"].ToString();
                            clsConnection.Queation.txtEstimateNo.Text = ds.Tables[0].Rows[0]["Quotation_No"].ToString();
                            clsConnection.Queation.EstimateDate.Text = ds.Tables[0].Rows[0]["Quotation_Date"].ToString();
                            clsConnection.Queation.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.Queation.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.Queation.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.Queation.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.Queation.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.Queation.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.Queation.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.Queation.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.Queation.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.Queation.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.Queation.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.Queation.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.Queation.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                            clsConnection.Queation.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                            clsConnection.Queation.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                            clsConnection.Queation.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                            clsConnection.Queation.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                            clsConnection.Queation.txtGSTN.Text = ds.Tables[0].Rows[0]["Vc_PanNo"].ToString();
                            clsConnection.Queation.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();

                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from QuotationDtls D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code=I.Org_Code and D.Org_Code=" + clsConnection.OrgId + "  and D.Quotation_No=@No ", clsConnection.Queation.LV, 11, new SqlParameter("@No", clsConnection.Queation.txtEstimateNo.Text));

                            // After the 11-column line load from QuotationDtls, the quotation form
                            // enters update mode.
                            clsConnection.Queation.btnSave.Text = "&Update";
                            clsConnection.Queation.btnDelete.Enabled = true;
                            clsConnection.Queation.btnPrint.Enabled = true;
                            clsConnection.Queation.pnlEdit.Visible = false;
                            clsConnection.Queation.btnSave.Focus();
                        }
                        this.Dispose();
                    }
                    // for edit quotation
                    if (clsConnection.status == 90)
                    {
                        // Second quotation edit path. It reads party name, address, phone, email
                        // and GSTN from the quotation's own columns, with no party join, so
                        // quotations without a party record can be reopened. TxtCustCode and the
                        // due amount are not set.
                        ds = obj.FillDataSet(@" select S.Quotation_Id, S.Quotation_No,S.Quotation_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Bill_Type, S.PartyName,S.Address,S.Ph_No,S.Email,S.GSTN from Quotation S where S.Org_Code=" + clsConnection.OrgId + "  and S.Quotation_No=@No order by S.Quotation_No ASC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.Queation.txtSaleid.Text = ds.Tables[0].Rows[0]["Quotation_Id"].ToString();
                            clsConnection.Queation.txtEstimateNo.Text = ds.Tables[0].Rows[0]["Quotation_No"].ToString();
                            clsConnection.Queation.EstimateDate.Text = ds.Tables[0].Rows[0]["Quotation_Date"].ToString();
                            clsConnection.Queation.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.Queation.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.Queation.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.Queation.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.Queation.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.Queation.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.Queation.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.Queation.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.Queation.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.Queation.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.Queation.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.Queation.txtCustomerName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                            clsConnection.Queation.txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                            clsConnection.Queation.txtMobileNo.Text = ds.Tables[0].Rows[0]["Ph_No"].ToString();
                            clsConnection.Queation.txtEmail.Text = ds.Tables[0].Rows[0]["Email"].ToString();
                            clsConnection.Queation.txtGSTN.Text = ds.Tables[0].Rows[0]["GSTN"].ToString();
                            clsConnection.Queation.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();

                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from QuotationDtls D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code=I.Org_Code and D.Org_Code=" + clsConnection.OrgId + " and D.Quotation_No=@No ", clsConnection.Queation.LV, 11, new SqlParameter("@No", clsConnection.Queation.txtEstimateNo.Text));

                            clsConnection.Queation.btnSave.Text = "&Update";
                            clsConnection.Queation.btnDelete.Enabled = true;
                            clsConnection.Queation.btnPrint.Enabled = true;
                            clsConnection.Queation.pnlEdit.Visible = false;
                            clsConnection.Queation.btnSave.Focus();
                        }
                        this.Dispose();
                    }
                    //for retail invoice customer
                    if (clsConnection.status == 91)
                    {
                        // Customer pick for the retail invoice. It also looks up any earlier
                        // unpaid balance below.
                        clsConnection.RetailsINV.TxtCustCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.RetailsINV.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.RetailsINV.txtAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.RetailsINV.txtMobileNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.RetailsINV.txtGSTN.Text = LV.SelectedItems[0].SubItems[5].Text;
                        try
                        {
                            if (clsConnection.RetailsINV.TxtCustCode.Text != "")
                            {
                                // Takes the latest RETAIL bill for this customer whose Due_Amount
                                // text contains a minus sign. Only such bills bring a previous
                                // balance forward.
                                ds = obj.FillDataSet("select  TOP 1  Due_Amount,Sale_Bill_No from RETAIL  where  Due_Amount LIKE '%-%' and Vc_PartyCode=@Party" +
                                " order by Sale_Bill_No desc", new SqlParameter("@Party", clsConnection.RetailsINV.TxtCustCode.Text));
                                string dueAmount = ds.Tables[0].Rows[0][0].ToString();
                                // Example: Due_Amount -250.00 splits on '-' into "" and "250.00".
                                // txtPreviewsOB shows 250.00 while totalDueAmt keeps −250.00. With
                                // no such bill, Rows[0] throws and the catch leaves these fields
                                // unchanged.
                                string[] dueParts = dueAmount.Split('-');
                                clsConnection.RetailsINV.txtPreviewsOB.Text = dueParts[1];
                                decimal previousBalance = Convert.ToDecimal(dueParts[1]);
                                clsConnection.RetailsINV.totalDueAmt = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                                clsConnection.RetailsINV.txtPreInvNo.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        // The account type choice receives focus whether or not a balance was
                        // found.
                        clsConnection.RetailsINV.cmbACtype.Focus();
                        this.Dispose();
                    }
                    //for item wise entry
                    if (clsConnection.status == 92)
                    {
                        // Item pick for the retail invoice. Cell 5 feeds both rates, cell 6 the
                        // purchase price, and MRP comes from cell 9 here rather than 12.
                        clsConnection.RetailsINV.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.RetailsINV.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.RetailsINV.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.RetailsINV.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.RetailsINV.txtMRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.RetailsINV.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.RetailsINV.txtPurprice.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.RetailsINV.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.RetailsINV.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.RetailsINV.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.RetailsINV.txtMrp.Text = LV.SelectedItems[0].SubItems[9].Text;
                        clsConnection.RetailsINV.txtQty.Text = "1";
                        try
                        {
                            // The item's latest purchase discount, with no supplier filter, goes
                            // into txtPDisPer and txtPSDisPer.
                            ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from PurchaseDtls  where  Item_Code=@Item" +
                                " order by Purbill_No desc", new SqlParameter("@Item", clsConnection.RetailsINV.txtItemCode.Text));

                            clsConnection.RetailsINV.txtPDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                            clsConnection.RetailsINV.txtPSDisPer.Text = ds.Tables[0].Rows[0][1].ToString();
                        }
                        catch (Exception ex) { }

                        try
                        {
                            // The retail discount is taken from the latest RETAILDtls line for the
                            // item, narrowed to the customer when TxtCustCode is set.
                            if (clsConnection.RetailsINV.TxtCustCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from RETAILDtls  where  Item_Code=@Item" +
                                " order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.RetailsINV.txtItemCode.Text));

                                clsConnection.RetailsINV.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.RetailsINV.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from RETAILDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.RetailsINV.txtItemCode.Text), new SqlParameter("@Party", clsConnection.RetailsINV.TxtCustCode.Text));

                                clsConnection.RetailsINV.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.RetailsINV.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        clsConnection.RetailsINV.txtQty.Focus();
                        this.Dispose();
                    }
                    // for edit retail invoice
                    if (clsConnection.status == 93)
                    {
                        // Reopens a retail invoice from RETAIL alone, limited to the organisation.
                        // There is no party join, so the customer boxes are filled from the bill's
                        // own consigner and transport columns.
                        ds = obj.FillDataSet(@" select S.Sale_Id, S.Sale_Bill_No,S.Sale_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Challan_No,S.Bill_Mode,S.Bill_Type,S.Vc_PartyCode,S.ChallnDate,S.PoNo,S.PoDate,S.ConsinerName,S.ConsinerAddress,S.ConsinerPhone,S.TransfortName,S.PlaceOfSupply,S.ConsignmentNo,S.TranPhoneNo,S.Freight_Charge,S.Freight_HSNCode,S.Freight_GST,S.Packing_Charge,S.Packing_GST,S.ACType,S.Advance,S.PreOB,S.TotalActualProfitAmt from RETAIL S where  S.Org_Code='" + clsConnection.OrgId + "' and S.Sale_Bill_No=@No order by S.Sale_Bill_No DESC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.RetailsINV.txtSaleid.Text = ds.Tables[0].Rows[0]["Sale_Id"].ToString();
                            clsConnection.RetailsINV.txtEstimateNo.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                            clsConnection.RetailsINV.EstimateDate.Text = ds.Tables[0].Rows[0]["Sale_Date"].ToString();
                            clsConnection.RetailsINV.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.RetailsINV.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.RetailsINV.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.RetailsINV.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.RetailsINV.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.RetailsINV.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.RetailsINV.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.RetailsINV.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.RetailsINV.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.RetailsINV.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.RetailsINV.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.RetailsINV.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.RetailsINV.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                            // The consigner name, address and phone fill the customer boxes.
                            // TransfortName and PlaceOfSupply fill email and GSTN, and then their
                            // own boxes further down.
                            clsConnection.RetailsINV.txtCustomerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.RetailsINV.txtAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            clsConnection.RetailsINV.txtMobileNo.Text = ds.Tables[0].Rows[0]["ConsinerPhone"].ToString();
                            clsConnection.RetailsINV.txtEmail.Text = ds.Tables[0].Rows[0]["TransfortName"].ToString();
                            clsConnection.RetailsINV.txtGSTN.Text = ds.Tables[0].Rows[0]["PlaceOfSupply"].ToString();
                            clsConnection.RetailsINV.txtChallanNo.Text = ds.Tables[0].Rows[0]["Challan_No"].ToString();
                            clsConnection.RetailsINV.cmbbillmode.Text = ds.Tables[0].Rows[0]["Bill_Mode"].ToString();
                            clsConnection.RetailsINV.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                            clsConnection.RetailsINV.DtChallanDate.Text = ds.Tables[0].Rows[0]["ChallnDate"].ToString();
                            clsConnection.RetailsINV.txtPoNo.Text = ds.Tables[0].Rows[0]["PoNo"].ToString();
                            clsConnection.RetailsINV.DtPodate.Text = ds.Tables[0].Rows[0]["PoDate"].ToString();
                            clsConnection.RetailsINV.txtConsinerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.RetailsINV.txtConsinerAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            clsConnection.RetailsINV.txtConsinerPh.Text = ds.Tables[0].Rows[0]["ConsinerPhone"].ToString();
                            clsConnection.RetailsINV.txtTransportName.Text = ds.Tables[0].Rows[0]["TransfortName"].ToString();
                            clsConnection.RetailsINV.txtPlaceSupply.Text = ds.Tables[0].Rows[0]["PlaceOfSupply"].ToString();
                            clsConnection.RetailsINV.txtConNo.Text = ds.Tables[0].Rows[0]["ConsignmentNo"].ToString();
                            clsConnection.RetailsINV.txtTransPhone.Text = ds.Tables[0].Rows[0]["TranPhoneNo"].ToString();
                            clsConnection.RetailsINV.txtFreighst.Text = ds.Tables[0].Rows[0]["Freight_Charge"].ToString();
                            clsConnection.RetailsINV.txtFreightHSN.Text = ds.Tables[0].Rows[0]["Freight_HSNCode"].ToString();
                            clsConnection.RetailsINV.cmbFreigst.Text = ds.Tables[0].Rows[0]["Freight_GST"].ToString();
                            clsConnection.RetailsINV.txtPacking.Text = ds.Tables[0].Rows[0]["Packing_Charge"].ToString();
                            clsConnection.RetailsINV.cmbPackingGst.Text = ds.Tables[0].Rows[0]["Packing_GST"].ToString();
                            clsConnection.RetailsINV.cmbACtype.Text = ds.Tables[0].Rows[0]["ACType"].ToString();
                            clsConnection.RetailsINV.txtAdvance.Text = ds.Tables[0].Rows[0]["Advance"].ToString();
                            clsConnection.RetailsINV.txtPreviewsOB.Text = ds.Tables[0].Rows[0]["PreOB"].ToString();
                            clsConnection.RetailsINV.txtTotalProfit.Text = ds.Tables[0].Rows[0]["TotalActualProfitAmt"].ToString();
                            // Advance, previous balance and total profit are set to 0 when the
                            // stored value comes back as empty text, so those boxes always hold a
                            // number.
                            if (clsConnection.RetailsINV.txtAdvance.Text == "")
                            {
                                clsConnection.RetailsINV.txtAdvance.Text = "0";
                            }
                            if (clsConnection.RetailsINV.txtPreviewsOB.Text == "")
                            {
                                clsConnection.RetailsINV.txtPreviewsOB.Text = "0";
                            }
                            if (clsConnection.RetailsINV.txtTotalProfit.Text == "")
                            {
                                clsConnection.RetailsINV.txtTotalProfit.Text = "0";
                            }
                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total,D.PurRate,D.ActualPurRate,D.ActualProfitAmt from RETAILDtls D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code AND D.Org_Code=I.Org_Code and D.Org_Code='" + clsConnection.OrgId + "' and D.Sale_Bill_No=@No ", clsConnection.RetailsINV.LV, 14, new SqlParameter("@No", clsConnection.RetailsINV.txtEstimateNo.Text));

                            // Lines are loaded with 14 columns, including purchase rate, actual
                            // rate and profit. After that the form enters update mode and grand()
                            // then subgrand() run.
                            clsConnection.RetailsINV.btnSave.Text = "&Update";
                            clsConnection.RetailsINV.btnDelete.Enabled = true;
                            clsConnection.RetailsINV.btnPrint.Enabled = true;
                            clsConnection.RetailsINV.pnlEdit.Visible = false;
                            clsConnection.RetailsINV.btnSave.Focus();
                            clsConnection.RetailsINV.grand();
                            clsConnection.RetailsINV.subgrand();
                        }
                        this.Dispose();
                    }
                    //forchallnsale
                    if (clsConnection.status == 94)
                    {
                        // Loads a sale challan into the sale return form. The challan number is
                        // written first because the query parameter reads it from txtChallanNo.
                        clsConnection.SaleReturninv.txtChallanNo.Text = LV.SelectedItems[0].SubItems[1].Text;
                        ds = obj.FillDataSet(@" select S.Sale_Id, S.Sale_Bill_No,S.Sale_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Bill_Type,S.Vc_PartyCode, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,C.Vc_PanNo,S.ConsinerName,S.ConsinerAddress,S.ConsinerPhone from SaleChallan S join Mst_Party c on S.Vc_PartyCode=c.LedgCode AND S.Org_Code=c.Int_OrgId AND S.Org_Code='" + clsConnection.OrgId + "' and S.Sale_Bill_No=@No order by S.Sale_Bill_No ASC", new SqlParameter("@No", clsConnection.SaleReturninv.txtChallanNo.Text));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.SaleReturninv.txtSaleid.Text = ds.Tables[0].Rows[0]["Sale_Id"].ToString();
                            clsConnection.SaleReturninv.txtChallanNo.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                            clsConnection.SaleReturninv.EstimateDate.Text = ds.Tables[0].Rows[0]["Sale_Date"].ToString();
                            clsConnection.SaleReturninv.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.SaleReturninv.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.SaleReturninv.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.SaleReturninv.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.SaleReturninv.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.SaleReturninv.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.SaleReturninv.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.SaleReturninv.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.SaleReturninv.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.SaleReturninv.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.SaleReturninv.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.SaleReturninv.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.SaleReturninv.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                            clsConnection.SaleReturninv.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                            clsConnection.SaleReturninv.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                            clsConnection.SaleReturninv.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                            clsConnection.SaleReturninv.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                            clsConnection.SaleReturninv.txtGSTN.Text = ds.Tables[0].Rows[0]["Vc_PanNo"].ToString();
                            clsConnection.SaleReturninv.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                            clsConnection.SaleReturninv.txtConsinerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.SaleReturninv.txtConsinerAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            clsConnection.SaleReturninv.txtConsinerPh.Text = ds.Tables[0].Rows[0]["ConsinerPhone"].ToString();
                            // Packing and freight boxes start at 0 for a challan.
                            clsConnection.SaleReturninv.cmbPackingGst.Text = "0";
                            clsConnection.SaleReturninv.txtPacking.Text = "0";
                            clsConnection.SaleReturninv.cmbFreigst.Text = "0";
                            clsConnection.SaleReturninv.txtFreighst.Text = "0";
                            // for line item
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from SaleDtlsChallan D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code=I.Org_Code AND D.Org_Code='" + clsConnection.OrgId + "' and D.Sale_Bill_No=@No ", clsConnection.SaleReturninv.LV, 11, new SqlParameter("@No", clsConnection.SaleReturninv.txtChallanNo.Text));
                            // Dispose is inside the row check, so an unknown challan leaves the
                            // list open.
                            clsConnection.SaleReturninv.btnSave.Focus();
                            this.Dispose();
                        }
                    }
                    // for edit challan
                    if (clsConnection.status == 95)
                    {
                        // Loads a sale challan into the retail invoice, with the challan number
                        // written first for the parameter.
                        clsConnection.RetailsINV.txtChallanNo.Text = LV.SelectedItems[0].SubItems[1].Text;
                        ds = obj.FillDataSet(@" select S.Sale_Id, S.Sale_Bill_No,S.Sale_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Per,S.IGST_Amount,S.Grand_Total,S.Narration,S.Other_Charges,S.Round_Off,S.Due_Amount,S.Bill_Type,S.Vc_PartyCode, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,C.Vc_PanNo,S.ConsinerName,S.ConsinerAddress,S.ConsinerPhone from SaleChallan S join Mst_Party c on S.Vc_PartyCode=c.LedgCode AND S.Org_Code=c.Int_OrgId AND S.Org_Code='" + clsConnection.OrgId + "' and S.Sale_Bill_No=@No order by S.Sale_Bill_No ASC", new SqlParameter("@No", clsConnection.RetailsINV.txtChallanNo.Text));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.RetailsINV.txtSaleid.Text = ds.Tables[0].Rows[0]["Sale_Id"].ToString();
                            clsConnection.RetailsINV.txtChallanNo.Text = ds.Tables[0].Rows[0]["Sale_Bill_No"].ToString();
                            clsConnection.RetailsINV.EstimateDate.Text = ds.Tables[0].Rows[0]["Sale_Date"].ToString();
                            clsConnection.RetailsINV.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.RetailsINV.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.RetailsINV.txtTotDisAmount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.RetailsINV.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                            clsConnection.RetailsINV.txtIGSTPer.Text = ds.Tables[0].Rows[0]["IGST_Per"].ToString();
                            clsConnection.RetailsINV.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                            clsConnection.RetailsINV.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.RetailsINV.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.RetailsINV.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            clsConnection.RetailsINV.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.RetailsINV.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.RetailsINV.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                            clsConnection.RetailsINV.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                            clsConnection.RetailsINV.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                            clsConnection.RetailsINV.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                            clsConnection.RetailsINV.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                            clsConnection.RetailsINV.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                            clsConnection.RetailsINV.txtGSTN.Text = ds.Tables[0].Rows[0]["Vc_PanNo"].ToString();
                            clsConnection.RetailsINV.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                            clsConnection.RetailsINV.txtConsinerName.Text = ds.Tables[0].Rows[0]["ConsinerName"].ToString();
                            clsConnection.RetailsINV.txtConsinerAddress.Text = ds.Tables[0].Rows[0]["ConsinerAddress"].ToString();
                            clsConnection.RetailsINV.txtConsinerPh.Text = ds.Tables[0].Rows[0]["ConsinerPhone"].ToString();
                            // Freight starts at 0. After the 11-column line load, ChallanLines()
                            // runs before focus moves to the freight GST choice.
                            clsConnection.RetailsINV.cmbFreigst.Text = "0";
                            clsConnection.RetailsINV.txtFreighst.Text = "0";
                            // for line item
                            obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from SaleDtlsChallan D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code=I.Org_Code AND D.Org_Code='" + clsConnection.OrgId + "' and D.Sale_Bill_No=@No ", clsConnection.RetailsINV.LV, 11, new SqlParameter("@No", clsConnection.RetailsINV.txtChallanNo.Text));
                            // ChallanLines() is called only after the challan's lines are in
                            // RetailsINV.LV.
                            clsConnection.RetailsINV.ChallanLines();
                            clsConnection.RetailsINV.cmbFreigst.Focus();
                            this.Dispose();
                        }
                    }
                    //for credit collection B2C
                    if (clsConnection.status == 96)
                    {
                        if (LV.Items.Count == 0)
                        {
                            return;
                        }
                        // Customer pick for the B2C receipt. The code is set first, and BillNo()
                        // and TotalAmt() are called afterwards, in that order. Focus then moves to
                        // the paid amount.
                        clsConnection.B2CReceiptVoucher.TxtCustCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.B2CReceiptVoucher.txtClientName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.B2CReceiptVoucher.txtAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.B2CReceiptVoucher.txtPhone.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.B2CReceiptVoucher.BillNo();
                        clsConnection.B2CReceiptVoucher.TotalAmt();
                        clsConnection.B2CReceiptVoucher.txtPaidAmt.Focus();
                        this.Dispose();
                    }
                    // for edit
                    if (clsConnection.status == 97)
                    {
                        // Reopens a collection receipt by Mr_No from cell 1, active rows only
                        // (Dflag=0), filtered on clsConnection.orgcode rather than OrgId.
                        ds = obj.FillDataSet("select Mr_No,dtColl_Date,Cust_Code,Total_Amount,By_Cash,By_Card,By_Cheqe,Cheque_No,Bank_Name,Tot_cash_receive,Narration From  C_HD_Collection where Org_Code='" + clsConnection.orgcode + "' and Dflag=0  and Mr_No=@No", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.B2CReceiptVoucher.txtMrno.Text = ds.Tables[0].Rows[0]["Mr_No"].ToString();
                            clsConnection.B2CReceiptVoucher.dtCollection.Text = ds.Tables[0].Rows[0]["dtColl_Date"].ToString();
                            clsConnection.B2CReceiptVoucher.TxtCustCode.Text = ds.Tables[0].Rows[0]["Cust_Code"].ToString();
                            clsConnection.B2CReceiptVoucher.txtTotalDueAmt.Text = ds.Tables[0].Rows[0]["Total_Amount"].ToString();
                            clsConnection.B2CReceiptVoucher.txtByCash.Text = ds.Tables[0].Rows[0]["By_Cash"].ToString();
                            clsConnection.B2CReceiptVoucher.txtByCard.Text = ds.Tables[0].Rows[0]["By_Card"].ToString();
                            clsConnection.B2CReceiptVoucher.txtByCheque.Text = ds.Tables[0].Rows[0]["By_Cheqe"].ToString();
                            clsConnection.B2CReceiptVoucher.txtChNo.Text = ds.Tables[0].Rows[0]["Cheque_No"].ToString();
                            clsConnection.B2CReceiptVoucher.txtBankName.Text = ds.Tables[0].Rows[0]["Bank_Name"].ToString();
                            // The total cash received fills both the paid and the total received
                            // boxes.
                            clsConnection.B2CReceiptVoucher.txtPaidAmt.Text = ds.Tables[0].Rows[0]["Tot_cash_receive"].ToString();
                            clsConnection.B2CReceiptVoucher.txtTotalReceive.Text = ds.Tables[0].Rows[0]["Tot_cash_receive"].ToString();
                            clsConnection.B2CReceiptVoucher.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                            // This edit shows pnlEdit, where the other edit blocks hide it.
                            clsConnection.B2CReceiptVoucher.pnlEdit.Visible = true;
                            // ROW_NUMBER adds a serial number as the first of the 4 grid columns
                            // for the receipt's adjustment lines. The receipt then enters update
                            // mode.
                            obj.RetrieveDataListView1("SELECT ROW_NUMBER() OVER(ORDER BY  Mr_No ASC) AS SLNo, Mr_No,Est_No,Adjust_Amt FROM C_DT_Collection  WHERE   Mr_No=@No ", clsConnection.B2CReceiptVoucher.LV, 4, new SqlParameter("@No", clsConnection.B2CReceiptVoucher.txtMrno.Text));
                            clsConnection.B2CReceiptVoucher.btnSAVE.Text = "&Update";
                            clsConnection.B2CReceiptVoucher.btnDEL.Enabled = true;
                            // ClientData() runs after TxtCustCode has been filled from the receipt
                            // header.
                            clsConnection.B2CReceiptVoucher.ClientData();
                            clsConnection.B2CReceiptVoucher.btnDEL.Enabled = true;
                            clsConnection.B2CReceiptVoucher.btnPrint.Enabled = true;
                        }
                        this.Dispose();
                    }
                    //for purchase register tax by supplier
                    if (clsConnection.status == 98)
                    {
                        // Supplier filter for the purchase tax register: name from cell 2, code
                        // from cell 4.
                        clsConnection.purtaxreg.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purtaxreg.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.purtaxreg.btnView.Focus();
                        this.Dispose();
                    }
                    //for purchase Return register by supplier
                    if (clsConnection.status == 99)
                    {
                        // Supplier filter for the purchase return register: cells 1, 2 and 4.
                        clsConnection.PurchaseReturnRegister.txtSupplierId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.PurchaseReturnRegister.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.PurchaseReturnRegister.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.PurchaseReturnRegister.btnView.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 100)
                    {
                        // Party filter for the B2C GST sale register: code from cell 1, name from
                        // cell 2.
                        clsConnection.B2CGSTSALERegister.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.B2CGSTSALERegister.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        this.Dispose();
                    }
                    if (clsConnection.status == 101)
                    {
                        // Party filter for the sale tax register: name from cell 2, code from cell
                        // 4.
                        clsConnection.Saletaxregister.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Saletaxregister.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        this.Dispose();
                    }
                    if (clsConnection.status == 102)
                    {
                        // Customer filter for the sale return register: name from cell 2, code
                        // from cell 4.
                        clsConnection.SALEReturnRegister.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.SALEReturnRegister.TxtCustCode.Text = LV.SelectedItems[0].SubItems[4].Text;
                        this.Dispose();
                    }
                    //for purchase order report by supplier
                    if (clsConnection.status == 103)
                    {
                        // Supplier filter for the purchase order report: id, name and code from
                        // cells 1, 2 and 3.
                        clsConnection.puroder.txtSupplierId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.puroder.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.puroder.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.puroder.btnView.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 104)
                    {
                        // Supplier filter for the purchase challan register, with the same three
                        // cells.
                        clsConnection.purchallanreg.txtSupplierId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.purchallanreg.txtSupplierName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.purchallanreg.txtSupplierCode.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.purchallanreg.btnView.Focus();
                        this.Dispose();
                    }
                    //customer
                    if (clsConnection.status == 105)
                    {
                        // Customer pick for service entry: code, name, address and mobile. Focus
                        // then moves to the brand.
                        clsConnection.Service_Entry.TxtCustCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Service_Entry.txtCustomerName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Service_Entry.txtAddress.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.Service_Entry.txtMobileNo.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.Service_Entry.txtBrandName.Focus();
                        this.Dispose();
                    }
                    //Item
                    if (clsConnection.status == 106)
                    {
                        // Item pick for service entry, with the same cell layout as the sale
                        // invoice item pick.
                        clsConnection.Service_Entry.txtItemCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.Service_Entry.txtItemModuleNo.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.Service_Entry.txtItemName.Text = LV.SelectedItems[0].SubItems[3].Text;
                        clsConnection.Service_Entry.txthsnno.Text = LV.SelectedItems[0].SubItems[4].Text;
                        clsConnection.Service_Entry.txtMRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.Service_Entry.txtSaleRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.Service_Entry.txtPurprice.Text = LV.SelectedItems[0].SubItems[6].Text;
                        clsConnection.Service_Entry.txtStax.Text = LV.SelectedItems[0].SubItems[8].Text;
                        clsConnection.Service_Entry.txtCurStock.Text = LV.SelectedItems[0].SubItems[10].Text;
                        clsConnection.Service_Entry.txtMinStock.Text = LV.SelectedItems[0].SubItems[11].Text;
                        clsConnection.Service_Entry.txtMrp.Text = LV.SelectedItems[0].SubItems[12].Text;
                        clsConnection.Service_Entry.txtQty.Text = "1";
                        try
                        {
                            // The discount is from the latest SaleDtls line for the item, for the
                            // chosen customer when one is set.
                            if (clsConnection.Service_Entry.TxtCustCode.Text == "")
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtls  where  Item_Code=@Item" +
                                " order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.Service_Entry.txtItemCode.Text));

                                clsConnection.Service_Entry.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.Service_Entry.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                            else
                            {
                                ds = obj.FillDataSet("select  TOP 1  DisPer,DisAmt from SaleDtls  where  Item_Code=@Item" +
                               " and Vc_PartyCode=@Party order by Sale_Bill_No desc", new SqlParameter("@Item", clsConnection.Service_Entry.txtItemCode.Text), new SqlParameter("@Party", clsConnection.Service_Entry.TxtCustCode.Text));

                                clsConnection.Service_Entry.txtDisPer.Text = ds.Tables[0].Rows[0][0].ToString();
                                clsConnection.Service_Entry.txtDisAmt.Text = ds.Tables[0].Rows[0][1].ToString();
                            }
                        }
                        catch (Exception ex) { }
                        clsConnection.Service_Entry.txtQty.Focus();
                        this.Dispose();
                    }
                    // for edit service entry
                    if (clsConnection.status == 107)
                    {
                        // This edit has its own try. A failure shows the message here, and the
                        // lines after the catch still set focus and dispose the lookup.
                        try
                        {
                            // Reopens a service job by job number from cell 1, joined to the party
                            // table within the organisation.
                            ds = obj.FillDataSet(@" select S.Service_Id, S.Service_Job_No,S.Service_Date,S.Vc_PartyCode, C.Vc_PartyName,C.Vc_Address,C.Vc_MobNo,C.Vc_Email,S.Bill_Type,S.Brand_Name,S.Model,S.Sirial_no,S.Problem_Report,S.Engineer_Name,S.EngPhone ,S.Estimate_Amt,S.Advance_Amt,S.Total_Qty,S.Total_Amt,S.Dis_Per, S.Tot_Dis_Amt,S.Tot_GST,S.IGST_Amount,S.Other_Amount,S.Due_Amount,S.Round_Off,S.Grand_Total,S.By_Cash,S.By_Online,S.Total_Cash,S.Narration,S.Delivery_Date,S.Int_U_Id from Hd_Service S join Mst_Party c on S.Vc_PartyCode=c.LedgCode AND S.Org_Code='" + clsConnection.OrgId + "' and S.Org_Code=c.Int_OrgId AND S.Service_Job_No=@No order by S.Service_Job_No DESC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                clsConnection.Service_Entry.txtSaleid.Text = ds.Tables[0].Rows[0]["Service_Id"].ToString();
                                clsConnection.Service_Entry.txtEstimateNo.Text = ds.Tables[0].Rows[0]["Service_Job_No"].ToString();
                                clsConnection.Service_Entry.EstimateDate.Text = ds.Tables[0].Rows[0]["Service_Date"].ToString();
                                clsConnection.Service_Entry.TxtCustCode.Text = ds.Tables[0].Rows[0]["Vc_PartyCode"].ToString();
                                clsConnection.Service_Entry.txtCustomerName.Text = ds.Tables[0].Rows[0]["Vc_PartyName"].ToString();
                                clsConnection.Service_Entry.txtAddress.Text = ds.Tables[0].Rows[0]["Vc_Address"].ToString();
                                clsConnection.Service_Entry.txtMobileNo.Text = ds.Tables[0].Rows[0]["Vc_MobNo"].ToString();
                                clsConnection.Service_Entry.txtEmail.Text = ds.Tables[0].Rows[0]["Vc_Email"].ToString();
                                clsConnection.Service_Entry.cmbBillType.Text = ds.Tables[0].Rows[0]["Bill_Type"].ToString();
                                clsConnection.Service_Entry.txtBrandName.Text = ds.Tables[0].Rows[0]["Brand_Name"].ToString();
                                clsConnection.Service_Entry.txtModel.Text = ds.Tables[0].Rows[0]["Model"].ToString();
                                clsConnection.Service_Entry.txtsirialno.Text = ds.Tables[0].Rows[0]["Sirial_no"].ToString();
                                clsConnection.Service_Entry.txtProblemReport.Text = ds.Tables[0].Rows[0]["Problem_Report"].ToString();
                                clsConnection.Service_Entry.txtEngineerName.Text = ds.Tables[0].Rows[0]["Engineer_Name"].ToString();
                                clsConnection.Service_Entry.txtTransPhone.Text = ds.Tables[0].Rows[0]["EngPhone"].ToString();
                                clsConnection.Service_Entry.txtEstimateAmt.Text = ds.Tables[0].Rows[0]["Estimate_Amt"].ToString();
                                clsConnection.Service_Entry.txtAdvanceAmt.Text = ds.Tables[0].Rows[0]["Advance_Amt"].ToString();
                                clsConnection.Service_Entry.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                                clsConnection.Service_Entry.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                                // The discount percent and total discount are shown in the packing
                                // boxes.
                                clsConnection.Service_Entry.cmbPackingGst.Text = ds.Tables[0].Rows[0]["Dis_Per"].ToString();
                                clsConnection.Service_Entry.txtPacking.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                                clsConnection.Service_Entry.txtTotGst.Text = ds.Tables[0].Rows[0]["Tot_GST"].ToString();
                                clsConnection.Service_Entry.txtIGSTAmount.Text = ds.Tables[0].Rows[0]["IGST_Amount"].ToString();
                                clsConnection.Service_Entry.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Amount"].ToString();
                                clsConnection.Service_Entry.txtDue2.Text = ds.Tables[0].Rows[0]["Due_Amount"].ToString();
                                clsConnection.Service_Entry.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                                clsConnection.Service_Entry.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                                clsConnection.Service_Entry.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                                clsConnection.Service_Entry.txtByCash.Text = ds.Tables[0].Rows[0]["By_Cash"].ToString();
                                clsConnection.Service_Entry.txtByCard.Text = ds.Tables[0].Rows[0]["By_Online"].ToString();
                                clsConnection.Service_Entry.txtTotalReceive.Text = ds.Tables[0].Rows[0]["Total_Cash"].ToString();
                                clsConnection.Service_Entry.txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                                clsConnection.Service_Entry.dtDelivery.Text = ds.Tables[0].Rows[0]["Delivery_Date"].ToString();
                                clsConnection.Service_Entry.txtUserid.Text = ds.Tables[0].Rows[0]["Int_U_Id"].ToString();
                                // for line itum                        
                                obj.RetrieveDataListView1("select D.Item_Code,D.Item_Model_No,I.Item_Name,D.Hsn_Code,D.Qty,D.Pur_Price,D.Sale_Price,D.DisPer,D.DisAmt,D.Pur_Tax_Per,D.Total from Dt_Service D ,MST_ITEM_MASTER I where D.Item_Code=I.Item_Code and D.Org_Code='" + clsConnection.OrgId + "' and D.Org_Code=I.Org_Code AND D.Service_Job_No=@No ORDER BY Service_Id", clsConnection.Service_Entry.LV, 11, new SqlParameter("@No", clsConnection.Service_Entry.txtEstimateNo.Text));

                                // After the 11-column line load from Dt_Service ordered by
                                // Service_Id, the form enters update mode, totals are rebuilt and
                                // panel2 is shown.
                                clsConnection.Service_Entry.btnSave.Text = "&Update";
                                clsConnection.Service_Entry.btnDelete.Enabled = true;
                                clsConnection.Service_Entry.btnPrint.Enabled = true;
                                clsConnection.Service_Entry.grand();
                                clsConnection.Service_Entry.subgrand();
                                clsConnection.Service_Entry.pnlEdit.Visible = false;
                                clsConnection.Service_Entry.cmbGroup.Focus();
                                clsConnection.Service_Entry.panel2.Visible = true;
                                // The bill type is set to GST after loading, replacing the stored
                                // Bill_Type written above.
                                clsConnection.Service_Entry.cmbBillType.Text = "GST";
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Item Master", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        clsConnection.Service_Entry.cmbGroup.Focus();
                        this.Dispose();
                    }
                    //for member billing
                    if (clsConnection.status == 108)
                    {
                        // Member pick for billing: the full member record is read by Meb_Id from
                        // cell 1, active rows only. Rows[0] is read without a count check.
                        ds = obj.FillDataSet("select Meb_Id,Meb_Code,Meb_Name,Meb_Mob_no,Meb_Address,Meb_Email,Gender,DOB,Mem_Status,Card_No,Renewal_Date,Mem_Fees from Palor_Member_Master where Dflag=0 and Org_Code=" + clsConnection.OrgId + "  AND  Meb_Id=@Id order by Meb_Id ASC", new SqlParameter("@Id", LV.SelectedItems[0].SubItems[1].Text));
                        clsConnection.MemBilling.txtMemId.Text = ds.Tables[0].Rows[0]["Meb_Id"].ToString();
                        clsConnection.MemBilling.txtMemCode.Text = ds.Tables[0].Rows[0]["Meb_Code"].ToString();
                        clsConnection.MemBilling.txtName.Text = ds.Tables[0].Rows[0]["Meb_Name"].ToString();
                        clsConnection.MemBilling.txtMobNo.Text = ds.Tables[0].Rows[0]["Meb_Mob_no"].ToString();
                        clsConnection.MemBilling.txtAddress.Text = ds.Tables[0].Rows[0]["Meb_Address"].ToString();
                        clsConnection.MemBilling.txtEmail.Text = ds.Tables[0].Rows[0]["Meb_Email"].ToString();
                        clsConnection.MemBilling.cmbGender.Text = ds.Tables[0].Rows[0]["Gender"].ToString();
                        clsConnection.MemBilling.DtDOB.Text = ds.Tables[0].Rows[0]["DOB"].ToString();
                        clsConnection.MemBilling.cmbMemStatus.Text = ds.Tables[0].Rows[0]["Mem_Status"].ToString();
                        clsConnection.MemBilling.txtCardNo.Text = ds.Tables[0].Rows[0]["Card_No"].ToString();
                        clsConnection.MemBilling.dtRenewal.Text = ds.Tables[0].Rows[0]["Renewal_Date"].ToString();
                        clsConnection.MemBilling.txtFees.Text = ds.Tables[0].Rows[0]["Mem_Fees"].ToString();
                        clsConnection.MemBilling.txtEmployeeName.Focus();
                        this.Dispose();
                    }
                    if (clsConnection.status == 109)
                    {
                        // Service pick for member billing: id, name and the rate from cell 5, with
                        // quantity 1.
                        clsConnection.MemBilling.txtServiceId.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.MemBilling.txtServiceName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.MemBilling.txtMRate.Text = LV.SelectedItems[0].SubItems[5].Text;
                        clsConnection.MemBilling.txtQty.Text = "1";
                        // Collection is enabled only while the save button reads &Save, that is,
                        // for a bill not yet saved.
                        if (clsConnection.MemBilling.btnSave.Text == "&Save")
                        {
                            clsConnection.MemBilling.btnCollection.Enabled = true;
                        }
                        else
                        {
                            clsConnection.MemBilling.btnCollection.Enabled = false;
                        }
                        clsConnection.MemBilling.txtQty.Focus();
                        this.Dispose();
                    }
                    // for edit
                    if (clsConnection.status == 110)
                    {
                        // Reopens a member bill by number from cell 1, joined to the member master
                        // within the organisation.
                        ds = obj.FillDataSet(@" select S.Bill_Id, S.Bill_Bill_No,S.Bill_Date,S.Total_Qty,S.Total_Amt,S.Tot_Dis_Amt,S.Other_Charges,S.Round_Off,S.Grand_Total,C.Due,S.Meb_Code, C.Meb_Name,C.Meb_Address,C.Meb_Email,C.Meb_Mob_no,C.Gender,C.DOB,C.Mem_Status,C.Card_No,C.Renewal_Date,C.Mem_Fees,S.Due_Amount from HD_Palor_Billing S join Palor_Member_Master c on S.Meb_Code=c.Meb_Code AND S.Org_Code='" + clsConnection.OrgId + "' and S.Org_Code=c.Org_Code AND S.Bill_Bill_No=@No order by S.Bill_Bill_No DESC", new SqlParameter("@No", LV.SelectedItems[0].SubItems[1].Text));

                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            clsConnection.MemBilling.txtBillId.Text = ds.Tables[0].Rows[0]["Bill_Id"].ToString();
                            clsConnection.MemBilling.txtMrNo.Text = ds.Tables[0].Rows[0]["Bill_Bill_No"].ToString();
                            clsConnection.MemBilling.DtJoin.Text = ds.Tables[0].Rows[0]["Bill_Date"].ToString();
                            clsConnection.MemBilling.txtTotalQut.Text = ds.Tables[0].Rows[0]["Total_Qty"].ToString();
                            clsConnection.MemBilling.txtTotalAmount.Text = ds.Tables[0].Rows[0]["Total_Amt"].ToString();
                            clsConnection.MemBilling.txtDiscount.Text = ds.Tables[0].Rows[0]["Tot_Dis_Amt"].ToString();
                            clsConnection.MemBilling.txtOtherAmount.Text = ds.Tables[0].Rows[0]["Other_Charges"].ToString();
                            clsConnection.MemBilling.txtRoundOff.Text = ds.Tables[0].Rows[0]["Round_Off"].ToString();
                            clsConnection.MemBilling.txtGrandTotal.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            clsConnection.MemBilling.txtgrand2.Text = ds.Tables[0].Rows[0]["Grand_Total"].ToString();
                            // The due shown comes from the member's Due column, not the bill's
                            // Due_Amount.
                            clsConnection.MemBilling.txtDue2.Text = ds.Tables[0].Rows[0]["Due"].ToString();
                            clsConnection.MemBilling.txtMemCode.Text = ds.Tables[0].Rows[0]["Meb_Code"].ToString();
                            clsConnection.MemBilling.txtName.Text = ds.Tables[0].Rows[0]["Meb_Name"].ToString();
                            clsConnection.MemBilling.txtAddress.Text = ds.Tables[0].Rows[0]["Meb_Address"].ToString();
                            clsConnection.MemBilling.txtMobNo.Text = ds.Tables[0].Rows[0]["Meb_Mob_no"].ToString();
                            clsConnection.MemBilling.txtEmail.Text = ds.Tables[0].Rows[0]["Meb_Email"].ToString();
                            clsConnection.MemBilling.cmbGender.Text = ds.Tables[0].Rows[0]["Gender"].ToString();
                            clsConnection.MemBilling.DtDOB.Text = ds.Tables[0].Rows[0]["DOB"].ToString();
                            clsConnection.MemBilling.cmbMemStatus.Text = ds.Tables[0].Rows[0]["Mem_Status"].ToString();
                            clsConnection.MemBilling.txtCardNo.Text = ds.Tables[0].Rows[0]["Card_No"].ToString();
                            clsConnection.MemBilling.dtRenewal.Text = ds.Tables[0].Rows[0]["Renewal_Date"].ToString();
                            clsConnection.MemBilling.txtFees.Text = ds.Tables[0].Rows[0]["Mem_Fees"].ToString();
                            // for line itum                        
                            obj.RetrieveDataListView1("select D.Service_Id,D.Emp_Code,E.Emp_Name, D.Service_Name,D.Qty,D.Price,D.Total from DT_Palor_Billing D ,Palor_Service_Master I,dbo.Palor_Employee_Master E where D.Emp_Code=E.Emp_Code  and D.Service_Id=I.Service_Id and D.Org_Code='" + clsConnection.OrgId + "' and D.Org_Code=I.Org_Code AND D.Bill_Bill_No=@No ORDER BY D.Bill_Bill_No", clsConnection.MemBilling.LV, 7, new SqlParameter("@No", clsConnection.MemBilling.txtMrNo.Text));

                            // After the 7-column line load, which joins services and employees,
                            // the bill enters update mode with collection disabled. Totals are
                            // then rebuilt.
                            clsConnection.MemBilling.btnSave.Text = "&Update";
                            clsConnection.MemBilling.btnDelete.Enabled = true;
                            clsConnection.MemBilling.btnPrint.Enabled = true;
                            clsConnection.MemBilling.btnCollection.Enabled = false;
                            clsConnection.MemBilling.grand();
                            clsConnection.MemBilling.subgrand();
                            clsConnection.MemBilling.pnlEdit.Visible = false;
                            clsConnection.MemBilling.btnSave.Focus();
                        }
                        this.Dispose();
                    }
                    //b2c Ledger distributor
                    if (clsConnection.status == 111)
                    {
                        // Distributor filter for the B2C ledger: code from cell 1, name from cell
                        // 2, then focus to the view button.
                        clsConnection.B2CLedger.txtDistCode.Text = LV.SelectedItems[0].SubItems[1].Text;
                        clsConnection.B2CLedger.txtDistibutorName.Text = LV.SelectedItems[0].SubItems[2].Text;
                        clsConnection.B2CLedger.btnView.Focus();
                        this.Dispose();
                    }

                }
            }
            catch (Exception ex)
            {
                // The message box is owned by this form. The lookup is not disposed, so the user
                // can retry.
                MessageBox.Show(this, ex.Message, "Item Master", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
    }
}
