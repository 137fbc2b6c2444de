/*
 * Drives the Sale Challan screen through its real event handlers. The shared App fixture raises
 * key and key-press events, reads the form's private controls by field name and runs SQL against
 * the test database. Each test runs inside Ui.Run and passes, in order, the results that the
 * screen's message boxes should return; for example, OK for the saved notice and then No for the
 * print question. The texts those boxes show collect in Ui.Messages for the asserts. OpenByF3 sets
 * f, the small helpers act on f's controls, Pick answers the lookup popup, and AddLine,
 * SaveChallan and Load are built from those. Dispose tears the screen down after every test.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using TorleLix.TRANSACTION;
using Xunit;

namespace TorleLix.Tests
{
    /// <summary>The Sale Challan screen (Frm_Sale_Invoice_B2C), opened by F3 or its menu button.</summary>
    public class SaleChallanTests : IClassFixture<App>, IDisposable
    {
        readonly App app;
        /// <summary>
        /// xUnit builds a new instance for every test, so this static flag limits the seed inserts
        /// to the first constructor call. Repeated seeding would add duplicate items and parties,
        /// and Pick(0) would then meet extra lookup rows.
        /// </summary>
        static bool seeded;
        /// <summary>
        /// Set by OpenByF3 or by the menu test. Dispose reads it, so every test must assign it.
        /// </summary>
        Frm_Sale_Invoice_B2C f;

        public SaleChallanTests(App app)
        {
            this.app = app;
            if (seeded) return;
            seeded = true;
            // The item rows below give Group_Id 1, which assumes this group is the first one
            // inserted. Their prices and tax rates (590 at 18%, 100 at 12%) are the sources of
            // every total the tests assert.
            App.Sql("insert into MST_ITEM_GROUP (Group_Name, Org_Code) values ('Phones', 1)");
            App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Group_Id, Sale_Price, Pur_Price, Sale_Tax, Cur_Stock, Min_Stock, Org_Code) values ('M1', 'Phone One', '8517', 1, 590, 400, 18, 5, 1, 1)");
            App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Group_Id, Sale_Price, Pur_Price, Sale_Tax, Cur_Stock, Min_Stock, Org_Code) values ('M2', 'Phone Two', '8518', 1, 100, 80, 12, 5, 1, 1)");
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) values ('C-01', 'Ravi Traders', 'Main Road', '9800011111', '27ABCDE', 'Customer', 1, 0)");
        }

        public void Dispose() => Ui.Run(() =>
        {
            // The matching forms are copied with ToList before disposal, because disposing a form
            // removes it from Application.OpenForms while that collection is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(x => x is EditSidedisplay || x is frm_Report).ToList()) form.Dispose();
            // Clears isOpened and closes the screen only if the test left it open; the Esc test
            // disposes it itself.
            if (!f.IsDisposed) { f.isOpened = false; f.Close(); }
            // Printing minimizes the main window, so it is restored here for the next test.
            app.Main.WindowState = FormWindowState.Normal;
            // An empty USER_RIGHTS table is the state in which save, update and delete are
            // allowed. Rights rows from one test would otherwise refuse those operations in the
            // next.
            App.Sql("delete from USER_RIGHTS");
        });

        void OpenByF3()
        {
            // F3 goes to the main window's KeyUp handler, and the opened screen is then taken from
            // the static clsConnection.SaleinvB2C.
            App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F3));
            f = clsConnection.SaleinvB2C;
        }

        /// <summary>
        /// Reads a named field of the form through App.Field, which reaches controls the form does
        /// not expose.
        /// </summary>
        T C<T>(string name) => App.Field<T>(f, name);
        string Text(string name) => C<Control>(name).Text;
        void Type(string name, string text) => C<Control>(name).Text = text;
        /// <summary>
        /// Character 13 is a carriage return, so this raises the Enter key press that the screen's
        /// text boxes act on.
        /// </summary>
        void Enter(string name) => App.Raise(C<Control>(name), "KeyPress", new KeyPressEventArgs((char)13));
        void Key(Keys keys) => App.Raise(f, "KeyUp", new KeyEventArgs(keys));
        /// <summary>
        /// Runs a query on a fresh connection object and returns only the first table of the
        /// result.
        /// </summary>
        static DataTable Rows(string sql) => new clsConnection().FillDataSet(sql).Tables[0];

        static void Pick(int row)
        {
            // Single throws if no lookup popup, or more than one, is open, so a leftover popup
            // fails the test here.
            EditSidedisplay pop = Application.OpenForms.OfType<EditSidedisplay>().Single();
            pop.LV.Items[row].Selected = true;
            // A row is chosen the way a user does it: select it, then press Enter in the list.
            App.Raise(pop.LV, "KeyPress", new KeyPressEventArgs((char)13));
        }

        /// <summary>
        /// The quantity and discounts are typed after the pick because the lookup itself fills the
        /// line and sets the quantity to 1. Enter on the rate prices the line into txtTotal, and
        /// Enter on the total adds it to the grid.
        /// </summary>
        void AddLine(string item, string qty, string disPer = "0", string disAmt = "0")
        {
            Type("txtItemModuleNo", item);
            Enter("txtItemModuleNo");
            Pick(0);
            Type("txtQty", qty); Type("txtDisPer", disPer); Type("txtDisAmt", disAmt);
            Enter("txtMRate");
            Enter("txtTotal");
        }

        /// <summary>Saves a challan for the customer in the list through the screen (no print).</summary>
        void SaveChallan(string no, params string[] items)
        {
            Type("txtCustomerName", "Ravi");
            Enter("txtCustomerName");
            Pick(0);
            foreach (string item in items) AddLine(item, "1");
            Type("txtEstimateNo", no);
            C<Button>("btnSave").PerformClick();
        }

        void Load(string no)
        {
            // Alt+E shows the search panel. Enter in the search box opens a lookup of matching
            // challans, and Pick(0) loads the first one, which switches Save to Update.
            Key(Keys.Alt | Keys.E);
            Type("txtSearchEstNo", no);
            Enter("txtSearchEstNo");
            Pick(0);
        }

        [Fact]
        public void F3_opens_the_screen_with_the_groups_and_the_defaults()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                Assert.True(f.Visible);
                Assert.Equal("Sale Challan", clsConnection.MDIR.lblFormName.Text);
                Assert.Equal("Phones", C<ComboBox>("cmbGroup").Text);
                Assert.Equal("GST", Text("cmbBillType"));
                Assert.Equal("Excluding GST", Text("cmbGstInc"));
                Assert.Equal(DateTime.Today, f.EstimateDate.Value.Date);
                Assert.Equal("&Save", Text("btnSave"));
                Assert.False(C<Button>("btnDelete").Enabled || C<Button>("btnPrint").Enabled);
            });
        }

        [Fact]
        public void Customer_lookup_fills_the_customer_and_the_box_copies_it_to_the_consignee()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                Type("txtCustomerName", "ravi");
                Enter("txtCustomerName");
                Pick(0);
                Assert.Equal(new[] { "C-01", "Ravi Traders", "Main Road", "9800011111", "27ABCDE" },
                    new[] { "TxtCustCode", "txtCustomerName", "txtAddress", "txtMobileNo", "txtGSTN" }.Select(Text));
                f.ckbox.Checked = true;
                Assert.Equal(new[] { "Ravi Traders", "Main Road", "9800011111" }, new[] { f.txtConsinerName.Text, f.txtConsinerAddress.Text, f.txtConsinerPh.Text });
                f.ckbox.Checked = false;
                Assert.Equal("", f.txtConsinerName.Text + f.txtConsinerAddress.Text + f.txtConsinerPh.Text);
            });
        }

        [Fact]
        public void Item_lookup_fills_the_line_and_Enter_prices_it_and_adds_it_with_the_totals()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                Type("txtItemModuleNo", "M1");
                Enter("txtItemModuleNo");
                Pick(0);
                Assert.Equal(new[] { "M1", "Phone One", "8517", "590.00", "18.00", "1" },
                    new[] { "txtItemModuleNo", "txtItemName", "txthsnno", "txtMRate", "txtStax", "txtQty" }.Select(Text));
                // The GST mode is chosen before pricing; the Enter on the rate below prices with
                // whatever mode is selected.
                f.cmbGstInc.SelectedIndex = 0;
                Type("txtQty", "2"); Type("txtDisPer", "10"); Type("txtDisAmt", "5");
                Enter("txtMRate");
                Assert.Equal(855m, decimal.Parse(Text("txtTotal")));
                Enter("txtTotal");
                Assert.Equal(new[] { "M1", "Phone One", "8517", "2", "590.00", "590.00", "10", "5", "18.00" },
                    C<ListView>("LV").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(2).Take(9).Select(s => s.Text));
                Assert.Equal(855m, decimal.Parse(C<ListView>("LV").Items[0].SubItems[11].Text));
                // The GST of 153.9 is 18% of the 855 line total, and CGST is half of it, 76.95.
                // The grand total is 855 + 153.9 = 1008.9, shown as 1009 with a round-off of 0.1.
                Assert.Equal(new[] { 2m, 855m, 145m, 153.9m, 76.95m, 1009m, 0.1m },
                    new[] { "txtTotalQut", "txtTotalAmount", "txtTotDisAmount", "txtTotGst", "txtCGST", "txtGrandTotal", "txtRoundOff" }.Select(n => decimal.Parse(Text(n))));
                Assert.Equal("", Text("txtItemModuleNo") + Text("txtTotal"));
            });
        }

        [Fact]
        public void Double_click_edits_a_line_and_Ctrl_D_removes_it()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                AddLine("M1", "1");
                AddLine("M2", "2");
                ListView lv = C<ListView>("LV");
                lv.Items[1].Selected = true;
                App.Raise(lv, "DoubleClick", EventArgs.Empty);
                lv.Items[0].Selected = true;
                Assert.Equal("2", Text("txtQty"));
                Type("txtQty", "3");
                Enter("txtMRate");
                Enter("txtTotal");
                Assert.Equal(2, lv.Items.Count);
                // SubItems[11] holds the line total: the edited line becomes 3 × 100 = 300, and
                // the list total becomes 590 + 300 = 890.
                Assert.Equal("300.00", lv.Items[1].SubItems[11].Text);
                Assert.Equal(new[] { "590.00", "890.00" }, new[] { lv.Items[0].SubItems[11].Text, Text("txtTotalAmount") });
                AddLine("M1", "1");
                lv.Items[0].Selected = lv.Items[1].Selected = true;
                // Ctrl+D removes every selected line, here the first two, leaving only the M1 line
                // added last. Its 590 plus 18% GST, 106.2, gives 696.2, shown as 696.
                Key(Keys.Control | Keys.D);
                Assert.Equal("Phone One", lv.Items.Cast<ListViewItem>().Single().SubItems[3].Text);
                Assert.Equal(new[] { "590.00", "696.00" }, new[] { Text("txtTotalAmount"), Text("txtGrandTotal") });
            });
        }

        [Fact]
        public void A_line_needs_bill_type_total_rate_and_HSN_and_pricing_needs_the_GST_mode()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                Type("txtItemModuleNo", "M1");
                Enter("txtItemModuleNo");
                Pick(0);
                // With the HSN blanked, adding the line is refused and the grid stays empty.
                Type("txthsnno", "");
                Enter("txtMRate");
                Enter("txtTotal");
                Assert.Equal("HSN Code Is Mandatory. So Can't Be Left Blank", Ui.Messages.Single());
                Assert.Empty(C<ListView>("LV").Items);
                Type("txthsnno", "8517"); Type("txtTotal", "1");
                // Clearing the GST mode makes pricing refuse, and txtTotal keeps the "1" typed
                // above, showing that no price was computed.
                f.cmbGstInc.SelectedIndex = -1;
                Enter("txtMRate");
                Assert.Equal("GST Mode Is Mandatory. So Can't Be Left Blank", Ui.Messages.Last());
                Assert.Equal("1", Text("txtTotal"));
            });
        }

        [Fact]
        public void Save_from_the_menu_adds_a_walk_in_customer_and_the_challan_and_offers_to_print()
        {
            Ui.Run(() =>
            {
                // This test opens the screen through the menu button instead of F3, so it assigns
                // f itself.
                app.MenuButton("Sale Challan (F3)").PerformClick();
                f = clsConnection.SaleinvB2C;
                Type("txtCustomerName", "Walk In"); Type("txtMobileNo", "9000000001");
                AddLine("M1", "2");
                AddLine("M2", "1");
                Type("txtNarration", "cash");
                Type("txtEstimateNo", "0");
                f.EstimateDate.Value = DateTime.Today.AddDays(1);
                C<Button>("btnSave").PerformClick();
                // The typed "0" is not kept as the number. The saved challan number is read from
                // the text after the colon in the success message, and the asserts require it to
                // be all digits.
                string no = Ui.Messages[0].Split(':')[1];
                Assert.Matches("^[0-9]+$", no);
                Assert.Equal(new[] { "Challan Saved Successfully:" + no, "Are you sure to Print this Estimate ?" }, Ui.Messages);
                Assert.Equal(no, Text("txtsoudano"));
                Assert.Equal("", Text("txtCustomerName"));
                DataTable h = Rows("select P.LedgCode, P.Vc_MobNo, S.Grand_Total, S.Narration from SaleChallan S join Mst_Party P on S.Vc_PartyCode = P.LedgCode and S.Org_Code = P.Int_OrgId where P.Vc_PartyName = 'Walk In' and S.Sale_Bill_No = '" + no + "'");
                // The party row joined here shows that the unknown walk-in name was saved as a new
                // party with its mobile number. The grand total is 1180 + 212.4 GST for M1 plus
                // 100 + 12 for M2, which is 1504.4, stored as 1504.
                Assert.Equal(new object[] { "9000000001", 1504m, "cash" }, h.Rows[0].ItemArray.Skip(1));
                DataTable d = Rows("select Item_Model_No, Hsn_Code, Qty, Total, Vc_PartyCode from SaleDtlsChallan where Sale_Bill_No = '" + no + "' order by Item_Code");
                Assert.Equal("M1 8517 2.00 1180.00|M2 8518 1.00 100.00", string.Join("|", d.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray.Take(4)))));
                // The detail lines carry the same party code as the header row.
                Assert.Equal(h.Rows[0][0], d.Rows[0][4]);
            }, DialogResult.OK, DialogResult.No);
        }

        [Fact]
        public void A_taken_challan_number_is_refused_a_failed_save_is_reported_and_the_screen_keeps_the_challan()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                SaveChallan("T-1", "M1");
                // Saving a second challan with T-1 is refused; the database keeps the first
                // challan's single M1 line, while the screen keeps the new M2 line.
                SaveChallan("T-1", "M2");
                Assert.Equal("Challan No T-1 Already Exists", Ui.Messages.Last());
                Assert.Equal("Phone Two", C<ListView>("LV").Items[0].SubItems[3].Text);
                Assert.Equal("M1", Rows("select Item_Model_No from SaleDtlsChallan where Sale_Bill_No = 'T-1'").Rows.Cast<DataRow>().Single()[0]);
                // Messages shown so far are counted so that the next assert sees only the failed
                // save's message.
                int shown = Ui.Messages.Count;
                // "5.0.0" reaches SQL Server as an unconvertible numeric value. The error is shown
                // and no T-2 header is written.
                Type("txtEstimateNo", "T-2"); Type("txtOtherAmount", "5.0.0");
                C<Button>("btnSave").PerformClick();
                Assert.StartsWith("Error converting data type varchar to numeric.", Ui.Messages.Skip(shown).Single());
                Assert.Equal("Phone Two", C<ListView>("LV").Items[0].SubItems[3].Text);
                Assert.Empty(Rows("select * from SaleChallan where Sale_Bill_No = 'T-2'").Rows);
            }, DialogResult.OK, DialogResult.No);
        }

        [Fact]
        public void Search_loads_a_saved_challan_and_Save_updates_it()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                SaveChallan("U-1", "M1", "M2");
                Load("U-1");
                Assert.Equal("&Update", Text("btnSave"));
                Assert.True(C<Button>("btnDelete").Enabled && C<Button>("btnPrint").Enabled);
                Assert.Equal(new[] { "U-1", "C-01", "Ravi Traders", "690.00" }, new[] { "txtEstimateNo", "TxtCustCode", "txtCustomerName", "txtTotalAmount" }.Select(Text));
                ListView lv = C<ListView>("LV");
                Assert.Equal("Phone One|Phone Two", string.Join("|", lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text)));
                lv.Items[1].Selected = true;
                Key(Keys.Control | Keys.D);
                // After Ctrl+D removes M2, Enter on the other amount precedes the update; the
                // header is then saved with only M1's 590.
                Enter("txtOtherAmount");
                Type("txtNarration", "changed");
                C<Button>("btnSave").PerformClick();
                // The success notice is second to last because the print question follows it. The
                // four dialog results answer the save and the update, each with OK and then No.
                Assert.Equal("Challan Updated Successfully", Ui.Messages[Ui.Messages.Count - 2]);
                Assert.Equal("changed 590.00", string.Join(" ", Rows("select Narration, Total_Amt from SaleChallan where Sale_Bill_No = 'U-1'").Rows[0].ItemArray));
                Assert.Equal("M1", Rows("select Item_Model_No from SaleDtlsChallan where Sale_Bill_No = 'U-1'").Rows.Cast<DataRow>().Single()[0]);
                Assert.Equal("&Save", Text("btnSave"));
            }, DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.No);
        }

        [Fact]
        public void Delete_refuses_R_RW_and_RWU_and_needs_a_Yes()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                SaveChallan("D-1", "M1");
                Load("D-1");
                foreach (string r in new[] { "R", "RW", "RWU" })
                {
                    // Each pass replaces the rights row, so exactly one rights value is in force
                    // when Delete is clicked.
                    App.Sql("delete from USER_RIGHTS; insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Sale Challan', '" + r + "')");
                    C<Button>("btnDelete").PerformClick();
                    Assert.Equal("You are not authenticated to perform this operation", Ui.Messages.Last());
                }
                App.Sql("delete from USER_RIGHTS");
                // With no rights rows the confirmation appears. The No queued for it leaves the
                // challan in place, and the Yes that follows answers the Alt+D confirmation.
                C<Button>("btnDelete").PerformClick();
                Assert.Equal("Are you sure to Delete this Sale Challan ?", Ui.Messages.Last());
                Assert.Equal(1, Rows("select * from SaleChallan where Sale_Bill_No = 'D-1'").Rows.Count);
                Key(Keys.Alt | Keys.D);
                Assert.Equal("Challan Deleted Successfully", Ui.Messages.Last());
                // Both the header and the detail rows of D-1 are removed.
                Assert.Equal(0, Rows("select * from SaleChallan where Sale_Bill_No = 'D-1'").Rows.Count + Rows("select * from SaleDtlsChallan where Sale_Bill_No = 'D-1'").Rows.Count);
                Assert.Equal("", Text("txtEstimateNo"));
            }, DialogResult.OK, DialogResult.No, DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.No, DialogResult.Yes);
        }

        [Fact]
        public void Save_refuses_read_only_rights_blanks_a_zero_total_and_no_lines_and_update_refuses_RW()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                const string refused = "You are not authenticated to perform this operation";
                // The R right refuses Save before any validation runs; RW passes the rights check
                // and reaches the validations.
                App.Sql("insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Sale Challan', 'R')");
                C<Button>("btnSave").PerformClick();
                Assert.Equal(refused, Ui.Messages.Last());
                App.Sql("update USER_RIGHTS set Rights = 'RW'");
                Type("txtCustomerName", "Nobody");
                C<Button>("btnSave").PerformClick();
                // The validations run in this order: challan number, then grand total, then at
                // least one line. Each failure stops the save before the walk-in party is
                // inserted.
                Assert.Equal("Challan No Is Mandatory. So Can't Be Left Blank", Ui.Messages.Last());
                Type("txtEstimateNo", "Z-1");
                C<Button>("btnSave").PerformClick();
                Assert.Equal("Grand Total Can't Be a Zero or Negative Value", Ui.Messages.Last());
                Type("txtGrandTotal", "100");
                C<Button>("btnSave").PerformClick();
                Assert.Equal("Add Items To Listview..", Ui.Messages.Last());
                Assert.Equal(0, Rows("select * from Mst_Party where Vc_PartyName = 'Nobody'").Rows.Count);
                // Setting the button text to Update sends the click down the update path, which
                // the RW right refuses, so nothing is saved.
                f.btnSave.Text = "&Update";
                AddLine("M2", "1");
                C<Button>("btnSave").PerformClick();
                Assert.Equal(refused, Ui.Messages.Last());
                Assert.Equal(0, Rows("select * from SaleChallan where Sale_Bill_No = 'Z-1'").Rows.Count);
            });
        }

        [Fact]
        public void Print_asks_and_opens_the_estimate_report_for_the_challan()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                SaveChallan("P-1", "M1");
                Load("P-1");
                // The first Alt+P is answered No and opens no report; the second is answered Yes.
                Key(Keys.Alt | Keys.P);
                Assert.Empty(Application.OpenForms.OfType<frm_Report>());
                Key(Keys.Alt | Keys.P);
                Assert.Equal("Are you sure to Print this Estimate ?", Ui.Messages.Last());
                var report = (rpt_B2Cestimateprint)Application.OpenForms.OfType<frm_Report>().Single().rptview.ReportSource;
                // The report is filtered to this challan number and organisation 1.
                Assert.Equal("{SaleChallan.Sale_Bill_No}='P-1' and {SaleChallan.Org_Code}=1", report.RecordSelectionFormula);
                // Pump processes pending window messages; only after that is the main window seen
                // minimized.
                Ui.Pump();
                Assert.Equal(FormWindowState.Minimized, app.Main.WindowState);
            }, DialogResult.OK, DialogResult.No, DialogResult.No, DialogResult.Yes);
        }

        [Fact]
        public void Alt_R_refreshes_Alt_E_shows_the_search_and_Esc_closes_the_screen()
        {
            Ui.Run(() =>
            {
                OpenByF3();
                Type("txtCustomerName", "Someone");
                AddLine("M1", "1");
                C<ListView>("LV").Items[0].Selected = true;
                // The double-click leaves a line in edit. The Alt+R that follows clears the
                // customer, the grid and that edit, so the next AddLine adds a single new line.
                App.Raise(C<ListView>("LV"), "DoubleClick", EventArgs.Empty);
                Key(Keys.Alt | Keys.R);
                Assert.Equal("", Text("txtCustomerName"));
                Assert.Empty(C<ListView>("LV").Items);
                AddLine("M1", "1");
                Assert.Single(C<ListView>("LV").Items);
                Key(Keys.Alt | Keys.E);
                Assert.True(C<Panel>("pnlEdit").Visible);
                // Esc disposes the screen, clears isOpened and blanks the main window's form-name
                // label.
                Key(Keys.Escape);
                Assert.True(f.IsDisposed);
                Assert.False(f.isOpened);
                Assert.Equal("", clsConnection.MDIR.lblFormName.Text);
            });
        }
    }
}
