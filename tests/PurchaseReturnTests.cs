/*
 * Drives the purchase-return screen end to end through its own controls. Each test opens the
 * screen with F2 on the main window, types into text boxes and raises Enter key presses, and picks
 * rows in the lookup popups. It then checks the screen fields, the dialog texts and the
 * PurchaseReturn and PurchaseReturnDtls rows. The constructor seeds one item group, one item, a
 * dealer and a customer once for the whole run, and every helper reaches the screen through the
 * shared clsConnection.purchaseReturn instance. Open resets USER_RIGHTS and reopens the screen,
 * and Dispose closes it after each test. Each test uses its own bill number because saved returns
 * stay in the database.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using TorleLix.DAL;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using Xunit;

namespace TorleLix.Tests
{
    public class PurchaseReturnTests : IClassFixture<App>, System.IDisposable
    {
        readonly App app;
        /// <summary>
        /// Static, so it outlives the per-test instances xUnit creates and the seed inserts run
        /// only once; repeated inserts would give the supplier lookup a second matching dealer and
        /// break Assert.Single.
        /// </summary>
        static bool seeded;

        public PurchaseReturnTests(App app)
        {
            this.app = app;
            if (seeded) return;
            seeded = true;
            App.Sql("insert into MST_ITEM_GROUP (Group_Name, Org_Code) values ('Mobiles', 1)");
            // The HSN text is stored in Brand_Name, and the purchase tax (18) differs from the
            // sale tax (12); the item lookup test expects the HSN box and the tax box to show
            // these values.
            App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Category_Name, Article_No, Group_Id, Sale_Price, Pur_Price, Sale_Tax, Pur_Tax, Cur_Stock, Min_Stock, Org_Code)" +
                    " values ('PX-1', 'Phone X', 'HSN8517', 'Phones', 'A1', 1, 150, 118, 12, 18, 5, 1, 1)");
            // Both parties contain the search text that Supplier types; only the one with
            // Party_Type Dealer should appear in the supplier lookup.
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Vc_MobNo, Party_Type, Int_OrgId, Int_Dflag) values ('S-1', 'Ravi Traders', '9830000001', 'Dealer', 1, 0)");
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Party_Type, Int_OrgId, Int_Dflag) values ('C-1', 'Ravi Stores', 'Customer', 1, 0)");
        }

        /// <summary>
        /// Read afresh on every use, so the helpers follow whatever instance clsConnection holds
        /// after a reopen.
        /// </summary>
        static TorleLix.TRANSACTION.Frm_purchase_Return Screen => clsConnection.purchaseReturn;
        /// <summary>
        /// Reads a named member of the screen through App.Field, typed as T; all control access in
        /// these tests goes this way.
        /// </summary>
        static T F<T>(string name) => App.Field<T>(Screen, name);
        static string Text(string name) => F<Control>(name).Text;
        /// <summary>
        /// Raises KeyPress with (char)13, the carriage return that an Enter key press sends, which
        /// is what commits most fields on this screen.
        /// </summary>
        static void Enter(Control c) => App.Raise(c, "KeyPress", new KeyPressEventArgs((char)13));
        static DataTable Query(string sql) => new clsConnection().FillDataSet(sql).Tables[0];
        /// <summary>
        /// Returns the count as text, so callers compare it with strings such as "0" and "1".
        /// </summary>
        static string Count(string table, string billNo) => new clsConnection().ExecuteScalar("select count(*) from " + table + " where Purbill_No='" + billNo + "'");

        static EditSidedisplay Pick(int row)
        {
            // Last() takes the newest lookup popup, the one the preceding Enter opened. The
            // selection is cleared first so that only the requested row is selected when Enter
            // confirms it.
            EditSidedisplay popUp = Application.OpenForms.OfType<EditSidedisplay>().Last();
            popUp.LV.SelectedItems.Clear();
            popUp.LV.Items[row].Selected = true;
            Enter(popUp.LV);
            return popUp;
        }

        void Open(string rights = null)
        {
            // Rights are reset on every open. With no row, save, update and delete all succeed in
            // the other tests, while a given string limits them as the rights test shows.
            App.Sql("delete from USER_RIGHTS");
            if (rights != null) App.Sql("insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Purchase Return', '" + rights + "')");
            // Closing first means each F2 press opens a fresh form instead of reusing fields left
            // by the previous test.
            Close();
            App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F2));
        }

        static void Close()
        {
            // isOpened is cleared by hand so a later Open or Dispose does not try to close the
            // screen again.
            if (Screen.isOpened) { Screen.Close(); Screen.isOpened = false; }
        }

        /// <summary>
        /// Runs after every test so no screen stays open for the next one.
        /// </summary>
        public void Dispose() => Ui.Run(Close);

        static void Supplier(string name)
        {
            F<TextBox>("txtSupplierName").Text = name;
            Enter(F<TextBox>("txtSupplierName"));
            // Takes the first popup row; with the seed data that is the only dealer.
            Pick(0);
        }

        static void AddLine(string qty, string disPer, string disAmt)
        {
            // The partial model text matches the single seeded item. Picking it fills the rate,
            // tax and HSN fields and a default quantity of 1.
            F<TextBox>("txtItemModuleNo").Text = "PX";
            Enter(F<TextBox>("txtItemModuleNo"));
            Pick(0);
            F<TextBox>("txtQty").Text = qty;
            // Enter in the rate box recomputes the line total from quantity and rate, Enter in the
            // discount-percent box applies both discounts, and Enter in the total box moves the
            // line into LV and updates the footer.
            Enter(F<TextBox>("txtMRate"));
            F<TextBox>("txtDisPer").Text = disPer;
            F<TextBox>("txtDisAmt").Text = disAmt;
            Enter(F<TextBox>("txtDisPer"));
            Enter(F<TextBox>("txtTotal"));
        }

        /// <summary>A new return of one line (2 at 118, 10% then 5% off, 18% GST) saved as billNo, print declined.</summary>
        void SaveNew(string billNo)
        {
            Open();
            Supplier("Ravi");
            AddLine("2", "10", "5");
            F<TextBox>("txtPurBillNo").Text = billNo;
            F<Button>("btnSave").PerformClick();
        }

        /// <summary>
        /// Searches saved returns by bill number through the view panel and loads the first match,
        /// which switches the save button to &amp;Update. Rights, if given, apply to the reopened
        /// screen.
        /// </summary>
        void Load(string billNo, string rights = null)
        {
            Open(rights);
            F<Button>("btnView").PerformClick();
            F<TextBox>("txtSearchEstNo").Text = billNo;
            Enter(F<TextBox>("txtSearchEstNo"));
            Pick(0);
        }

        [Fact]
        public void Supplier_lookup_lists_dealers_only_and_fills_the_supplier()
        {
            Ui.Run(() =>
            {
                Open();
                F<TextBox>("txtSupplierName").Text = "Ravi";
                Enter(F<TextBox>("txtSupplierName"));
                // Exactly one popup row is expected although both seeded parties match, because
                // the customer is filtered out.
                Assert.Single(Application.OpenForms.OfType<EditSidedisplay>().Last().LV.Items);
                Pick(0);
                Assert.Equal(new[] { "Ravi Traders", "S-1" }, new[] { Text("txtSupplierName"), Text("txtSupplierCode") });
            });
        }

        [Fact]
        public void Item_lookup_of_the_group_fills_the_line_fields()
        {
            Ui.Run(() =>
            {
                Open();
                // The group combo starts on the only seeded group, and the item lookup searches
                // within it.
                Assert.Equal("Mobiles", F<ComboBox>("cmbGroup").Text);
                F<TextBox>("txtItemModuleNo").Text = "phone";
                Enter(F<TextBox>("txtItemModuleNo"));
                Pick(0);
                // The HSN box is filled from the Brand_Name column, and txtStax shows 18.00, the
                // purchase tax rather than the sale tax.
                Assert.Equal(new[] { "PX-1", "Phone X", "HSN8517", "118.00", "150.00", "18.00", "1" },
                    new[] { "txtItemModuleNo", "txtItemName", "txthsnno", "txtMRate", "txtSaleRate", "txtStax", "txtQty" }.Select(Text));
            });
        }

        [Fact]
        public void Line_entry_computes_the_line_total_and_Enter_in_the_total_adds_the_line_and_the_footer()
        {
            Ui.Run(() =>
            {
                Open();
                F<TextBox>("txtItemModuleNo").Text = "PX";
                Enter(F<TextBox>("txtItemModuleNo"));
                Pick(0);
                F<TextBox>("txtQty").Text = "2";
                F<ComboBox>("cmbGstInc").Text = "Including GST";
                Enter(F<TextBox>("txtMRate"));
                // Including GST takes the tax out of the gross: 2 × 118 = 236 and 236 / 1.18 =
                // 200. Excluding GST keeps 236.00.
                Assert.Equal("200", Text("txtTotal"));
                F<ComboBox>("cmbGstInc").Text = "Excluding GST";
                Enter(F<TextBox>("txtMRate"));
                Assert.Equal("236.00", Text("txtTotal"));
                F<TextBox>("txtDisPer").Text = "10";
                F<TextBox>("txtDisAmt").Text = "5";
                Enter(F<TextBox>("txtDisPer"));
                // Both discounts act as percentages applied in turn: 236 × 0.90 = 212.40, then
                // 212.40 × 0.95 = 201.78.
                Assert.Equal("201.78", Text("txtTotal"));
                Enter(F<TextBox>("txtTotal"));
                ListView lv = F<ListView>("LV");
                Assert.Equal(new[] { "1", "1", "PX-1", "Phone X", "HSN8517", "2", "118.00", "236.00", "10", "5", "18.00", "201.78" },
                    lv.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                // Footer trace: discount 236 − 201.78 = 34.22; GST is 18% of 201.78 = 36.32, with
                // half (18.16) shown as CGST; 201.78 + 36.32 = 238.10 is rounded to 238.00 with a
                // round-off of −0.10; the item box is cleared for the next line.
                Assert.Equal(new[] { "2", "201.78", "34.22", "36.32", "18.16", "238.00", "-0.10", "" },
                    new[] { "txtTotalQut", "txtTotalAmount", "txtTotDisAmount", "txtTotGst", "txtCGST", "txtGrandTotal", "txtRoundOff", "txtItemModuleNo" }.Select(Text));
            });
        }

        [Fact]
        public void Double_click_brings_a_line_back_and_Enter_in_the_total_replaces_it()
        {
            Ui.Run(() =>
            {
                Open();
                AddLine("2", "10", "5");
                ListView lv = F<ListView>("LV");
                lv.Items[0].Selected = true;
                App.Raise(lv, "DoubleClick", System.EventArgs.Empty);
                // Double-click reloads the selected line's model, quantity and total into the
                // entry boxes.
                Assert.Equal(new[] { "PX-1", "2", "201.78" }, new[] { "txtItemModuleNo", "txtQty", "txtTotal" }.Select(Text));
                F<TextBox>("txtQty").Text = "1";
                Enter(F<TextBox>("txtDisPer"));
                Enter(F<TextBox>("txtTotal"));
                // There is still one line, so the edited line replaces the original instead of
                // being added: 1 × 118 × 0.90 × 0.95 = 100.89.
                Assert.Equal(new[] { "1", "1", "100.89" }, new[] { lv.Items.Count.ToString(), lv.Items[0].SubItems[5].Text, lv.Items[0].SubItems[11].Text });
            });
        }

        [Fact]
        public void Save_writes_the_return_and_its_lines_prints_it_and_clears_the_screen()
        {
            Ui.Run(() =>
            {
                Open();
                Supplier("Ravi");
                AddLine("2", "10", "5");
                AddLine("1", "0", "0");
                F<TextBox>("txtPurBillNo").Text = "PR-9";
                // The answers line up with the two dialogs asserted below: OK for the saved notice
                // and Yes for the print question, which is what leaves a report form open.
                Ui.Answers.Enqueue(DialogResult.OK);
                Ui.Answers.Enqueue(DialogResult.Yes);
                F<Button>("btnSave").PerformClick();
                Assert.Equal(new[] { "Purchase Return Saved Successfully:PR-9", "Are you sure to Print this Purchase Return ?" }, Ui.Messages);
                frm_Report report = Application.OpenForms.OfType<frm_Report>().Last();
                var doc = (ReportDocument)report.rptview.ReportSource;
                Assert.IsType<rpt_purchasereturn>(doc);
                // The report is filtered on supplier code, bill number and organisation code 1.
                Assert.Equal("{PurchaseReturn.Vc_PartyCode}='S-1' and {PurchaseReturn.Purbill_No}='PR-9' and {PurchaseReturn.Org_Code}=1", doc.RecordSelectionFormula);
                report.Close();
                app.Main.WindowState = FormWindowState.Normal;
                DataRow head = Query("select * from PurchaseReturn where Purbill_No='PR-9'").Rows[0];
                // Both lines summed: quantity 2 + 1 = 3; amount 201.78 + 118.00 = 319.78; GST
                // 36.32 + 21.24 = 57.56. Then 319.78 + 57.56 = 377.34 is rounded to 377.00, and
                // the whole grand total is stored as due.
                Assert.Equal(new object[] { "S-1", "GST", 3m, 319.78m, 57.56m, 377.00m, 377.00m },
                    new[] { "Vc_PartyCode", "Bill_Type", "Total_Qty", "Total_Amt", "Tot_GST", "Grand_Total", "Due_Amount" }.Select(c => head[c]));
                // Each detail row stores the item's HSN text in Item_Sub_Model.
                Assert.Equal(new[] { "2.00 201.78 HSN8517", "1.00 118.00 HSN8517" }, Query("select Qty, Total, Item_Sub_Model from PurchaseReturnDtls where Purbill_No='PR-9'")
                    .Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1] + " " + r[2]));
                // After saving, the entry is cleared, while txtsoudano keeps the bill number just
                // saved.
                Assert.Equal(new[] { "", "0", "&Save", "PR-9" }, new[] { Text("txtPurBillNo"), F<ListView>("LV").Items.Count.ToString(), Text("btnSave"), Text("txtsoudano") });
            });
        }

        [Fact]
        public void Search_loads_a_saved_return_for_update_and_Refresh_clears_it()
        {
            Ui.Run(() =>
            {
                SaveNew("PR-2");
                Load("PR-2");
                // Picking a search result hides the search panel.
                Assert.False(F<Panel>("pnlEdit").Visible);
                Assert.Equal(new[] { "PR-2", "Ravi Traders", "S-1", "&Update", "201.78", "36.32", "238.00" },
                    new[] { "txtPurBillNo", "txtSupplierName", "txtSupplierCode", "btnSave", "txtTotalAmount", "txtTotGst", "txtGrandTotal" }.Select(Text));
                Assert.True(F<Button>("btnDelete").Enabled);
                Assert.Equal("PX-1", F<ListView>("LV").Items[0].SubItems[2].Text);
                F<Button>("btnRefresh").PerformClick();
                Assert.Equal(new[] { "", "&Save", "0" }, new[] { Text("txtPurBillNo"), Text("btnSave"), F<ListView>("LV").Items.Count.ToString() });
            });
        }

        [Fact]
        public void Update_rewrites_the_return_and_replaces_its_lines()
        {
            Ui.Run(() =>
            {
                SaveNew("PR-3");
                Load("PR-3");
                AddLine("1", "0", "0");
                F<TextBox>("txtNarration").Text = "damaged";
                F<Button>("btnSave").PerformClick();
                // The update notice is second to last because one more dialog follows it.
                Assert.Equal("Purchase Return Updated Successfully", Ui.Messages[Ui.Messages.Count - 2]);
                // The narration is rewritten, and the grand total now covers both lines as in the
                // save test: 201.78 + 118 plus GST gives 377.00.
                Assert.Equal("damaged 377.00", string.Join(" ", Query("select Narration, Grand_Total from PurchaseReturn where Purbill_No='PR-3'").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1])));
                // Two lines, not three: the update replaces the stored lines instead of adding the
                // new one to them.
                Assert.Equal("2", Count("PurchaseReturnDtls", "PR-3"));
            });
        }

        [Fact]
        public void Delete_asks_first_and_removes_the_return_and_its_lines()
        {
            Ui.Run(() =>
            {
                SaveNew("PR-4");
                Load("PR-4");
                // Answering No to the confirmation leaves the return and its line in place.
                Ui.Answers.Enqueue(DialogResult.No);
                F<Button>("btnDelete").PerformClick();
                Assert.Equal("1", Count("PurchaseReturn", "PR-4"));
                Ui.Answers.Enqueue(DialogResult.Yes);
                F<Button>("btnDelete").PerformClick();
                Assert.Equal("Purchase Return Deleted Successfully", Ui.Messages.Last());
                Assert.Equal(new[] { "0", "0" }, new[] { Count("PurchaseReturn", "PR-4"), Count("PurchaseReturnDtls", "PR-4") });
                Assert.Equal("&Save", Text("btnSave"));
            });
        }

        [Fact]
        public void Rights_refuse_save_to_R_update_to_RW_and_delete_to_RWU()
        {
            Ui.Run(() =>
            {
                SaveNew("PR-5");
                // RW may load a return but not update it, and RWU may not delete it; R, further
                // down, may not save a new one.
                Load("PR-5", "RW");
                F<Button>("btnSave").PerformClick();
                Load("PR-5", "RWU");
                F<Button>("btnDelete").PerformClick();
                Open("R");
                Supplier("Ravi");
                AddLine("1", "0", "0");
                F<TextBox>("txtPurBillNo").Text = "PR-6";
                F<Button>("btnSave").PerformClick();
                // Each of the three refused actions adds the same message, so those messages are
                // the last three.
                Assert.Equal(Enumerable.Repeat("You are not authenticated to perform this operation", 3), Ui.Messages.Skip(Ui.Messages.Count - 3));
                // The refused update and delete leave PR-5's header and line untouched, and the
                // refused save writes nothing for PR-6.
                Assert.Equal(new[] { "1", "1", "0" }, new[] { Count("PurchaseReturn", "PR-5"), Count("PurchaseReturnDtls", "PR-5"), Count("PurchaseReturn", "PR-6") });
                // Removes the rights row so the rest of this test run is not limited by it.
                App.Sql("delete from USER_RIGHTS");
            });
        }

        [Fact]
        public void Save_refuses_a_blank_supplier_a_bill_number_already_used_and_a_blank_total()
        {
            Ui.Run(() =>
            {
                SaveNew("PR-7");
                Open();
                // No supplier is chosen on this fresh screen, and that is refused first.
                AddLine("1", "0", "0");
                F<TextBox>("txtPurBillNo").Text = "PR-7";
                F<Button>("btnSave").PerformClick();
                Assert.Equal("Supplier Code Is Mandatory. So Can't Be Left Blank", Ui.Messages.Last());
                Supplier("Ravi");
                F<Button>("btnSave").PerformClick();
                // Once a supplier is set, the bill number already used by SaveNew is refused.
                Assert.Equal("Bill No PR-7 Already Exists", Ui.Messages.Last());
                // A refused save keeps the bill number and the entered line on screen and writes
                // no second header.
                Assert.Equal(new[] { "PR-7", "1" }, new[] { Text("txtPurBillNo"), F<ListView>("LV").Items.Count.ToString() });
                Assert.Equal("1", Count("PurchaseReturn", "PR-7"));
                F<Button>("btnRefresh").PerformClick();
                Supplier("Ravi");
                F<TextBox>("txtPurBillNo").Text = "PR-8";
                F<Button>("btnSave").PerformClick();
                // After Refresh there are no lines, so the blank total reaches a number parse, and
                // the parse's standard .NET format message is shown.
                Assert.Equal("Input string was not in a correct format.", Ui.Messages.Last());
                Assert.Equal("0", Count("PurchaseReturn", "PR-8"));
            });
        }
    }
}
