/*
 * Exercises the receipt voucher screen. Tests open it from the main window with F8 or its menu
 * button and fill the header: pay mode, party and amount. They adjust that amount against a
 * party's opening balance and open sale bills, then save, edit, update and print. They check
 * screen fields, dialog texts and rows in HD_RECEIPT_VOUCHER, DT_RECEIPT_VOUCHER and Sale. Seed
 * data is inserted once per run, and each test works on its own party or voucher number so saved
 * rows do not disturb the others. The rv field is re-read on every Open, and all control access
 * goes through it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using TorleLix.ACCOUNTS;
using TorleLix.DAL;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using Xunit;

namespace TorleLix.Tests
{
    public class ReceiptVoucherTests : IClassFixture<App>
    {
        readonly App app;
        /// <summary>
        /// Set by Open. Every helper reads controls of this instance, so it has to be refreshed
        /// whenever the screen is reopened.
        /// </summary>
        frm_ReceiptVoucher rv;
        /// <summary>
        /// Static so the seed inserts run once across the per-test instances; repeating them would
        /// duplicate ledgers, bills and voucher numbers.
        /// </summary>
        static bool seeded;

        public ReceiptVoucherTests(App app)
        {
            this.app = app;
            if (seeded) return;
            seeded = true;
            // Type A rows are the account ledgers that pay mode and the account ledger lookup
            // choose from. Type P rows are parties, and only P-1 has an opening debit balance
            // (200), which the bill list shows as an OB row.
            App.Sql("insert into MST_LEDGER_MASTER (Ledger_Code, Ledger_Name, Adress, Ledgergroup_Id, LEDGER_TYPE, Debit_Ob, Org_Code, Dflag) values " +
                "('1', 'CASH IN HAND', '', 22, 'A', 0, 1, 0), ('A-0199', 'HDFC BANK', '', 21, 'A', 0, 1, 0), ('A-0300', 'HDFC SAVINGS', '', 61, 'A', 0, 1, 0), " +
                "('P-1', 'RAMESH TRADERS', 'Pune', 33, 'P', 200, 1, 0), ('P-2', 'SURESH & CO', '', 33, 'P', 0, 1, 0), ('P-3', 'RAJU STORES', '', 33, 'P', 0, 1, 0), " +
                "('P-4', 'KIRAN AGENCY', '', 33, 'P', 0, 1, 0), ('P-5', 'MOHAN BROS', '', 33, 'P', 0, 1, 0)");
            // Per party: P-1 has one open bill and one fully paid bill (due 0), and P-3's only
            // bill belongs to organisation 2. P-2 has two open bills. P-5's bill is partly paid:
            // 1000 less the 400 adjusted by voucher 7001 below, leaving 600.
            App.Sql("insert into Sale (Sale_Bill_No, Sale_Date, Vc_PartyCode, Grand_Total, Due_Amount, Org_Code, Dflag) values " +
                "('S-11', '2026-04-05', 'P-1', 800, 800, 1, 0), ('S-12', '2026-04-06', 'P-1', 300, 0, 1, 0), ('S-13', '2026-04-06', 'P-3', 900, 900, 2, 0), " +
                "('S-21', '2026-04-07', 'P-2', 600, 600, 1, 0), ('S-22', '2026-04-08', 'P-2', 400, 400, 1, 0), ('S-51', '2026-04-09', 'P-5', 1000, 600, 1, 0)");
            // Gives P-5 a party-master name; the edit test expects that name when voucher 7001 is
            // loaded.
            App.Sql("insert into MST_PARTY_MASTER (Party_Code, Party_Name) values ('P-5', 'MOHAN BROS')");
            string head = "insert into HD_RECEIPT_VOUCHER (Mr_No, MR_Date, Voucher_Date, Party_Code, Ledger_Code, Pay_Mode, Amount, Narration, Cheque_No, Cheque_Date, Bank_Name, Bill_Show, Cheque_Status, Pass_Date, Org_Code, Dflag) values ";
            // Voucher 90 already belongs to P-4, so the cash save test excludes it when reading
            // P-4's new voucher. Its bank name is the one the bank lookup test expects.
            App.Sql(head + "('90', '2099-01-01', '2099-01-01', 'P-4', '1', 'CASH', 1, 'x', '', null, 'STATE BANK OF INDIA', 'No', null, null, 1, 0)");
            // {0} is today's date. 7001 is a pending cheque (status P) adjusted against P-5's
            // bill. 7101 passed (C) and 7102 bounced (B), both with a pass date before the
            // voucher. 7103 and 7104 have pass and bounce dates whose day is above 12, so reading
            // them back with day and month swapped would not give the saved dates.
            App.Sql(string.Format(head + "('7001', '{0}', '{0}', 'P-5', 'A-0199', 'CHEQUE/DD', 400, 'CHEQUE No- 55', '55', '{0}', 'UCO BANK', 'Yes', 'P', null, 1, 0), " +
                "('7101', '{0}', '{0}', 'P-5', 'A-0199', 'CHEQUE/DD', 100, 'By CHEQUE No- 56', '56', '{0}', 'UCO BANK', 'No', 'C', '2020-01-01', 1, 0), " +
                "('7102', '{0}', '{0}', 'P-5', 'A-0199', 'CHEQUE/DD', 100, 'By CHEQUE No- 57', '57', '{0}', 'UCO BANK', 'No', 'B', '2020-01-01', 1, 0), " +
                "('7103', '2026-11-01', '2026-11-01', 'P-5', 'A-0199', 'CHEQUE/DD', 100, 'CHEQUE No- 58', '58', '2026-11-01', 'UCO BANK', 'No', 'C', '2026-11-05', 1, 0), " +
                "('7104', '2026-11-01', '2026-11-01', 'P-5', 'A-0199', 'CHEQUE/DD', 100, 'CHEQUE No- 59', '59', '2026-11-01', 'UCO BANK', 'No', 'B', '2026-11-20', 1, 0)", DateTime.Today.ToString("yyyy-MM-dd")));
            // The single bill line of 7001: bill 1000, adjusted 400, balance 600, which matches
            // the due amount of the Sale row.
            App.Sql("insert into DT_RECEIPT_VOUCHER (Mr_No, Invoice_No, Invoice_Date, Bill_Amount, Outstanding_Amount, Adjust_Amount, Balance_Amt, Org_Code, Dflag) values ('7001', 'S-51', '2026-04-09', 1000, 1000, 400, 600, 1, 0)");
        }

        /// <summary>
        /// Reads a named member of the current rv through App.Field, typed as T.
        /// </summary>
        T F<T>(string name) => App.Field<T>(rv, name);
        TextBox Box(string name) => F<TextBox>(name);
        void Click(string button) => F<Button>(button).PerformClick();
        static void Enter(Control c) => App.Raise(c, "KeyPress", new KeyPressEventArgs('\r'));
        /// <summary>
        /// Sets the text and then presses Enter in the same box, the way most fields on this screen
        /// commit a value.
        /// </summary>
        void Type(string name, string text) { Box(name).Text = text; Enter(Box(name)); }
        /// <summary>
        /// Joins the first result row with '|' so a whole row can be compared as one string.
        /// </summary>
        static string Db(string sql) => string.Join("|", new clsConnection().FillDataTable(sql).Rows[0].ItemArray);

        static void Pick(ListView lv, int row)
        {
            // Clears the selection first so Enter acts on the requested row alone.
            lv.SelectedItems.Clear();
            lv.Items[row].Selected = true;
            Enter(lv);
        }

        void Open(bool menu = false)
        {
            rv = clsConnection.ReceiptVoucher;
            // An open screen is closed through its own Close button, so every test starts from a
            // fresh form.
            if (rv.isOpened) Click("btnCLOSE");
            // The menu button and the F8 key are two ways in; only the first test uses the menu
            // button.
            if (menu) app.MenuButton("Receipt Voucher-B2B (F8)").PerformClick();
            else App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F8));
            rv = clsConnection.ReceiptVoucher;
        }

        void Mode(string mode)
        {
            // The pay mode takes effect on Enter in the combo, which sets the account ledger and
            // the cheque label.
            F<ComboBox>("cmbPayMode").Text = mode;
            Enter(F<ComboBox>("cmbPayMode"));
        }

        void Header(string mode, string party, string amount)
        {
            Mode(mode);
            Type("txtPartyName", party);
            // The party search fills the in-screen LvParty list, not a popup, and the first match
            // is taken.
            Pick(F<ListView>("LvParty"), 0);
            Type("txtAmount", amount);
        }

        /// <summary>Lists the open bills and picks one (the opening balance first when there is one).</summary>
        void Bill(int row, string adjust = null)
        {
            // Enter in an empty invoice box lists the party's opening balance and open bills in
            // lvwInvDetails.
            Type("txtInvoiceNo", "");
            Pick(F<ListView>("lvwInvDetails"), row);
            // Without an override, the adjusted amount stays as the pick filled it.
            if (adjust != null) Box("txtAdjustAmt").Text = adjust;
            // Enter in the adjust box checks the amount and adds the line to LV.
            Enter(Box("txtAdjustAmt"));
        }

        void Lookup(string field, string text, int row)
        {
            Type(field, text);
            // Bank and account ledger lookups open an EditSidedisplay popup, and the newest one is
            // used.
            var popup = Application.OpenForms.OfType<EditSidedisplay>().Last();
            Pick(popup.LV, row);
        }

        /// <summary>
        /// Returns every column of a row as text; tests skip the leading columns they do not check.
        /// </summary>
        string[] Row(string list, int row) => F<ListView>(list).Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();

        [Fact]
        public void Opens_with_todays_dates_and_the_last_receipt_number_and_Refresh_clears_the_voucher()
        {
            Ui.Run(() =>
            {
                Open(menu: true);
                // The receipt number box shows the newest Mr_No of organisation 1, taken by the
                // highest R_id.
                Assert.Equal(Db("select top 1 Mr_No from HD_RECEIPT_VOUCHER where Org_Code=1 order by R_id desc"), Box("txtsoudano").Text);
                foreach (var picker in new[] { "dtpVrDate", "dtpMRDate", "dtpCheqDate" })
                    Assert.Equal(DateTime.Today, F<DateTimePicker>(picker).Value.Date);
                Header("CASH", "RAM", "500");
                // The date is moved off today so that the Refresh below has a change to undo.
                F<DateTimePicker>("dtpVrDate").Value = DateTime.Today.AddDays(-2);
                Click("btnREF");
                Assert.Equal(DateTime.Today, F<DateTimePicker>("dtpVrDate").Value.Date);
                Assert.Equal("", Box("txtPartyName").Text + Box("txtPartyCode").Text + Box("txtAmount").Text + Box("txtAccLedger").Text);
                Assert.Equal("CHEQUE/DD", F<ComboBox>("cmbPayMode").Text);
                Assert.Equal("&Save", F<Button>("btnSave").Text);
            });
        }

        /// <summary>
        /// CASH selects ledger 1, and both CHEQUE and RTGS select A-0199. RTGS/NEFT is a different
        /// string and leaves the ledger blank. The cheque label reads RTGS No for either RTGS
        /// string.
        /// </summary>
        [Theory]
        [InlineData("CASH", "1", "CASH IN HAND", "Cheque No")]
        [InlineData("CHEQUE", "A-0199", "HDFC BANK", "Cheque No")]
        [InlineData("RTGS", "A-0199", "HDFC BANK", "RTGS No")]
        [InlineData("RTGS/NEFT", "", "", "RTGS No")]
        public void Pay_mode_sets_its_labels_and_account_ledger(string mode, string code, string ledger, string label)
        {
            Ui.Run(() =>
            {
                Open();
                Mode(mode);
                Assert.Equal(code, Box("txtAcLedcode").Text);
                Assert.Equal(ledger, Box("txtAccLedger").Text);
                Assert.Equal(label, F<Label>("lblchno").Text);
            });
        }

        [Fact]
        public void Money_receipt_date_after_the_voucher_date_is_refused()
        {
            Ui.Run(() =>
            {
                Open();
                // A money receipt date after the voucher date (today) is refused with one message.
                // Setting it back to today adds none, so the list still holds a single entry.
                F<DateTimePicker>("dtpMRDate").Value = DateTime.Today.AddDays(1);
                Enter(F<DateTimePicker>("dtpMRDate"));
                Assert.Equal(new[] { "Money Receipt Date cann't grater than Voucher Date From Current Date" }, Ui.Messages);
                F<DateTimePicker>("dtpMRDate").Value = DateTime.Today;
                Enter(F<DateTimePicker>("dtpMRDate"));
                Assert.Single(Ui.Messages);
            });
        }

        [Fact]
        public void Party_search_lists_ledgers_in_the_screen_and_the_pick_fills_code_and_name()
        {
            Ui.Run(() =>
            {
                Open();
                Type("txtPartyName", "ram");
                Assert.True(F<ListView>("LvParty").Visible);
                // Column 0 is skipped; the rest are the code, name and address of the matching
                // party ledger.
                Assert.Equal(new[] { "P-1", "RAMESH TRADERS", "Pune" }, Row("LvParty", 0).Skip(1));
                Pick(F<ListView>("LvParty"), 0);
                Assert.Equal("P-1", Box("txtPartyCode").Text);
                Assert.Equal("RAMESH TRADERS", Box("txtPartyName").Text);
                // Text that matches no party gives a message instead of a list.
                Type("txtPartyName", "zz");
                Assert.Equal(new[] { "Party Name Not Exists" }, Ui.Messages);
            });
        }

        [Fact]
        public void Bank_and_account_ledger_lookups_fill_the_picked_row()
        {
            Ui.Run(() =>
            {
                Open();
                Lookup("txtBankName", "state", 0);
                Assert.Equal("STATE BANK OF INDIA", Box("txtBankName").Text);
                // Two account ledgers match the text, and row 1 picks the second, A-0300.
                Lookup("txtAccLedger", "HDFC", 1);
                Assert.Equal("A-0300", Box("txtAcLedcode").Text);
                Assert.Equal("HDFC SAVINGS", Box("txtAccLedger").Text);
                // In CASH mode the account ledger lookup opens no popup.
                Mode("CASH");
                Type("txtAccLedger", "HDFC");
                Assert.Empty(Application.OpenForms.OfType<EditSidedisplay>());
            });
        }

        [Fact]
        public void Adjust_bills_lists_the_opening_balance_and_open_bills_and_adds_the_picked_ones()
        {
            Ui.Run(() =>
            {
                Open();
                Header("CASH", "RAM", "500");
                Type("txtInvoiceNo", "");
                // P-1's opening balance (200) comes first, marked OB. The paid bill and the
                // organisation 2 bill are absent, so only two rows are listed.
                Assert.Equal(new[] { "OB", "01/04/2026" }, Row("lvwInvDetails", 0).Skip(1).Take(2));
                Assert.Equal(200m, decimal.Parse(Row("lvwInvDetails", 0)[4]));
                Assert.Equal(new[] { "S-11", "05/04/2026", "800.00", "800.00" }, Row("lvwInvDetails", 1).Skip(1));
                Assert.Equal(2, F<ListView>("lvwInvDetails").Items.Count);
                // The OB row is picked and added. Picking it again is refused as already added,
                // and the invoice box stays blank after that refusal, so the following Enter asks
                // for an invoice number.
                Pick(F<ListView>("lvwInvDetails"), 0);
                Enter(Box("txtAdjustAmt"));
                Bill(0);
                Assert.Equal(new[] { "Invoice No Already Exists", "Invoice No Is Mandatory. So Can't Be Left Blank" }, Ui.Messages);
                // The remaining 500 − 200 = 300 is adjusted against S-11 (outstanding 800). That
                // leaves 500 on the bill and a balance of 0.00 on the voucher.
                Bill(1);
                Assert.Equal(new[] { "S-11", "800.00", "800.00", "300.00", "500.00" }, Row("LV", 1).Skip(2));
                Assert.Equal("500.00", Box("txtTotal").Text);
                Assert.Equal("0.00", Box("txtBalamt").Text);
                // The narration is built from the pay mode, the receipt number, the party and the
                // adjusted invoice numbers.
                Assert.EndsWith("/ /RAMESH TRADERS / OB ,S-11", Box("txtNarration").Text);
                Assert.StartsWith("CASH/MR No-  /Dt.", Box("txtNarration").Text);
                Click("btnREF");
                Header("CASH", "RAJU", "100");
                Type("txtInvoiceNo", "");
                // P-3 has no opening balance and only a bill of another organisation.
                Assert.Equal("There Is No Records Found", Ui.Messages.Last());
                // The letter O makes the amount unparsable, and the parse's standard .NET format
                // message is shown.
                Box("txtAmount").Text = "1OO";
                Type("txtInvoiceNo", "NA");
                Assert.Equal("Input string was not in a correct format.", Ui.Messages.Last());
            });
        }

        [Fact]
        public void Adjusted_amount_is_checked_against_outstanding_cheque_amount_balance_and_blanks()
        {
            Ui.Run(() =>
            {
                Open();
                Header("CHEQUE", "RAM", "1000");
                // 900 exceeds S-11's outstanding 800 and is refused. 800 is accepted, leaving 200
                // of the 1000 cheque.
                Bill(1, "900");
                Bill(1, "800");
                Type("txtInvoiceNo", "NA");
                // 300 exceeds the 200 left. 1200 exceeds the cheque amount itself and is reported
                // that way. Then a blank bill amount is refused.
                Type("txtAdjustAmt", "300");
                Type("txtInvoiceNo", "NA");
                Type("txtAdjustAmt", "1200");
                Type("txtInvoiceNo", "NA");
                Box("txtBillAmount").Text = "";
                Type("txtAdjustAmt", "100");
                Assert.Equal(new[] { "Paid Amount Should Not Greater Than OutStanding Amount", "Paid Amount Should Not Greater Than  Balance Amount",
                    "Paid Amount Should Not Greater Than  Cheque Amount", "Bill Amount Is Mandatory. So Can't Be Left Blank" }, Ui.Messages);
                // Of the four attempts above, only the S-11 line was added.
                Assert.Equal(1, F<ListView>("LV").Items.Count);
                Box("txtBillAmount").Text = "0.00";
                Enter(Box("txtAdjustAmt"));
                // With a bill amount of 0.00, the 100 is accepted as a line that has no bill
                // outstanding.
                Assert.Equal(new[] { "NA", "0.00", "0.00", "100.00", "0.00" }, Row("LV", 1).Skip(2));
                Click("btnREF");
                // The amount is set here without Enter, and the refusal that follows reports a
                // zero balance.
                Box("txtAmount").Text = "500";
                Box("txtInvoiceNo").Text = "NA";
                Box("txtBillAmount").Text = "0";
                Type("txtAdjustAmt", "100");
                Assert.Equal("You Have Only 0 Balance Amount Left", Ui.Messages.Last());
            });
        }

        [Fact]
        public void Double_click_edits_a_line_and_Delete_removes_one()
        {
            Ui.Run(() =>
            {
                Open();
                Header("CHEQUE", "RAM", "1000");
                // S-11 takes 800, then the NA line takes the remaining 200 of the 1000.
                Bill(1);
                Type("txtInvoiceNo", "NA");
                Enter(Box("txtAdjustAmt"));
                ListView lv = F<ListView>("LV");
                lv.Items[0].Selected = true;
                // Double-click loads the line into the entry boxes, with the balance showing the
                // bill's 800.
                App.Raise(lv, "DoubleClick", EventArgs.Empty);
                Assert.Equal("S-11", Box("txtInvoiceNo").Text);
                Assert.Equal("800", Box("txtBalamt").Text.Split('.')[0]);
                lv.SelectedItems.Clear();
                // Another row is selected before typing, yet the new 500 replaces the
                // double-clicked S-11 line, leaving 800 − 500 = 300 on the bill. The total becomes
                // 500 + 200 = 700.
                lv.Items[1].Selected = true;
                Type("txtAdjustAmt", "500");
                Assert.Equal(new[] { "S-11", "800.00", "800.00", "500.00", "300.00" }, Row("LV", 0).Skip(2));
                Assert.Equal("NA", Row("LV", 1)[2]);
                Assert.Equal("700.00", Box("txtTotal").Text);
                lv.SelectedItems.Clear();
                lv.Items[1].Selected = true;
                // Delete in the list removes the selected NA line and drops the total to 500,
                // without any message.
                App.Raise(lv, "KeyUp", new KeyEventArgs(Keys.Delete));
                Assert.Equal(1, lv.Items.Count);
                Assert.Equal("500.00", Box("txtTotal").Text);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Save_writes_a_cheque_voucher_with_its_bills_and_prints_it_by_the_new_number()
        {
            Ui.Run(() =>
            {
                Open();
                // For P-2's two bills, the first pick adjusts S-21 fully (600). The second pick,
                // row 0 again, reaches S-22 with the remaining 100, so S-21 no longer leads the
                // list.
                Header("CHEQUE/DD", "SUR", "700");
                Type("txtChequeNo", "123456");
                Box("txtBankName").Text = "CANARA BANK";
                Lookup("txtAccLedger", "HDFC B", 0);
                Bill(0);
                Bill(0);
                Click("btnSave");
            }, DialogResult.OK, DialogResult.Yes);
            // The first message is the new Mr_No itself, used to find the saved rows and the
            // report filter.
            string mr = Ui.Messages[0];
            Assert.Equal("Do you want to Print the Report !!!", Ui.Messages[1]);
            Assert.Equal(mr + "|CHEQUE/DD|A-0199|700.00|P|CANARA BANK|123456", Db("select Mr_No, Pay_Mode, Ledger_Code, Amount, Cheque_Status, Bank_Name, Cheque_No from HD_RECEIPT_VOUCHER where Party_Code='P-2'"));
            Assert.EndsWith("/CANARA BANK /SURESH & CO / S-21 ,S-22", Db("select Narration from HD_RECEIPT_VOUCHER where Party_Code='P-2'"));
            Assert.Equal("07/04/2026|600.00|08/04/2026|100.00", Db("select convert(varchar(20),a.Invoice_Date,103), a.Adjust_Amount, convert(varchar(20),b.Invoice_Date,103), b.Adjust_Amount from DT_RECEIPT_VOUCHER a, DT_RECEIPT_VOUCHER b where a.Mr_No='" + mr + "' and a.Invoice_No='S-21' and b.Mr_No='" + mr + "' and b.Invoice_No='S-22'"));
            // Sale dues fall by the adjusted amounts: 600 − 600 = 0 and 400 − 100 = 300.
            Assert.Equal("0.00|300.00", Db("select a.Due_Amount, b.Due_Amount from Sale a, Sale b where a.Sale_Bill_No='S-21' and b.Sale_Bill_No='S-22'"));
            // A second run inspects the report form left open by the Yes answer, then checks that
            // the screen was cleared.
            Ui.Run(() =>
            {
                var report = Application.OpenForms.OfType<frm_Report>().Single();
                var doc = (ReportDocument)report.rptview.ReportSource;
                Assert.IsType<RPT_RECEIPT_PRINT>(doc);
                Assert.Equal("{HD_RECEIPT_VOUCHER.Mr_No}='" + mr + "' and {HD_RECEIPT_VOUCHER.Org_Code}=1", doc.RecordSelectionFormula);
                report.Close();
                app.Main.WindowState = FormWindowState.Normal;
                Assert.Equal("", Box("txtMrNo").Text + Box("txtPartyName").Text);
            });
        }

        [Fact]
        public void Save_writes_a_cash_voucher_without_bills_from_its_narration()
        {
            Ui.Run(() =>
            {
                Open();
                Mode("CASH");
                // Typed before the party so that the narration built later includes this receipt
                // number.
                Type("txtMoneyReceipt", "15");
                Type("txtPartyName", "KIR");
                Pick(F<ListView>("LvParty"), 0);
                // No bills are adjusted. The narration is built only by Enter in this combo, which
                // happens after the refused save.
                F<ComboBox>("cmbAdjustBill").Text = "No";
                Type("txtAmount", "250");
                Box("txtNarration").Text = "";
                Click("btnSave");
                Assert.Equal(new[] { "Narration Field Should Not Be Blank" }, Ui.Messages);
                Enter(F<ComboBox>("cmbAdjustBill"));
                Assert.StartsWith("By CASH/MR No- 15 /Dt.", Box("txtNarration").Text);
                Click("btnSave");
            }, DialogResult.OK, DialogResult.OK, DialogResult.No);
            string mr = Ui.Messages[1];
            // Stored with cash ledger 1, Bill_Show No, no cheque status and no bill lines. The
            // narration is saved without its leading By.
            Assert.Equal(mr + "|CASH|1|250.00|No|15|-|0", Db("select Mr_No, Pay_Mode, Ledger_Code, Amount, Bill_Show, Money_Receipt, isnull(Cheque_Status,'-'), (select count(*) from DT_RECEIPT_VOUCHER d where d.Mr_No=h.Mr_No) from HD_RECEIPT_VOUCHER h where Party_Code='P-4' and Mr_No<>'90'"));
            Assert.StartsWith("CASH/MR No- 15 /Dt.", Db("select Narration from HD_RECEIPT_VOUCHER where Mr_No='" + mr + "'"));
        }

        [Fact]
        public void Save_refuses_blanks_unequal_amounts_no_lines_and_read_only_rights()
        {
            Ui.Run(() =>
            {
                Open();
                // Each click meets a different check: first no party, then an amount of 500 with
                // no lines adjusted, then a zero amount with no lines.
                Click("btnSave");
                Header("CHEQUE", "RAM", "500");
                Click("btnSave");
                Type("txtAmount", "0");
                Click("btnSave");
                // The state is the same as at the previous click, so with R rights the rights
                // refusal must come before the empty-list check.
                App.Sql("insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Receipt Voucher B2B', 'R')");
                try { Click("btnSave"); }
                finally { App.Sql("delete from USER_RIGHTS"); }
                Assert.Equal(new[] { "Party Name Is Mandatory. So Can't Be Left Blank", "Dr. Amount & Cr. Amount should be Equal..",
                    "Add Items To Listview..", "You are not authenticated to perform this operation" }, Ui.Messages);
            });
        }

        [Fact]
        public void Edit_finds_a_voucher_loads_its_lines_and_Update_rewrites_it()
        {
            Ui.Run(() =>
            {
                Open();
                Click("btnEdit");
                // An unknown number gives No Record Found. The matching voucher is then listed in
                // PayRecceiptLV, with its number in column 2.
                Type("txtEditMR", "99999");
                Type("txtEditMR", "7001");
                Assert.Equal("7001", Row("PayRecceiptLV", 0)[2]);
                Pick(F<ListView>("PayRecceiptLV"), 0);
                // The loaded line shows S-51 with bill 1000, outstanding 1000, adjusted 400 and
                // balance 600.
                Assert.Equal(new[] { "09/04/2026", "S-51", "1000.00", "1000.00", "400.00", "600.00" }, Row("LV", 0).Skip(1));
                Assert.Equal("MOHAN BROS|400.00|CHEQUE/DD|55|UCO BANK|HDFC BANK", string.Join("|", Box("txtPartyName").Text, Box("txtAmount").Text,
                    F<ComboBox>("cmbPayMode").Text, Box("txtChequeNo").Text, Box("txtBankName").Text, Box("txtAccLedger").Text));
                Assert.Equal("&Update", F<Button>("btnSave").Text);
                Assert.Equal("Active", F<Label>("lblActive").Text);
                // The pass date picker stays hidden for a pending cheque.
                Assert.False(F<DateTimePicker>("Dtchequepass").Visible);
                // RW rights refuse the update; the voucher is left unchanged for the real update
                // below.
                App.Sql("insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Receipt Voucher B2B', 'RW')");
                try { Click("btnSave"); }
                finally { App.Sql("delete from USER_RIGHTS"); }
                // Lowers the amount to 300 and re-adjusts S-51 to 300 through a double-click on
                // its line.
                Type("txtAmount", "300");
                F<ListView>("LV").Items[0].Selected = true;
                App.Raise(F<ListView>("LV"), "DoubleClick", EventArgs.Empty);
                Type("txtAdjustAmt", "300");
                Click("btnSave");
                Assert.Equal("|&Save|False", Box("txtPartyName").Text + "|" + F<Button>("btnSave").Text + "|" + F<Button>("btnDEL").Enabled);
            }, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.No);
            Assert.Equal(new[] { "No Record Found", "You are not authenticated to perform this operation", "Receipt Voucher Updated Successfully", "Do you want to Print the Report !!!" }, Ui.Messages);
            // The update reverses the old adjustment before applying the new one: due 600 + 400 −
            // 300 = 700.
            Assert.Equal("300.00|300.00|700.00", Db("select h.Amount, d.Adjust_Amount, s.Due_Amount from HD_RECEIPT_VOUCHER h, DT_RECEIPT_VOUCHER d, Sale s where h.Mr_No='7001' and d.Mr_No='7001' and s.Sale_Bill_No='S-51'"));
        }

        [Fact]
        public void A_passed_cheque_shows_its_pass_date_which_may_not_precede_the_voucher_and_a_bounced_one_its_bounce_date()
        {
            Ui.Run(() =>
            {
                Open();
                Click("btnEdit");
                Type("txtEditMR", "7001");
                Pick(F<ListView>("PayRecceiptLV"), 0);
                // Loading 7102 after 7001 has to clear 7001's bill line and total.
                Type("txtEditMR", "7102");
                Pick(F<ListView>("PayRecceiptLV"), 0);
                Assert.Equal((0, "0"), (F<ListView>("LV").Items.Count, Box("txtTotal").Text));
                Assert.Equal("Bounce On", F<Label>("LblChequePass").Text);
                // A bounced cheque labels the date Bounce On and disables the picker.
                Assert.False(F<DateTimePicker>("Dtchequepass").Enabled);
                Type("txtEditMR", "7101");
                Pick(F<ListView>("PayRecceiptLV"), 0);
                Assert.Equal("Pass On", F<Label>("LblChequePass").Text);
                Assert.True(F<DateTimePicker>("Dtchequepass").Visible && F<DateTimePicker>("Dtchequepass").Enabled);
                Assert.Equal(new DateTime(2020, 1, 1), F<DateTimePicker>("Dtchequepass").Value.Date);
                // The stored pass date is earlier than today's voucher date, so the update is
                // refused.
                Click("btnSave");
                Assert.Equal(new[] { "Pass Date Should Not Be Lesser" }, Ui.Messages);
            });
        }

        [Fact]
        public void Pass_and_bounce_dates_past_the_12th_read_back_as_saved_and_Update_keeps_the_pass_date()
        {
            Ui.Run(() =>
            {
                Open();
                Click("btnEdit");
                // Both dates have a day above 12, so a read with day and month swapped could not
                // produce these values.
                Type("txtEditMR", "7104");
                Pick(F<ListView>("PayRecceiptLV"), 0);
                Assert.Equal(new DateTime(2026, 11, 20), F<DateTimePicker>("Dtchequepass").Value.Date);
                Type("txtEditMR", "7103");
                Pick(F<ListView>("PayRecceiptLV"), 0);
                Assert.Equal(new DateTime(2026, 11, 5), F<DateTimePicker>("Dtchequepass").Value.Date);
                // The answers: OK for the update notice and No to printing. The saved pass date
                // has to come back unchanged.
                Click("btnSave");
            }, DialogResult.OK, DialogResult.No);
            Assert.Equal("Receipt Voucher Updated Successfully", Ui.Messages[0]);
            Assert.Equal("05/11/2026", Db("select convert(varchar(20),Pass_Date,103) from HD_RECEIPT_VOUCHER where Mr_No='7103'"));
        }

        [Theory]
        [InlineData("CHEQUE/DD")]
        [InlineData("RTGS/NEFT")]
        public void Without_bills_the_built_narration_is_saved_less_By_and_kept_by_a_refused_and_a_done_Update(string mode)
        {
            // Filled inside the run and checked after it.
            string built = null, mr = null;
            Ui.Run(() =>
            {
                Open();
                Mode(mode);
                Type("txtPartyName", "RAJU");
                Pick(F<ListView>("LvParty"), 0);
                Box("txtChequeNo").Text = "778899";
                Lookup("txtAccLedger", "HDFC B", 0);
                F<ComboBox>("cmbAdjustBill").Text = "No";
                // Enter with No adjustment builds the narration from the mode, the cheque number
                // and the date.
                Enter(F<ComboBox>("cmbAdjustBill"));
                Box("txtAmount").Text = "50";
                // Captured before saving; the stored narration has to equal it without the By
                // prefix.
                built = Box("txtNarration").Text;
                Click("btnSave");
                Click("btnEdit");
                // The saved notice's text is the new Mr_No, which is reused to load the voucher
                // for editing.
                Type("txtEditMR", mr = Ui.Messages[0]);
                Pick(F<ListView>("PayRecceiptLV"), 0);
                App.Sql("insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Receipt Voucher B2B', 'RW')");
                // RW refuses the update; the second click, with no rights row, updates. The
                // narration must come through both unchanged.
                try { Click("btnSave"); }
                finally { App.Sql("delete from USER_RIGHTS"); }
                Click("btnSave");
            }, DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.OK, DialogResult.No);
            string stored = Db("select Narration from HD_RECEIPT_VOUCHER where Mr_No='" + mr + "'");
            // For RTGS/NEFT the stored text begins with RTGS, the part before the slash.
            Assert.StartsWith(mode.Split('/')[0] + " No- 778899 /Dt.", stored);
            Assert.Equal("By " + stored, built);
        }

        [Fact]
        public void Cheque_pass_list_shows_pending_cheques_only()
        {
            Ui.Run(() =>
            {
                Open();
                // Opens the cheque pass list in lvwitem; columns 1, 3 and 6 hold the number, party
                // and cheque status.
                Click("btnCheckPass");
                ListView list = F<ListView>("lvwitem");
                Assert.True(list.Visible);
                var rows = list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + "|" + i.SubItems[3].Text + "|" + i.SubItems[6].Text).ToList();
                Assert.Contains("7001|MOHAN BROS|P", rows);
                // 7101 to 7104 are passed or bounced, so none of them may appear, while 7001 with
                // status P does.
                Assert.DoesNotContain(rows, r => r.StartsWith("710"));
            });
        }

        [Fact]
        public void Close_returns_focus_to_the_main_windows_receipt_voucher_button()
        {
            Ui.Run(() =>
            {
                Open();
                // Closes through the screen's own button, so its close handling runs: the
                // form-name label is cleared and focus goes back to the menu button.
                Click("btnCLOSE");
                Ui.Pump();
                Assert.False(rv.isOpened || rv.Visible);
                Assert.Equal("", clsConnection.MDIR.lblFormName.Text);
                Assert.True(app.MenuButton("Receipt Voucher-B2B (F8)").Focused);
            });
        }
    }
}
