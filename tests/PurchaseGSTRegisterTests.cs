/*
 * Exercises the Purchase GST Register screen against the bills loaded from
 * tests/data/Purchases.sql. The tests cover listing by date range, supplier, GST kind and tax
 * slab, the totals boxes, row colours, the formulas of the printed reports, exports, user rights
 * and a lost connection. OnScreen is the common path: inside Ui.Run it opens Register, then
 * Purchase GST Register, takes the screen from clsConnection.purtaxreg, types the range and runs
 * the job. Its finally closes lookup, report and purchase windows plus the screen itself, so every
 * test starts the shared fixture the same way. Small helpers read controls by field name, grid
 * columns by index and total boxes at two decimals.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.REGISTER;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using TorleLix.TRANSACTION;
using Xunit;

namespace TorleLix.Tests
{
    /// <summary>The stand-in with the schema and the purchase bills of tests/data/Purchases.sql, and
    /// the main window as App starts it.</summary>
    public sealed class PurchasesApp : App
    {
        public PurchasesApp() : base("tests/data/Purchases.sql")
        {
        }
    }

    public class PurchaseGSTRegisterTests : IClassFixture<PurchasesApp>
    {
        readonly PurchasesApp app;
        /// <summary>
        /// The refusal text that every list and print button must show under read-only rights.
        /// </summary>
        const string Denied = "You are not authenticated to perform this operation";

        public PurchaseGSTRegisterTests(PurchasesApp app) { this.app = app; }

        static T F<T>(Form screen, string name) => App.Field<T>(screen, name);

        static void Click(Form s, string button) => F<Button>(s, button).PerformClick();

        /// <summary>
        /// Returns column c of every grid row as text; Convert.ToString turns a null cell into an
        /// empty string. Per the asserts, column 3 holds bill numbers (Bills) and column 2 the
        /// dates.
        /// </summary>
        static string[] Column(Form s, int c) => F<DataGridView>(s, "GV").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[c].Value)).ToArray();

        static string[] Bills(Form s) => Column(s, 3);

        /// <summary>
        /// Parsing and re-formatting makes "1000" and "1000.0" both compare as "1000.00"; the parse
        /// uses the current culture and throws on a blank box.
        /// </summary>
        static string Box(Form s, string name) => decimal.Parse(F<TextBox>(s, name).Text).ToString("0.00");

        /// <summary>
        /// The newest report window is the last frm_Report in OpenForms; its viewer text carries
        /// the report name, selection formula and parameters that the asserts search.
        /// </summary>
        static string Report() => Application.OpenForms.OfType<frm_Report>().Last().rptview.Text;

        /// <summary>Opens the screen from the Register section, types the date range, runs the job and closes what it left open.</summary>
        void OnScreen(string from, string to, Action<Frm_Puchase_Tax_Register> job, params DialogResult[] answers)
        {
            // The params answers go to Ui.Run with the body; no test in this class supplies any.
            Ui.Run(() =>
            {
                // The Register header is clicked before the register's own button, the same order
                // as in the menu.
                app.MenuButton("Register").PerformClick();
                app.MenuButton("Purchase GST Register").PerformClick();
                Frm_Puchase_Tax_Register s = clsConnection.purtaxreg;
                // try/finally so a failed assert still closes every window the job opened, and the
                // screen, before the next test.
                try
                {
                    s.FromDate.Text = from;
                    s.ToDate.Text = to;
                    job(s);
                }
                finally
                {
                    // ToList copies the matches first, because closing a form removes it from
                    // Application.OpenForms while it is being enumerated.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is EditSidedisplay || f is frm_Report || f is Frm_Purchase).ToList()) f.Close();
                    // Skipped when the job already disposed the screen, as the Esc test does.
                    if (!s.IsDisposed) Click(s, "btnClose");
                }
            }, answers);
        }

        [Fact]
        public void View_lists_the_bills_received_in_the_range_with_their_totals_and_colours()
        {
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                // Before any View the grid has no data source.
                Assert.Null(F<DataGridView>(s, "GV").DataSource);
                Click(s, "btnView");
                // Only the three April bills are listed, in date order.
                Assert.Equal(new[] { "P-101", "P-102", "P-103" }, Bills(s));
                Assert.Equal(new[] { "10/04/2026", "15/04/2026", "20/04/2026" }, Column(s, 2));
                Assert.Equal(27, F<DataGridView>(s, "GV").Columns.Count);
                // The 5% slab holds taxable 1000.00 with tax 50.00, and CGST and SGST are 25.00
                // each. The 18% slab holds 2000.00 with 360.00, all IGST. The grand total is 1050
                // + 2360 + 1000 (the zero-rated P-103) = 4410.00.
                Assert.Equal(("1000.00", "50.00", "2000.00", "360.00", "25.00", "25.00", "360.00", "4410.00"),
                    (Box(s, "tottaxble5per"), Box(s, "txtTot5perTax"), Box(s, "tottaxble18per"), Box(s, "txtTot18perTax"),
                     Box(s, "txtTotCGST"), Box(s, "txtTotSGST"), Box(s, "txtTotIGST"), Box(s, "txtGrandTotal")));
                var rows = F<DataGridView>(s, "GV").Rows;
                // Row colours are compared by name: first row Maroon, second Yellow, third with no
                // back colour set.
                Assert.Equal(("Maroon", "Yellow", "Empty"),
                    (rows[0].DefaultCellStyle.BackColor.Name, rows[1].DefaultCellStyle.BackColor.Name, rows[2].DefaultCellStyle.BackColor.IsEmpty ? "Empty" : "set"));
            });
        }

        [Fact]
        public void Supplier_lookup_offers_dealers_only_and_View_then_lists_that_suppliers_bills_with_their_half_taxes()
        {
            // Adds a customer whose name also matches "anna", so a single lookup item proves
            // customers are left out.
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) values ('C-9', 'Annapurna Sweets', '', 'Customer', 1, 0)");
            OnScreen("01/04/2026", "31/05/2026", s =>
            {
                F<TextBox>(s, "txtSupplierName").Text = "anna";
                // (char)13 is Enter; pressing it in the name box opens the EditSidedisplay lookup.
                App.Raise(F<TextBox>(s, "txtSupplierName"), "KeyPress", new KeyPressEventArgs((char)13));
                EditSidedisplay pop = Application.OpenForms.OfType<EditSidedisplay>().Single();
                Assert.Single(pop.LV.Items);
                // Enter on the list picks the item and fills both supplier boxes, name and code.
                App.Raise(pop.LV, "KeyPress", new KeyPressEventArgs((char)13));
                Assert.Equal(("Annapurna Foods", "D-1"), (F<TextBox>(s, "txtSupplierName").Text, F<TextBox>(s, "txtSupplierCode").Text));
                Click(s, "btnView");
                Assert.Equal(new[] { "P-101", "P-104" }, Bills(s));
                // For D-1's bills P-101 and P-104: CGST and SGST 149.50 each, and the 28% slab
                // holds 800.00 taxable with 224.00 tax (28% of 800). The grand total is 2599.00.
                Assert.Equal(("149.50", "149.50", "800.00", "224.00", "2599.00"),
                    (Box(s, "txtTotCGST"), Box(s, "txtTotSGST"), Box(s, "tottaxble28per"), Box(s, "txtTot28perTax"), Box(s, "txtGrandTotal")));
            });
        }

        [Fact]
        public void GST_bills_split_on_the_suppliers_GSTIN_and_IGST_bills_are_the_interstate_ones()
        {
            OnScreen("01/04/2026", "31/05/2026", s =>
            {
                // Checked and unchecked give disjoint lists, P-101 and P-104 against P-103, whose
                // grand total alone is 1000.00.
                F<CheckBox>(s, "chkZero").Checked = true;
                Click(s, "btnGSTBills");
                Assert.Equal(new[] { "P-101", "P-104" }, Bills(s));
                F<CheckBox>(s, "chkZero").Checked = false;
                Click(s, "btnGSTBills");
                Assert.Equal(new[] { "P-103" }, Bills(s));
                Assert.Equal("1000.00", Box(s, "txtGrandTotal"));
                // The IGST list is P-102 alone; its 360.00 tax is all IGST, so SGST totals 0.00.
                Click(s, "btnIGSTBills");
                Assert.Equal(new[] { "P-102" }, Bills(s));
                Assert.Equal(("360.00", "0.00"), (Box(s, "txtTotIGST"), Box(s, "txtTotSGST")));
            });
        }

        [Fact]
        public void Slab_view_lists_the_bills_with_that_rate_of_the_chosen_type_with_that_slabs_totals()
        {
            OnScreen("01/04/2026", "31/05/2026", s =>
            {
                // IGST with slab 18 lists P-102: 2000.00 taxable plus 360.00 tax gives 2360.00.
                F<ComboBox>(s, "cmbGSTType").Text = "IGST"; F<ComboBox>(s, "cmbGSTWise").Text = "18";
                Click(s, "btngstView");
                Assert.Equal(new[] { "P-102" }, Bills(s));
                Assert.Equal(("2000.00", "360.00", "360.00", "2360.00"),
                    (Box(s, "tottaxble18per"), Box(s, "txtTot18perTax"), Box(s, "txtTotIGST"), Box(s, "txtGrandTotal")));
                // GST type with the 18 slab finds no bill in this data.
                F<ComboBox>(s, "cmbGSTType").Text = "GST";
                Click(s, "btngstView");
                Assert.Empty(Bills(s));
                // ALL with slab 5 lists P-101 and P-104: taxable 1500.00, CGST 149.50, IGST 0.00.
                F<ComboBox>(s, "cmbGSTType").Text = "ALL"; F<ComboBox>(s, "cmbGSTWise").Text = "5";
                Click(s, "btngstView");
                Assert.Equal(new[] { "P-101", "P-104" }, Bills(s));
                Assert.Equal(("1500.00", "149.50", "0.00"), (Box(s, "tottaxble5per"), Box(s, "txtTotCGST"), Box(s, "txtTotIGST")));
                // Slab 0 picks the zero-rated P-103.
                F<ComboBox>(s, "cmbGSTWise").Text = "0";
                Click(s, "btngstView");
                Assert.Equal(new[] { "P-103" }, Bills(s));
                Assert.Equal("1000.00", Box(s, "txtGrandTotal"));
                // A blank type is refused with the mandatory message, and the grid keeps the
                // previous list.
                F<ComboBox>(s, "cmbGSTType").Text = "";
                Click(s, "btngstView");
                Assert.Equal("GST Type Is Mandatory. So Can't Be Left Blank", Ui.Messages.Last());
                Assert.Equal(new[] { "P-103" }, Bills(s));
            });
        }

        [Fact]
        public void Print_opens_the_register_for_the_range_and_the_chosen_supplier()
        {
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                // With no supplier code the formula filters org 1 and the ReceiveDate range
                // written month first, so 01/04/2026 becomes #04/01/2026#, while the FromDate and
                // ToDate parameters keep the day-first text as typed.
                Click(s, "btnPrint");
                string page = Report();
                Assert.Contains("Report: rpt_purchase_tax_register\r\n", page);
                Assert.Contains("Selection formula: {Report_PurchaseGST_Tax.Org_Code}=1 and {Purchase.ReceiveDate} in #04/01/2026# to #04/30/2026#", page);
                Assert.Contains("FromDate = 01/04/2026", page);
                Assert.Contains("ToDate = 30/04/2026", page);
                // The report is bound to the TorleLix database on whatever server clsConnection
                // holds at that moment.
                Assert.Contains("Database: TorleLix on server " + clsConnection.server, page);
                // A supplier code puts a Party_Code test at the front of the formula.
                F<TextBox>(s, "txtSupplierCode").Text = "D-1";
                Click(s, "btnPrint");
                Assert.Contains("{Report_PurchaseGST_Tax.Party_Code}='D-1' and {Report_PurchaseGST_Tax.Org_Code}=1 and {Purchase.ReceiveDate} in #04/01/2026# to #04/30/2026#", Report());
            });
        }

        [Fact]
        public void GST_IGST_slab_and_month_wise_prints_open_their_reports_with_their_formulas()
        {
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                // Each button opens its own report window and earlier ones stay open until
                // OnScreen's finally, hence four windows at the end.
                F<CheckBox>(s, "chkZero").Checked = true;
                Click(s, "btnGprint");
                Assert.Contains("{Report_PurchaseGST_Tax.TaxTGST}=0 and {Report_PurchaseGST_Tax.Org_Code}=1 AND {Mst_Party.Vc_PanNo}<>'' and {Report_PurchaseGST_Tax.Pur_Date} in #04/01/2026# to #04/30/2026#", Report());
                Click(s, "btnIPrint");
                Assert.Contains("rpt_purchase_tax_register\r\nSelection formula: {Report_PurchaseGST_Tax.Tot_SGST}=0 and {Report_PurchaseGST_Tax.Org_Code}=1", Report());
                F<ComboBox>(s, "cmbGSTType").Text = "IGST"; F<ComboBox>(s, "cmbGSTWise").Text = "18";
                Click(s, "btngstPrint");
                // The slab print picks the report for that slab, the 18 one here, and adds nonzero
                // tests on the IGST and 18% taxable columns.
                Assert.Contains("rpt_purchase_GSTWISE18_register\r\nSelection formula: {Report_PurchaseGST_Tax.TaxableIGST_Per}<>0 AND {Report_PurchaseGST_Tax.TaxableGST_18_Per}<>0 and {Report_PurchaseGST_Tax.Org_Code}=1 and", Report());
                Click(s, "btnMontwise");
                string page = Report();
                Assert.Contains("rpt_purchase_tax_register_MonthWise\r\nSelection formula: {Report_PurchaseGST_Tax.Org_Code}=1 and {Purchase.ReceiveDate} in #04/01/2026# to #04/30/2026#", page);
                Assert.Contains("ToDate = 30/04/2026", page);
                Assert.Equal(4, Application.OpenForms.OfType<frm_Report>().Count());
            });
        }

        [Fact]
        public void Prints_write_their_dates_month_first_with_slashes_whatever_the_culture()
        {
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                // The thread culture is switched to en-IN, whose short dates are day first, and
                // restored in finally; the formulas must still carry #04/01/2026#.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
                try
                {
                    // ALL and 5 give btngstPrint a valid type and slab.
                    F<ComboBox>(s, "cmbGSTType").Text = "ALL"; F<ComboBox>(s, "cmbGSTWise").Text = "5";
                    foreach (string b in new[] { "btnPrint", "btngstPrint" })
                    {
                        Click(s, b);
                        Assert.Contains(" in #04/01/2026# to #04/30/2026#", Report());
                    }
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            });
        }

        [Fact]
        public void Exports_write_the_listed_table_to_the_named_file_and_refuse_an_empty_list()
        {
            // A GUID in the temp name keeps runs from sharing files; the JSON file takes the same
            // name with .json.
            string xls = Path.Combine(Path.GetTempPath(), "purgst-" + Guid.NewGuid().ToString("N") + ".xls");
            string json = Path.ChangeExtension(xls, ".json");
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                // With nothing listed yet, both exports refuse with "Invalid Selection".
                Click(s, "btnExporttoexcel");
                Click(s, "btnexporttojson");
                Assert.Equal(new[] { "Invalid Selection", "Invalid Selection" }, Ui.Messages);
                Click(s, "btnIGSTBills");
                // Each export click runs under Ui.ChooseFile with the path to save to.
                Ui.ChooseFile(xls, () => Click(s, "btnExporttoexcel"));
                Ui.ChooseFile(json, () => Click(s, "btnexporttojson"));
                Assert.Equal("FILE SAVED", Ui.Messages.Last());
            });
            // The files are read after OnScreen has closed everything. DataSet.ReadXml loading the
            // .xls means the export writes an XML table, whose single row is P-102 under "Invoice
            // No".
            var table = new System.Data.DataSet();
            table.ReadXml(xls);
            Assert.Equal("P-102", table.Tables[0].Rows.Cast<System.Data.DataRow>().Single()["Invoice No"]);
            Assert.Equal("P-102", (string)Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(json)).Single()["Invoice No"]);
            File.Delete(xls); File.Delete(json);
        }

        [Fact]
        public void Double_click_on_a_row_opens_that_bill_in_the_purchase_form_and_F1_opens_Purchase_once_it_is_closed()
        {
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                Click(s, "btnView");
                // A double click at column 4, row 1 hits the second listed bill, P-102.
                App.Raise(F<DataGridView>(s, "GV"), "CellDoubleClick", new DataGridViewCellEventArgs(4, 1));
                Frm_Purchase p = clsConnection.purchase;
                // The bill opens for editing, so the save button reads "&Update".
                Assert.True(p.Visible && p.isOpened);
                Assert.Equal(("P-102", "IGST", "D-2", "2360.00", "360.00", "&Update"),
                    (p.txtPurBillNo.Text, p.cmbBillType.Text, p.txtSupplierCode.Text, p.txtGrandTotal.Text, p.txtIGSTAmount.Text, p.btnSave.Text));
                Assert.Equal(("12/04/2026", "15/04/2026"), (p.PurchaseDate.Text, p.ReceiveDate.Text));
                // The single item line: 4.00 at 500.00 gives the 2000.00 taxable, with rate 18.00.
                Assert.Equal(new[] { "1", "2", "T18", "Tyre 145/80", "4011", "4.00", "500.00", "600.00", "0.00", "0.00", "18.00", "2000.00" },
                    p.LV.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                Assert.Equal(("Transaction", "Purchase"), (clsConnection.mdlname, clsConnection.MDIR.lblFormName.Text));
                p.Close();
                // After closing, F1 on the main window must open a new Purchase form with no
                // already-opened message.
                App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F1));
                Assert.True(clsConnection.purchase != p && clsConnection.purchase.Visible);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Read_only_rights_refuse_every_list_and_print()
        {
            // A USER_RIGHTS row with 'R' for this screen; the finally deletes all rights rows so
            // later tests run without it.
            App.Sql("insert into USER_RIGHTS values ('1', 1, 'Register', 'Purchase GST Register', 'R')");
            try
            {
                OnScreen("01/04/2026", "30/04/2026", s =>
                {
                    F<ComboBox>(s, "cmbGSTType").Text = "ALL"; F<ComboBox>(s, "cmbGSTWise").Text = "5";
                    foreach (string b in new[] { "btnView", "btnGSTBills", "btnIGSTBills", "btngstView", "btnPrint", "btnGprint", "btnIPrint", "btngstPrint", "btnMontwise" })
                        Click(s, b);
                    // Nine buttons give nine refusals, and nothing is listed or printed.
                    Assert.Equal(Enumerable.Repeat(Denied, 9), Ui.Messages);
                    Assert.Null(F<DataGridView>(s, "GV").DataSource);
                    Assert.Empty(Application.OpenForms.OfType<frm_Report>());
                });
            }
            finally { App.Sql("delete from USER_RIGHTS"); }
        }

        [Fact]
        public void With_the_database_out_of_reach_each_list_and_print_shows_the_error()
        {
            // The real server is saved and restored in finally so later assertions and tests reach
            // the database again.
            string server = clsConnection.server;
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                // Loopback port 1 serves as an address the connection cannot reach.
                clsConnection.server = "127.0.0.1,1";
                try
                {
                    foreach (string b in new[] { "btnView", "btnIGSTBills", "btnGSTBills", "btngstView", "btngstPrint" })
                        Click(s, b);
                }
                finally { clsConnection.server = server; }
                // Each of the five buttons must record a non-empty message; the texts themselves
                // are not checked.
                Assert.Equal(5, Ui.Messages.Count(m => m.Length > 0));
            });
        }

        [Fact]
        public void Alt_keys_view_print_and_refresh_and_Esc_Close_and_the_X_close_the_screen()
        {
            OnScreen("01/04/2026", "30/04/2026", s =>
            {
                // Supplier D-2 is typed directly, without the lookup.
                F<TextBox>(s, "txtSupplierName").Text = "Bharat Tyres"; F<TextBox>(s, "txtSupplierCode").Text = "D-2";
                App.Raise(s, "KeyUp", new KeyEventArgs(Keys.V | Keys.Alt));
                Assert.Equal(new[] { "P-102" }, Bills(s));
                App.Raise(s, "KeyUp", new KeyEventArgs(Keys.P | Keys.Alt));
                Assert.Contains("Party_Code}='D-2'", Report());
                // Alt+R clears both supplier boxes, sets the total to 0 and FromDate to today, and
                // unbinds the grid.
                App.Raise(s, "KeyUp", new KeyEventArgs(Keys.R | Keys.Alt));
                Assert.Equal(("", "", "0", DateTime.Today), (F<TextBox>(s, "txtSupplierName").Text, F<TextBox>(s, "txtSupplierCode").Text, F<TextBox>(s, "txtGrandTotal").Text, s.FromDate.Value.Date));
                Assert.Null(F<DataGridView>(s, "GV").DataSource);
                // Esc disposes the screen, clears isOpened and blanks the main caption.
                App.Raise(s, "KeyUp", new KeyEventArgs(Keys.Escape));
                Assert.True(s.IsDisposed);
                Assert.Equal((false, ""), (s.isOpened, clsConnection.MDIR.lblFormName.Text));
            });
            // Three more ways to close, each on a fresh screen from OnScreen: llclose gets a left
            // MouseDown and MouseUp at (5, 8), while label17 and btnClose get a Click.
            foreach (string close in new[] { "llclose", "label17", "btnClose" })
                OnScreen("01/04/2026", "30/04/2026", s =>
                {
                    if (close != "llclose") App.Raise(F<Control>(s, close), "Click", EventArgs.Empty);
                    else foreach (var e in new[] { "MouseDown", "MouseUp" }) App.Raise(F<Control>(s, close), e, new MouseEventArgs(MouseButtons.Left, 1, 5, 8, 0));
                    // Here the screen must be hidden and not marked open; disposal is not
                    // asserted, and OnScreen's finally clicks btnClose again if the form still
                    // exists.
                    Assert.Equal((false, false, ""), (s.isOpened, s.Visible, clsConnection.MDIR.lblFormName.Text));
                });
        }
    }
}
