/*
 * Hosts the accounting and transport screens as MDI children. Each screen button reads the
 * isOpened flag on the form instance held in a static field of DAL.clsConnection, and only while
 * that flag is false does it put a new form in the field, make this window its MDI parent, show
 * it, raise the flag and write a caption into the label on the form held in
 * DAL.clsConnection.MDIR. The constructor hooks every child added to the MDI client, so
 * ScreenClosed runs whenever one of these screens closes. The module buttons only record a name in
 * DAL.clsConnection.mdlname, and the window buttons minimize the form in MDIR or end the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
namespace TorleLix.MASTER
{
    public partial class MDIOAPACCOUNT : Form
    {
        /// <summary>
        /// Wires the close hook before any button can open a screen, so every screen shown through
        /// the handlers below, and any other form later given this window as its MDI parent, gets
        /// the hook.
        /// </summary>
        public MDIOAPACCOUNT()
        {
            // InitializeComponent has to run before the loop, because the loop scans Controls for
            // the MdiClient. If no MdiClient is there yet, no ControlAdded handler is attached and
            // ScreenClosed is never wired to any screen.
            InitializeComponent();
            // Each screen opened inside this window is cleared by ScreenClosed when it closes.
            foreach (Control client in Controls)
                if (client is MdiClient) client.ControlAdded += (s, e) => ((Form)e.Control).FormClosed += ScreenClosed;
        }

        #region ADMINISTARTION

        /// <summary>
        /// Every screen handler below has this same shape: it checks the flag, then creates,
        /// parents, shows and flags the form, then sets the caption. Only the field, the form type
        /// and the caption text differ.
        /// </summary>
        private void btnUserrights_Click(object sender, EventArgs e)
        {
            // The isOpened flag on the current instance is the only guard against a second copy.
            // ScreenClosed sets it back to false when the screen closes, by its window's X too.
            if (DAL.clsConnection.UR.isOpened == false)
            {
                // The flag read just above belongs to the instance this line replaces, so the
                // field must already hold a form the first time the button is clicked. The
                // previous, closed instance is no longer referenced from the field after this
                // assignment.
                DAL.clsConnection.UR = new Frm_User_Rights();
                // MdiParent is set before Show so the screen opens inside this window's client
                // area instead of as a separate top-level window. Setting it also adds the form to
                // the MdiClient, which fires the constructor's ControlAdded hook for this new
                // instance. Because each open creates a fresh form, the FormClosed subscription is
                // never added twice to the same instance.
                DAL.clsConnection.UR.MdiParent = this;
                DAL.clsConnection.UR.Show();
                // Show is not modal, so this line runs as soon as the window appears. From then
                // on, a second click on the same button takes the else branch until the flag is
                // lowered again.
                DAL.clsConnection.UR.isOpened = true;
                // The caption goes to the label on the form held in MDIR. That form is read from
                // the shared class, not from this instance, so the label only changes where MDIR
                // points.
                DAL.clsConnection.MDIR.lblFormName.Text = "User Rights";
            }
            else
            {
                // Nothing is created, focused or brought forward here, so the open copy stays
                // where it is. The message text is the same for every screen and does not say
                // which one is open.
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        /// <summary>
        /// The four module buttons open no screen; each click overwrites the shared mdlname string.
        /// Nothing in this window reads that value.
        /// </summary>
        private void btnAdministration_Click(object sender, EventArgs e)
        {
            DAL.clsConnection.mdlname = "Administration";
        }

        #endregion


        #region MASTER


        /// <summary>
        /// Like the other module buttons, the last one clicked decides the value left in mdlname.
        /// </summary>
        private void btnMaster_Click(object sender, EventArgs e)
        {
            DAL.clsConnection.mdlname = "Master";
        }
        #endregion


        #region TRANSACTION

        private void btnTrasaction_Click(object sender, EventArgs e)
        {
            DAL.clsConnection.mdlname = "Transaction";
        }

        #endregion


        #region REGISTER

        /// <summary>
        /// The report button stores "Register" in mdlname, matching the name of its region rather
        /// than the button's name.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            DAL.clsConnection.mdlname = "Register";
        }
        #endregion


        #region LEADGER MASTER

        private void btnVownerPayment_Click(object sender, EventArgs e)
        {

        }

        #endregion



        private void btnRegChallan_Click(object sender, EventArgs e)
        {
        }
        #region  po-pup
        /// <summary>
        /// Freight setup uses its own Freight field. That flag is independent of the freight
        /// register's FreReg flag, so the setup screen and the register can be open at the same
        /// time.
        /// </summary>
        private void btnFreightSetup_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.Freight.isOpened == false)
            {
                DAL.clsConnection.Freight = new Frm_FreightSetup();
                DAL.clsConnection.Freight.MdiParent = this;
                DAL.clsConnection.Freight.Show();
                DAL.clsConnection.Freight.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Freight Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// The item master follows the user rights pattern with the IMst field. A click here does
        /// not affect any other screen's flag.
        /// </summary>
        private void btnItemMst_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.IMst.isOpened == false)
            {
                DAL.clsConnection.IMst = new Frm_Item_master();
                DAL.clsConnection.IMst.MdiParent = this;
                DAL.clsConnection.IMst.Show();
                DAL.clsConnection.IMst.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Item Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        private void btnCompanyMst_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.CompMst.isOpened == false)
            {
                // Fmr_CompanyMst is the type name as it stands. It is created unqualified, so it
                // resolves from this namespace or an enclosing one, like Frm_Item_master above.
                DAL.clsConnection.CompMst = new Fmr_CompanyMst();
                DAL.clsConnection.CompMst.MdiParent = this;
                DAL.clsConnection.CompMst.Show();
                DAL.clsConnection.CompMst.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Company Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// The ledger group and ledger master screens come from the ACCOUNTS namespace. Each keeps
        /// its own field, so both may be open together, one copy of each.
        /// </summary>
        private void btnledgerGroup_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.Lgrp.isOpened == false)
            {
                DAL.clsConnection.Lgrp = new ACCOUNTS.frm_LedgerGroup();
                DAL.clsConnection.Lgrp.MdiParent = this;
                DAL.clsConnection.Lgrp.Show();
                DAL.clsConnection.Lgrp.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Ledger Group Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        private void btnLedgerMst_Click(object sender, EventArgs e)
        {

            if (DAL.clsConnection.LMst.isOpened == false)
            {
                DAL.clsConnection.LMst = new ACCOUNTS.frm_LedgerMaster();
                DAL.clsConnection.LMst.MdiParent = this;
                DAL.clsConnection.LMst.Show();
                DAL.clsConnection.LMst.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Ledger Master";
                // This is the only handler that also sets formname. Any code reading formname sees
                // "Ledger Master" from this point until something else overwrites the field, even
                // after this screen is closed, because nothing here clears it.
                DAL.clsConnection.formname = "Ledger Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }

        #endregion



        #region  ACCOUNTS TRANSACTION


        /// <summary>
        /// The accounts transaction screens all live in the ACCOUNTS namespace. Each of the seven
        /// has a separate static field and flag, so any mix of them can be open at once, but never
        /// two copies of the same one.
        /// </summary>
        private void btnContra_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.Contra.isOpened == false)
            {
                DAL.clsConnection.Contra = new ACCOUNTS.frm_Contra();
                DAL.clsConnection.Contra.MdiParent = this;
                DAL.clsConnection.Contra.Show();
                DAL.clsConnection.Contra.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Contra Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        /// <summary>
        /// Credit and debit notes are separate forms with separate flags. The check here reads only
        /// CreditNote, so an open debit note never blocks it.
        /// </summary>
        private void btnCreditNote_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.CreditNote.isOpened == false)
            {
                DAL.clsConnection.CreditNote = new ACCOUNTS.frm_CreditNote();
                DAL.clsConnection.CreditNote.MdiParent = this;
                DAL.clsConnection.CreditNote.Show();
                DAL.clsConnection.CreditNote.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Credit Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        private void btnDebitNote_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.DebitNote.isOpened == false)
            {
                DAL.clsConnection.DebitNote = new ACCOUNTS.frm_DebitNote();
                DAL.clsConnection.DebitNote.MdiParent = this;
                DAL.clsConnection.DebitNote.Show();
                DAL.clsConnection.DebitNote.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Debit Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        private void btnJournal_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.Journal.isOpened == false)
            {
                DAL.clsConnection.Journal = new ACCOUNTS.frm_Journal();
                DAL.clsConnection.Journal.MdiParent = this;
                DAL.clsConnection.Journal.Show();
                DAL.clsConnection.Journal.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Journal Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        /// <summary>
        /// The receipt voucher entry screen uses the ReceiptVoucher field, while its register below
        /// uses regReceiptVoucher. This lets the entry and its report be open together.
        /// </summary>
        private void btnReceiptVoucher_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.ReceiptVoucher.isOpened == false)
            {
                DAL.clsConnection.ReceiptVoucher = new ACCOUNTS.frm_ReceiptVoucher();
                DAL.clsConnection.ReceiptVoucher.MdiParent = this;
                DAL.clsConnection.ReceiptVoucher.Show();
                DAL.clsConnection.ReceiptVoucher.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Receipt Voucher";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        private void btnPaymentVoucher_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.PaymentVoucher.isOpened == false)
            {
                DAL.clsConnection.PaymentVoucher = new ACCOUNTS.frm_PaymentVoucher();
                DAL.clsConnection.PaymentVoucher.MdiParent = this;
                DAL.clsConnection.PaymentVoucher.Show();
                DAL.clsConnection.PaymentVoucher.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Payment Voucher";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// The Checkpass field holds a frm_ReceiptCheckPass, which is shown under the caption
        /// "Cheque Details". Its flag is read and raised only on that field.
        /// </summary>
        private void btnChequeDetails_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.Checkpass.isOpened == false)
            {
                DAL.clsConnection.Checkpass = new ACCOUNTS.frm_ReceiptCheckPass();
                DAL.clsConnection.Checkpass.MdiParent = this;
                DAL.clsConnection.Checkpass.Show();
                DAL.clsConnection.Checkpass.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Cheque Details";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }


        #endregion

        #region ACCOUNTS REGISTER

        /// <summary>
        /// The register screens come from the REGISTER namespace, and each keeps a field apart from
        /// its entry screen, for example rptCreditNote apart from CreditNote. Opening a report
        /// never trips the "already opened" message for the matching entry screen.
        /// </summary>
        private void btnCreditReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.rptCreditNote.isOpened == false)
            {
                DAL.clsConnection.rptCreditNote = new REGISTER.Rpt_CreditNote();
                DAL.clsConnection.rptCreditNote.MdiParent = this;
                DAL.clsConnection.rptCreditNote.Show();
                DAL.clsConnection.rptCreditNote.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Credit Note Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        private void btnDebitReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.rptDebitNote.isOpened == false)
            {
                DAL.clsConnection.rptDebitNote = new REGISTER.Rpt_DebitNote();
                DAL.clsConnection.rptDebitNote.MdiParent = this;
                DAL.clsConnection.rptDebitNote.Show();
                DAL.clsConnection.rptDebitNote.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Debit Note Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        private void btnPaymentReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.rptPaymentVoucher.isOpened == false)
            {
                DAL.clsConnection.rptPaymentVoucher = new REGISTER.Rpt_PaymentVoucher();
                DAL.clsConnection.rptPaymentVoucher.MdiParent = this;
                DAL.clsConnection.rptPaymentVoucher.Show();
                DAL.clsConnection.rptPaymentVoucher.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Payment Voucher Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        /// <summary>
        /// This handler reads and sets regReceiptVoucher, not an rpt-prefixed field like its
        /// neighbours. Any code that lowers this flag must use the same field name.
        /// </summary>
        private void btnReceiptReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.regReceiptVoucher.isOpened == false)
            {
                DAL.clsConnection.regReceiptVoucher = new REGISTER.Rpt_ReceiptVoucher();
                DAL.clsConnection.regReceiptVoucher.MdiParent = this;
                DAL.clsConnection.regReceiptVoucher.Show();
                DAL.clsConnection.regReceiptVoucher.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Receipt Voucher Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// The journal report is guarded by rptJournal only, so it is unaffected by whether the
        /// Journal entry screen is open.
        /// </summary>
        private void btnJournalREg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.rptJournal.isOpened == false)
            {
                DAL.clsConnection.rptJournal = new REGISTER.Rpt_Journal();
                DAL.clsConnection.rptJournal.MdiParent = this;
                DAL.clsConnection.rptJournal.Show();
                DAL.clsConnection.rptJournal.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Journal Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnContraReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.rptContraRegister.isOpened == false)
            {
                DAL.clsConnection.rptContraRegister = new REGISTER.Rpt_ContraRegister();
                DAL.clsConnection.rptContraRegister.MdiParent = this;
                DAL.clsConnection.rptContraRegister.Show();
                DAL.clsConnection.rptContraRegister.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Contra Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        /// <summary>
        /// The cash book and bank book reports use the fields RptCashBook and RptBankBook,
        /// capitalised differently from the other rpt fields. Each is guarded on its own.
        /// </summary>
        private void btnCashBookReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.RptCashBook.isOpened == false)
            {
                DAL.clsConnection.RptCashBook = new REGISTER.Rpt_CashBook();
                DAL.clsConnection.RptCashBook.MdiParent = this;
                DAL.clsConnection.RptCashBook.Show();
                DAL.clsConnection.RptCashBook.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Cash Book Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnbankBookreg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.RptBankBook.isOpened == false)
            {
                DAL.clsConnection.RptBankBook = new REGISTER.Rpt_BankBook();
                DAL.clsConnection.RptBankBook.MdiParent = this;
                DAL.clsConnection.RptBankBook.Show();
                DAL.clsConnection.RptBankBook.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Bank Book Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        #endregion

        #region  TRANASACTION

        /// <summary>
        /// The despatch and truck transit screens come from the TRANSACTION namespace and are held
        /// in the fields DE and TT. Their flags are separate from the despatch report's DespReg
        /// flag.
        /// </summary>
        private void btnDespatchEntry_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.DE.isOpened == false)
            {
                DAL.clsConnection.DE = new TRANSACTION.Frm_DespatchEntry();
                DAL.clsConnection.DE.MdiParent = this;
                DAL.clsConnection.DE.Show();
                DAL.clsConnection.DE.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Despatch Entry";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnTruckTransit_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.TT.isOpened == false)
            {
                DAL.clsConnection.TT = new TRANSACTION.Frm_TruckInTransit();
                DAL.clsConnection.TT.MdiParent = this;
                DAL.clsConnection.TT.Show();
                DAL.clsConnection.TT.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Truck In Transit";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        #endregion


        #region REGISTER
        /// <summary>
        /// The despatch report keeps its own DespReg flag, so it can be opened while the Despatch
        /// Entry screen is already open.
        /// </summary>
        private void btnDespatchReport_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.DespReg.isOpened == false)
            {
                DAL.clsConnection.DespReg = new REGISTER.Reg_DespatchReport();
                DAL.clsConnection.DespReg.MdiParent = this;
                DAL.clsConnection.DespReg.Show();
                DAL.clsConnection.DespReg.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Despatch Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        #endregion


        #region

        /// <summary>
        /// The invoice screen is held in ITP and its register in ITPReg. Because these are two
        /// fields, the invoice and its register can be opened one after the other without the
        /// message.
        /// </summary>
        private void btnInvoiceToParty_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.ITP.isOpened == false)
            {
                DAL.clsConnection.ITP = new TRANSACTION.Frm_InvoiceToParty();
                DAL.clsConnection.ITP.MdiParent = this;
                DAL.clsConnection.ITP.Show();
                DAL.clsConnection.ITP.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Invoice To Party";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// Frm_Driver_Mst is created unqualified, as the other master forms are, and is guarded by
        /// the Driver field.
        /// </summary>
        private void btnDriver_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.Driver.isOpened == false)
            {
                DAL.clsConnection.Driver = new Frm_Driver_Mst();
                DAL.clsConnection.Driver.MdiParent = this;
                DAL.clsConnection.Driver.Show();
                DAL.clsConnection.Driver.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Driver Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        /// <summary>
        /// The general ledger and trial balance are register forms held in GenReg and TrialReg.
        /// Each is blocked only by its own open copy.
        /// </summary>
        private void btnGeneralReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.GenReg.isOpened == false)
            {
                DAL.clsConnection.GenReg = new REGISTER.Reg_GeneralLedger();
                DAL.clsConnection.GenReg.MdiParent = this;
                DAL.clsConnection.GenReg.Show();
                DAL.clsConnection.GenReg.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "General Ledger";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        private void btnTrialBalanceReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.TrialReg.isOpened == false)
            {
                DAL.clsConnection.TrialReg = new REGISTER.Rpt_TrialBalance();
                DAL.clsConnection.TrialReg.MdiParent = this;
                DAL.clsConnection.TrialReg.Show();
                DAL.clsConnection.TrialReg.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Trial Balance";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }

        }
        /// <summary>
        /// The freight register's flag lives on FreReg, apart from the Freight setup screen's
        /// field, so closing one leaves the other's flag as it was.
        /// </summary>
        private void btnFreightReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.FreReg.isOpened == false)
            {
                DAL.clsConnection.FreReg = new REGISTER.Reg_Freight();
                DAL.clsConnection.FreReg.MdiParent = this;
                DAL.clsConnection.FreReg.Show();
                DAL.clsConnection.FreReg.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Freight Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// The receive register follows the same steps with RcvReg. Clicking it again while it is
        /// open only shows the message.
        /// </summary>
        private void btnReceiveReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.RcvReg.isOpened == false)
            {
                DAL.clsConnection.RcvReg = new REGISTER.Reg_Receive();
                DAL.clsConnection.RcvReg.MdiParent = this;
                DAL.clsConnection.RcvReg.Show();
                DAL.clsConnection.RcvReg.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Receive Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        private void btnInvToPartyReg_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.ITPReg.isOpened == false)
            {
                DAL.clsConnection.ITPReg = new REGISTER.Reg_InvoiceToParty();
                DAL.clsConnection.ITPReg.MdiParent = this;
                DAL.clsConnection.ITPReg.Show();
                DAL.clsConnection.ITPReg.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Invoice To Party Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// The party list report is held in PL. Like every handler here, it leaves mdlname
        /// unchanged.
        /// </summary>
        private void btnPartyList_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.PL.isOpened == false)
            {
                DAL.clsConnection.PL = new REGISTER.Reg_PartyList();
                DAL.clsConnection.PL.MdiParent = this;
                DAL.clsConnection.PL.Show();
                DAL.clsConnection.PL.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Party List Report";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }
        /// <summary>
        /// Vehicle type and broker are master screens created unqualified and held in VT and BM.
        /// They sit in this region together with the register screens, but they behave like the
        /// other master handlers.
        /// </summary>
        private void btnVehicleType_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.VT.isOpened == false)
            {
                DAL.clsConnection.VT = new Frm_VehicleType();
                DAL.clsConnection.VT.MdiParent = this;
                DAL.clsConnection.VT.Show();
                DAL.clsConnection.VT.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Vehicle Type";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnBroker_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.BM.isOpened == false)
            {
                DAL.clsConnection.BM = new frm_BrokerMaster();
                DAL.clsConnection.BM.MdiParent = this;
                DAL.clsConnection.BM.Show();
                DAL.clsConnection.BM.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Broker Master";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        /// <summary>
        /// The outstanding report is held in OutstandingRpt and guarded by that field's flag alone.
        /// </summary>
        private void btnOutStanding_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.OutstandingRpt.isOpened == false)
            {
                DAL.clsConnection.OutstandingRpt = new REGISTER.Reg_Outstanding_Report();
                DAL.clsConnection.OutstandingRpt.MdiParent = this;
                DAL.clsConnection.OutstandingRpt.Show();
                DAL.clsConnection.OutstandingRpt.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Outstanding Register";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        /// <summary>
        /// The document upload screen is a REGISTER form held in DTBU. Its caption is written to
        /// the MDIR label in the same way as for the other register screens.
        /// </summary>
        private void btnDTBupload_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.DTBU.isOpened == false)
            {
                DAL.clsConnection.DTBU = new REGISTER.Reg_DocToBeUpload();
                DAL.clsConnection.DTBU.MdiParent = this;
                DAL.clsConnection.DTBU.Show();
                DAL.clsConnection.DTBU.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Document Upload";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        /// <summary>
        /// Purchase and sale invoice are TRANSACTION forms held in purchase and Saleinv. These two
        /// are independent of each other and of the invoice-to-party screens.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.purchase.isOpened == false)
            {
                DAL.clsConnection.purchase = new TRANSACTION.Frm_Purchase();
                DAL.clsConnection.purchase.MdiParent = this;
                DAL.clsConnection.purchase.Show();
                DAL.clsConnection.purchase.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Purchase";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        private void btnb2bSale_Click(object sender, EventArgs e)
        {
            if (DAL.clsConnection.Saleinv.isOpened == false)
            {
                DAL.clsConnection.Saleinv = new TRANSACTION.Frm_Sale_Invoice();
                DAL.clsConnection.Saleinv.MdiParent = this;
                DAL.clsConnection.Saleinv.Show();
                DAL.clsConnection.Saleinv.isOpened = true;
                DAL.clsConnection.MDIR.lblFormName.Text = "Sale Invoice";
            }
            else
            {
                MessageBox.Show("This Form Is Already Opened......");
            }
        }

        #endregion

        private void btnLogOut_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// This minimizes the form held in MDIR, which is read from the shared class. This instance
        /// is minimized only when MDIR holds it.
        /// </summary>
        private void BtnMinimize_Click(object sender, EventArgs e)
        {
            DAL.clsConnection.MDIR.WindowState = FormWindowState.Minimized;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Application.Exit asks every open form of the program to close and stops the message
            // loops. Each form gets its closing events first, and a closing handler that cancels
            // stops the exit.
            Application.Exit();
        }

    }

}
