/*
 * Turns key releases and two button clicks on the MDI parent window into opening child forms, and
 * shows or hides a few expiry labels and the upload button. Each child form lives in its own field
 * on clsConnection, together with an isOpened flag. A handler builds a new instance only while
 * that flag is false, so each field holds one shown form at a time. Every branch also writes
 * clsConnection.mdlname and the caption in clsConnection.MDIR.lblFormName. The key checks are
 * separate if statements rather than else-if, so one key release can run several branches.
 */
using System;
using System.Windows.Forms;
using TorleLix.ACCOUNTS;
using TorleLix.DAL;
using TorleLix.REGISTER;
using TorleLix.TRANSACTION;
using System.Data.SqlClient;
using System.Net.Sockets;
using TorleLix.Properties;
using Microsoft.Win32;
namespace TorleLix.MASTER
{
    public partial class MDIOAPACCOUNT : Form
    {
        /// <summary>
        /// Each block pairs one modifier flag with one KeyCode, and every block is tested on each
        /// release. Modifiers are checked only for being held, not for being the only ones held. So
        /// Ctrl+Shift+P matches both the Ctrl+P block (Party Master) and the Shift+P block
        /// (Purchase Register), and opens both forms. A new shortcut whose key is already used with
        /// another modifier can fire alongside the existing one.
        /// </summary>
        private void MDIOAPACCOUNT_KeyUp(object sender, KeyEventArgs e)
        {
            // Shift+L reveals the three expiry labels. They stay visible until a later Shift+M
            // hides them again.
            if (e.Shift && e.KeyCode == Keys.L)
            {
                lblExpire.Visible = true;
                lblExpon.Visible = true;
                lbllExpireday.Visible = true;
            }
            // Shift+M hides the labels and btnUpload. The Shift+M block near the end of this
            // method also matches the same release, so this key both hides these controls and
            // opens the SMS settings form.
            if (e.Shift && e.KeyCode == Keys.M)
            {
                lblExpire.Visible = false;
                lblExpon.Visible = false;
                lbllExpireday.Visible = false;
                btnUpload.Visible = false;
                
            }


            // Ctrl+P shows the pattern every form branch follows. The isOpened flag is read on
            // whatever clsConnection.PRTMst holds right now, so that field must already hold an
            // instance: a null field throws NullReferenceException here. When the flag is false, a
            // fresh form replaces the old reference, becomes an MDI child of this window, is
            // marked opened, and is shown. This handler never clears the flag.
            if (e.Control && e.KeyCode == Keys.P)
            {
                if (!clsConnection.PRTMst.isOpened)
                {
                    // The field is overwritten with a new object. The earlier instance is no
                    // longer reachable through clsConnection, and later shortcut presses read only
                    // the new one's flag.
                    clsConnection.PRTMst = new frm_PartyMst();
                    clsConnection.PRTMst.MdiParent = this;
                    // Setting the flag before Show means that a second Ctrl+P, even straight away,
                    // takes the else branch instead of creating another Party Master.
                    clsConnection.PRTMst.isOpened = true;
                    clsConnection.mdlname = "Master";
                    // The caption is written to the form held in clsConnection.MDIR, which this
                    // handler reads through the shared field rather than through this.
                    clsConnection.MDIR.lblFormName.Text = "Party Master";
                    clsConnection.PRTMst.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.PRTMst.Show();
                }
                else
                {
                    // The already-open form is not brought to the front or focused. The user only
                    // gets this message.
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Ctrl+G follows the same check, create, flag and show sequence for the item group
            // form, using clsConnection.IG.
            if (e.Control && e.KeyCode == Keys.G)
            {
                if (!clsConnection.IG.isOpened)
                {

                    clsConnection.IG = new Frm_ItemGroup();
                    clsConnection.IG.MdiParent = this;
                    clsConnection.IG.isOpened = true;
                    clsConnection.mdlname = "Master";
                    clsConnection.MDIR.lblFormName.Text = "Item Group Master";
                    clsConnection.IG.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.IG.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                if (!clsConnection.IMst.isOpened)
                {


                    clsConnection.IMst = new Frm_Item_master();
                    clsConnection.IMst.MdiParent = this;
                    clsConnection.IMst.isOpened = true;
                    clsConnection.mdlname = "Master";
                    clsConnection.MDIR.lblFormName.Text = "Item Master";
                    clsConnection.IMst.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.IMst.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Ctrl+L opens the ledger master. Because the Shift+L block above also tests L,
            // Ctrl+Shift+L shows the expiry labels and opens the ledger in the same release.
            if (e.Control && e.KeyCode == Keys.L)
            {
                if (!clsConnection.LMst.isOpened)
                {
                    clsConnection.LMst = new frm_LedgerMaster();
                    clsConnection.LMst.MdiParent = this;
                    clsConnection.LMst.isOpened = true;
                    clsConnection.mdlname = "Master";
                    clsConnection.MDIR.lblFormName.Text = "Ledger Master";
                    clsConnection.LMst.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.LMst.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Ctrl+Q, Ctrl+O and Ctrl+C store mdlname as "Trasaction". That is a different string
            // from "Transaction", which the function-key branches store. Any exact comparison on
            // mdlname treats the two as different values.
            if (e.Control && e.KeyCode == Keys.Q)
            {
                if (!clsConnection.Queation.isOpened)
                {
                    clsConnection.Queation = new Frm_QueationEntry();
                    clsConnection.Queation.MdiParent = this;
                    clsConnection.Queation.isOpened = true;
                    clsConnection.mdlname = "Trasaction";
                    clsConnection.MDIR.lblFormName.Text = "Queation";
                    clsConnection.Queation.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.Queation.Show();

                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Ctrl+O and btnPurOrder_Click both use clsConnection.purorder and its flag. A
            // Purchase Order opened by either one makes the other show the already-opened message.
            if (e.Control && e.KeyCode == Keys.O)
            {
                if (!clsConnection.purorder.isOpened)
                {
                    clsConnection.purorder = new Frm_PurOrder();
                    clsConnection.purorder.MdiParent = this;
                    clsConnection.purorder.isOpened = true;
                    clsConnection.mdlname = "Trasaction";
                    clsConnection.MDIR.lblFormName.Text = "Purchase Order";
                    clsConnection.purorder.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.purorder.Show();

                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Ctrl+C opens the purchase challan. Shift+C is a separate block for the check-pass
            // form, so Ctrl+Shift+C opens both.
            if (e.Control && e.KeyCode == Keys.C)
            {
                if (!clsConnection.purchasechallan.isOpened)
                {
                    clsConnection.purchasechallan = new frm_PurchaseChallan();
                    clsConnection.purchasechallan.MdiParent = this;
                    clsConnection.purchasechallan.isOpened = true;
                    clsConnection.mdlname = "Trasaction";
                    clsConnection.MDIR.lblFormName.Text = "Purchase Challan";
                    clsConnection.purchasechallan.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.purchasechallan.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // The function-key blocks, F1 to F12, test no modifier at all. Shift+F1, Ctrl+F1 or
            // Alt+F1 open Purchase exactly as a bare F1 does, because every block here checks only
            // e.KeyCode.
            if (e.KeyCode == Keys.F1)
            {
                if (!clsConnection.purchase.isOpened)
                {
                    clsConnection.purchase = new Frm_Purchase();
                    clsConnection.purchase.MdiParent = this;
                    clsConnection.purchase.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Purchase";
                    clsConnection.purchase.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.purchase.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // F2 opens the purchase return form through clsConnection.purchaseReturn, with its own
            // flag, independent of the F1 purchase form.
            if (e.KeyCode == Keys.F2)
            {
                if (!clsConnection.purchaseReturn.isOpened)
                {
                    clsConnection.purchaseReturn = new Frm_purchase_Return();
                    clsConnection.purchaseReturn.MdiParent = this;
                    clsConnection.purchaseReturn.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Purchase Return";
                    clsConnection.purchaseReturn.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.purchaseReturn.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // F3 creates Frm_Sale_Invoice_B2C in clsConnection.SaleinvB2C. The caption written is
            // a literal chosen per branch and is not derived from the form type.
            if (e.KeyCode == Keys.F3)
            {
                if (!clsConnection.SaleinvB2C.isOpened)
                {
                    clsConnection.SaleinvB2C = new Frm_Sale_Invoice_B2C();
                    clsConnection.SaleinvB2C.MdiParent = this;
                    clsConnection.SaleinvB2C.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Sale Challan";
                    clsConnection.SaleinvB2C.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.SaleinvB2C.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // F4 creates Frm_RetailInvoice in clsConnection.RetailsINV. Its flag is separate from
            // the F3 field, so the F3 and F4 forms can be open at once.
            if (e.KeyCode == Keys.F4)
            {
                if (!clsConnection.RetailsINV.isOpened)
                {
                    clsConnection.RetailsINV = new Frm_RetailInvoice();
                    clsConnection.RetailsINV.MdiParent = this;
                    clsConnection.RetailsINV.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Sale Invoice B2C";
                    clsConnection.RetailsINV.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.RetailsINV.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // F5 opens the sale invoice through clsConnection.Saleinv, and F6 below opens the sale
            // return through clsConnection.SaleReturninv.
            if (e.KeyCode == Keys.F5)
            {
                if (!clsConnection.Saleinv.isOpened)
                {
                    clsConnection.Saleinv = new Frm_Sale_Invoice();
                    clsConnection.Saleinv.MdiParent = this;
                    clsConnection.Saleinv.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Sale Invoice";
                    clsConnection.Saleinv.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.Saleinv.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            if (e.KeyCode == Keys.F6)
            {
                if (!clsConnection.SaleReturninv.isOpened)
                {
                    clsConnection.SaleReturninv = new Frm_Sale_Invoice_Return();
                    clsConnection.SaleReturninv.MdiParent = this;
                    clsConnection.SaleReturninv.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Sale Return";
                    clsConnection.SaleReturninv.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.SaleReturninv.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // F7 and F8 open two different receipt forms, held in B2CReceiptVoucher and
            // ReceiptVoucher. Each has its own isOpened flag, so both can be open together.
            if (e.KeyCode == Keys.F7)
            {
                if (!clsConnection.B2CReceiptVoucher.isOpened)
                {
                    clsConnection.B2CReceiptVoucher = new frm_Balance_Collection_Entry();
                    clsConnection.B2CReceiptVoucher.MdiParent = this;
                    clsConnection.B2CReceiptVoucher.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Receipt Voucher B2C";
                    clsConnection.B2CReceiptVoucher.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.B2CReceiptVoucher.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            if (e.KeyCode == Keys.F8)
            {
                if (!clsConnection.ReceiptVoucher.isOpened)
                {
                    clsConnection.ReceiptVoucher = new frm_ReceiptVoucher();
                    clsConnection.ReceiptVoucher.MdiParent = this;
                    clsConnection.ReceiptVoucher.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Receipt Voucher B2B";
                    clsConnection.ReceiptVoucher.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.ReceiptVoucher.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // F9 opens the payment voucher form held in clsConnection.PaymentVoucher.
            if (e.KeyCode == Keys.F9)
            {
                if (!clsConnection.PaymentVoucher.isOpened)
                {
                    clsConnection.PaymentVoucher = new frm_PaymentVoucher();
                    clsConnection.PaymentVoucher.MdiParent = this;
                    clsConnection.PaymentVoucher.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Payment Voucher";
                    clsConnection.PaymentVoucher.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.PaymentVoucher.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // F10 opens the contra form. F11 and F12 below open the debit-note and credit-note
            // forms, each guarded by its own flag.
            if (e.KeyCode == Keys.F10)
            {
                if (!clsConnection.Contra.isOpened)
                {
                    clsConnection.Contra = new frm_Contra();
                    clsConnection.Contra.MdiParent = this;
                    clsConnection.Contra.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Contra";
                    clsConnection.Contra.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.Contra.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            if (e.KeyCode == Keys.F11)
            {
                if (!clsConnection.DebitNote.isOpened)
                {
                     clsConnection.DebitNote = new frm_DebitNote();
                    clsConnection.DebitNote.MdiParent = this;
                    clsConnection.DebitNote.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "DebitNote";
                    clsConnection.DebitNote.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.DebitNote.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            if (e.KeyCode == Keys.F12)
            {
                if (!clsConnection.CreditNote.isOpened)
                {
                     clsConnection.CreditNote = new frm_CreditNote();
                    clsConnection.CreditNote.MdiParent = this;
                    clsConnection.CreditNote.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "CreditNote";
                    clsConnection.CreditNote.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.CreditNote.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }



            // The Shift blocks from here on cover the registers and the remaining utility forms.
            // They too are independent ifs, so Shift with S, J, C, A or P combined with Ctrl can
            // also trigger a Ctrl block that uses the same letter.
            if (e.Shift && e.KeyCode == Keys.S)
            {
                if (!clsConnection.StockRegister.isOpened)
                {
                    clsConnection.StockRegister = new Frm_StockRegister();
                    clsConnection.StockRegister.MdiParent = this;
                    clsConnection.StockRegister.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Stock Register";
                    clsConnection.StockRegister.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.StockRegister.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Shift+J creates frm_Journal in clsConnection.Journal. The caption text this branch
            // writes is the literal given here, independent of the form type.
            if (e.Shift && e.KeyCode == Keys.J)
            {
                if (!clsConnection.Journal.isOpened)
                {
                    clsConnection.Journal = new frm_Journal();
                    clsConnection.Journal.MdiParent = this;
                    clsConnection.Journal.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "DebitNote";
                    clsConnection.Journal.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.Journal.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Shift+C opens frm_ReceiptCheckPass through clsConnection.Checkpass.
            if (e.Shift && e.KeyCode == Keys.C)
            {
                if (!clsConnection.Checkpass.isOpened)
                {
                    clsConnection.Checkpass = new frm_ReceiptCheckPass();
                    clsConnection.Checkpass.MdiParent = this;
                    clsConnection.Checkpass.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Checkpass";
                    clsConnection.Checkpass.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.Checkpass.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Shift+A opens the stock audit form. Ctrl+A has no block, so only this one responds
            // to A.
            if (e.Shift && e.KeyCode == Keys.A)
            {
                if (!clsConnection.StockAudit.isOpened)
                {
                    clsConnection.StockAudit = new Frm_StockAudit();
                    clsConnection.StockAudit.MdiParent = this;
                    clsConnection.StockAudit.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Stock Audit";
                    clsConnection.StockAudit.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.StockAudit.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Shift+P opens the purchase register. As traced above, Ctrl+Shift+P opens it together
            // with Party Master.
            if (e.Shift && e.KeyCode == Keys.P)
            {
                if (!clsConnection.PurchaseRegister.isOpened)
                {
                    clsConnection.PurchaseRegister = new Frm_PurchaseRegister();
                    clsConnection.PurchaseRegister.MdiParent = this;
                    clsConnection.PurchaseRegister.isOpened = true;
                    clsConnection.mdlname = "Transaction";
                    clsConnection.MDIR.lblFormName.Text = "Purchase Register";
                    clsConnection.PurchaseRegister.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.PurchaseRegister.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // This Shift+M block runs after the earlier one has already hidden the labels and
            // btnUpload. One Shift+M release therefore does both things, and it shows the message
            // instead of opening the form when SMS settings is already open.
            if (e.Shift && e.KeyCode==Keys.M)
            {
                if (!clsConnection.smssetting.isOpened)
                {
                    // mdlname is set to upper-case "MASTER" here and in the last two branches,
                    // while the Ctrl+P/G/I/L branches store "Master". An exact comparison on
                    // mdlname treats these as different strings.
                    clsConnection.smssetting = new Frm_SmgSetting();
                    clsConnection.smssetting.MdiParent = this;
                    clsConnection.smssetting.isOpened = true;
                    clsConnection.mdlname = "MASTER";
                    clsConnection.MDIR.lblFormName.Text = "SMS SETTING";
                    clsConnection.smssetting.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.smssetting.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Alt+L is the only place in this method that shows btnUpload again. Shift+M hides it.
            if (e.Alt && e.KeyCode == Keys.L)
            {
                this.btnUpload.Visible = true;
            }
            // Shift+End opens Frm_Excute_Query through clsConnection.Excute_Query, guarded by its
            // own flag like the other forms.
            if (e.Shift && e.KeyCode == Keys.End)
            {
                if (!clsConnection.Excute_Query.isOpened)
                {
                    clsConnection.Excute_Query = new Frm_Excute_Query();
                    clsConnection.Excute_Query.MdiParent = this;
                    clsConnection.Excute_Query.isOpened = true;
                    clsConnection.mdlname = "MASTER";
                    clsConnection.MDIR.lblFormName.Text = "SMS SETTING";
                    clsConnection.Excute_Query.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.Excute_Query.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
            // Keys.Next has the same value as Keys.PageDown, so this branch answers Ctrl+Page Down
            // and opens the organisation master held in clsConnection.mastorg.
            if (e.Control && e.KeyCode == Keys.Next)
            {
                if (!clsConnection.mastorg.isOpened)
                {
                    clsConnection.mastorg = new Frm_Master_Organisation();
                    clsConnection.mastorg.MdiParent = this;
                    clsConnection.mastorg.isOpened = true;
                    clsConnection.mdlname = "MASTER";
                    clsConnection.MDIR.lblFormName.Text = "SMS SETTING";
                    clsConnection.mastorg.StartPosition = FormStartPosition.CenterScreen;
                    clsConnection.mastorg.Show();
                }
                else
                {
                    MessageBox.Show("This Form Is Already Opened......");
                }
            }
        }

        /// <summary>
        /// Unlike the shortcuts, this handler never reads objhelp.isOpened before creating the
        /// form. Each click builds and shows another Frm_Help and overwrites the field, so several
        /// help windows can be open while clsConnection keeps a reference only to the newest. It
        /// also sets mdlname and the caption to the literals written here.
        /// </summary>
        private void btnShurtkey_Click(object sender, EventArgs e)
        {
            clsConnection.objhelp = new Frm_Help();
            clsConnection.objhelp.MdiParent = this;
            clsConnection.objhelp.isOpened = true;
            clsConnection.mdlname = "Transaction";
            clsConnection.MDIR.lblFormName.Text = "Purchase";
            clsConnection.objhelp.StartPosition = FormStartPosition.CenterScreen;
            clsConnection.objhelp.Show();
        }

        private void lblGSTN_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This is the button route to the same Purchase Order field that Ctrl+O uses. It shares
        /// the same null precondition on clsConnection.purorder as the key branches.
        /// </summary>
        private void btnPurOrder_Click(object sender, EventArgs e)
        {

            if (!clsConnection.purorder.isOpened)
            {
                clsConnection.purorder = new Frm_PurOrder();
                clsConnection.purorder.MdiParent = this;
                // Here Show runs before the flag is set, the reverse of the Ctrl+O branch. The
                // flag is still set before the handler returns, so the next click or Ctrl+O sees
                // the form as opened.
                clsConnection.purorder.Show();
                clsConnection.purorder.isOpened = true;
                // This path sets neither mdlname nor StartPosition. mdlname keeps whatever an
                // earlier branch stored, and the form opens at its own default start position
                // rather than centred.
                clsConnection.MDIR.lblFormName.Text = "Purchase Order";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
    }
}
