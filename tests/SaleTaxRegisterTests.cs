/*
 * Tests for the Sale GST Register (B2B) screen, driven as a user would drive it, all sharing one
 * App fixture for the class. The constructor fills the database once: an item, three customers and
 * five bills saved on the Sale Invoice screen, whose numbers it keeps in the static bills. Before
 * each test it reopens the register from the menu with the dates 10/12/2026 to 12/12/2026. Helpers
 * read the screen's designer fields by reflection, press Enter to open and pick from an
 * EditSidedisplay list, and read the grid one column at a time. Prints are checked through the
 * text the report viewer shows, and messages through Ui.Messages.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.REGISTER;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using Xunit;

namespace TorleLix.Tests
{
    /// <summary>The Sale GST Register (B2B) over bills saved on the Sale Invoice screen (F5).</summary>
    public class SaleTaxRegisterTests : IClassFixture<App>
    {
        readonly App app;
        Frm_SaleTaxRegister r;
        /// <summary>
        /// Static so the bills are saved once for all tests of the class, as xUnit makes a new
        /// instance of the class for each test.
        /// </summary>
        static string[] bills;

        public SaleTaxRegisterTests(App app)
        {
            this.app = app;
            // Seeds only on the first run, or again if the Sale table has been emptied.
            if (bills == null || new clsConnection().ExecuteScalar("select count(*) from Sale") == "0")
            {
                App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Group_Id, Sale_Price, Sale_Tax, Org_Code) values ('N95', 'Nokia N95', '8517', 1, 590, 18, 1)");
                App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) values " +
                        "('C-0001', 'Asha Stores', 'MG Road', '98450', '29ABCDE', 'Customer', 1, 0), ('C-0002', 'Bala Traders', 'Fort', '98451', '', 'Customer', 1, 0), ('C-0003', 'Chen Exports', 'Pier', '98452', '33XYZ', 'Customer', 1, 0)");
                // Bill 4 is dated 09/12, outside the default dates. Bill 2 is the only IGST bill.
                // Bill 3 carries 0% tax only.
                bills = new[]
                {
                    Save("Asha", "10/12/2026", false, "1000:18", "100:28"),
                    Save("Bala", "11/12/2026", false, "210:5", "50:0"),
                    Save("Chen", "12/12/2026", true, "500:18"),
                    Save("Bala", "12/12/2026", false, "300:0"),
                    Save("Asha", "09/12/2026", false, "100:12"),
                };
            }
            Ui.Run(() =>
            {
                // Closing the register first means each test starts on a fresh screen, not on the
                // list or fields a previous test left.
                if (clsConnection.Saletaxregister.isOpened) clsConnection.Saletaxregister.Close();
                app.MenuButton("Sale GST Register-B2B").PerformClick();
                r = clsConnection.Saletaxregister;
                r.FromDate.Text = "10/12/2026";
                r.ToDate.Text = "12/12/2026";
            });
        }

        /// <summary>Saves a bill on the Sale Invoice screen for the customer picked from its list; lines are "amount:tax%" at quantity 1.</summary>
        static string Save(string customer, string date, bool igst, params string[] lines)
        {
            Ui.Run(() =>
            {
                // F5 on the main window opens the Sale Invoice, but only when it is not open
                // already.
                if (!clsConnection.Saleinv.isOpened) App.Raise(clsConnection.MDIR, "KeyUp", new KeyEventArgs(Keys.F5));
                var f = clsConnection.Saleinv;
                f.EstimateDate.Text = date;
                // Index 1 of the bill type selects IGST and index 0 selects the in-state
                // (CGST/SGST) bill.
                f.cmbBillType.SelectedIndex = igst ? 1 : 0;
                // Enter on the customer name opens the matching pick-list, and Pick(0) takes its
                // first row.
                f.txtCustomerName.Text = customer;
                Enter(f.txtCustomerName);
                Pick(0);
                foreach (var l in lines)
                {
                    f.txtItemCode.Text = "1"; f.txtItemModuleNo.Text = "N95"; f.txthsnno.Text = "8517";
                    // A line such as "210:5" splits into a rate of 210 and a tax of 5% at quantity
                    // 1.
                    f.txtQty.Text = "1"; f.txtMRate.Text = l.Split(':')[0]; f.txtStax.Text = l.Split(':')[1];
                    Enter(f.txtMRate);
                    // txtTotal is not public, so it is found by name. The Enter on it appears to
                    // add the line to the bill.
                    Enter(App.Field<Control>(f, "txtTotal"));
                }
                f.btnSave.PerformClick();
            }, DialogResult.OK, DialogResult.No);
            Assert.StartsWith("Sale Saved Successfully:TLX/2026-2027/", Ui.Messages[0]);
            // The bill number is the text after the first colon. For example, "Sale Saved
            // Successfully:TLX/2026-2027/…" gives "TLX/2026-2027/…".
            return Ui.Messages[0].Split(':')[1];
        }

        T C<T>(string name) => App.Field<T>(r, name);
        string T(string name) => C<Control>(name).Text;
        void Click(string name) => C<Button>(name).PerformClick();
        static void Enter(Control c) => App.Raise(c, "KeyPress", new KeyPressEventArgs('\r'));
        /// <summary>
        /// The most recently opened pick-list that is still shown; null when no list opened.
        /// </summary>
        static EditSidedisplay Popup() => Application.OpenForms.OfType<EditSidedisplay>().LastOrDefault(p => p.Visible && !p.IsDisposed);
        static void Pick(int row)
        {
            var p = Popup();
            p.LV.Items[row].Selected = true;
            Enter(p.LV);
        }
        DataGridView GV => C<DataGridView>("GV");
        TextBox Party => C<TextBox>("txtSupplierName");
        TextBox Code => C<TextBox>("txtSupplierCode");
        ComboBox Slab => C<ComboBox>("cmbGSTWise");
        ComboBox Type => C<ComboBox>("cmbGSTType");
        /// <summary>
        /// Each row's cell i as text. Column 2 holds the bill number.
        /// </summary>
        string[] Column(int i) => GV.Rows.Cast<DataGridViewRow>().Select(w => Convert.ToString(w.Cells[i].Value)).ToArray();
        string[] Totals(params string[] names) => names.Select(T).ToArray();

        static Form Viewer() => Application.OpenForms.OfType<frm_Report>().Last();

        [Fact]
        public void View_lists_the_bills_of_the_dates_with_totals_and_colours_for_all_or_the_picked_party()
        {
            Ui.Run(() =>
            {
                Click("btnView");
                Assert.Equal(25, GV.Columns.Count);
                // Only the four bills dated 10/12 to 12/12 are listed. The 09/12 bill is left out.
                Assert.Equal(new[] { bills[0], bills[1], bills[2], bills[3] }, Column(2));
                // Row 0 traced: 1000 at 18% gives 180 and 100 at 28% gives 28. CGST and SGST are
                // each half of 208, which is 104. Grand total is 1000 + 100 + 208 = 1308.
                Assert.Equal(new[] { "10/12/2026", "Asha Stores", "29ABCDE", "1000.00", "180.00", "100.00", "28.00", "104.00", "104.00", "0.00", "0.00", "1308.00" },
                    new[] { 1, 3, 6, 11, 12, 13, 14, 15, 16, 17, 20, 24 }.Select(i => Convert.ToString(GV.Rows[0].Cells[i].Value)));
                Assert.Equal(new[] { "210.00", "10.50", "50.00", "5.25", "270.00" }, new[] { 7, 8, 20, 16, 24 }.Select(i => Convert.ToString(GV.Rows[1].Cells[i].Value)));
                Assert.Equal(new[] { "500.00", "90.00", "0.00", "90.00", "590.00" }, new[] { 11, 12, 16, 17, 24 }.Select(i => Convert.ToString(GV.Rows[2].Cells[i].Value)));
                // From the data: the two in-state bills with tax are Maroon and the IGST bill is
                // Yellow. The 0%-only bill keeps the default colour.
                Assert.Equal(new[] { Color.Maroon, Color.Maroon, Color.Yellow, Color.Empty }, GV.Rows.Cast<DataGridViewRow>().Select(w => w.DefaultCellStyle.BackColor));
                // The grand total sums the four rows: 1308 + 270 + 590 + 300 = 2468. The 109.25
                // CGST is 104 + 5.25, and IGST is 90 from the one inter-state bill.
                Assert.Equal(new[] { "210.00", "10.50", "0.00", "0.00", "1500.00", "270.00", "100.00", "28.00", "109.25", "109.25", "90.00", "2468.00" },
                    Totals("tottaxble5per", "txtTot5perTax", "tottaxble12per", "txtTot12perTax", "tottaxble18per", "txtTot18perTax", "tottaxble28per", "txtTot28perTax", "txtTotCGST", "txtTotSGST", "txtTotIGST", "txtGrandTotal"));
                Party.Text = "nobody";
                Enter(Party);
                // A name no customer matches opens no pick-list.
                Assert.Null(Popup());
                // Lower-case "bala" still finds Bala Traders, and picking it fills both the name
                // and the code.
                Party.Text = "bala";
                Enter(Party);
                Pick(0);
                Assert.Equal(new[] { "Bala Traders", "C-0002" }, new[] { Party.Text, Code.Text });
                Click("btnView");
                Assert.Equal(new[] { bills[1], bills[3] }, Column(2));
                // Bala's two bills: 270 + 300 = 570.
                Assert.Equal("570.00", T("txtGrandTotal"));
                r.FromDate.Text = "09/12/2026";
                // Clearing both the name and the code lists all parties again.
                Party.Text = ""; Code.Text = "";
                Click("btnView");
                // With the from date moved to 09/12, the 09/12 bill comes first, and five rows are
                // listed.
                Assert.Equal(bills[4], Column(2)[0]);
                Assert.Equal(5, GV.Rows.Count);
            });
        }

        [Fact]
        public void Gst_bills_list_with_or_without_gstin_and_Igst_bills_list_the_inter_state_ones()
        {
            Ui.Run(() =>
            {
                // With chkZero checked, GST bills lists only Asha's bill, which has a GSTIN.
                // Unchecked, it lists only Bala's taxed bill, whose GSTIN is blank. Bala's 0%-only
                // bill appears in neither list.
                C<CheckBox>("chkZero").Checked = true;
                Click("btnGSTBills");
                Assert.Equal(new[] { bills[0] }, Column(2));
                C<CheckBox>("chkZero").Checked = false;
                Click("btnGSTBills");
                Assert.Equal(new[] { bills[1] }, Column(2));
                Assert.Equal(new[] { "5.25", "270.00" }, Totals("txtTotSGST", "txtGrandTotal"));
                Click("btnIGSTBills");
                Assert.Equal(new[] { bills[2] }, Column(2));
                Assert.Equal(new[] { "90.00", "0.00", "590.00" }, Totals("txtTotIGST", "txtTotSGST", "txtGrandTotal"));
                Assert.Equal(Color.Yellow, GV.Rows[0].DefaultCellStyle.BackColor);
            });
        }

        [Fact]
        public void Gst_percent_view_lists_a_slab_by_type_and_needs_both()
        {
            Ui.Run(() =>
            {
                // A slab without a type is refused with a message and lists nothing.
                Slab.Text = "0";
                Click("btngstView");
                Assert.Equal(new[] { "GST Type Is Mandatory. So Can't Be Left Blank" }, Ui.Messages);
                Assert.Empty(Column(2));
                Type.Text = "ALL";
                Click("btngstView");
                // The slab view has 14 columns, against 25 in the full view. Its CGST total reads
                // "0", not "0.00".
                Assert.Equal(14, GV.Columns.Count);
                Assert.Equal(new[] { bills[3] }, Column(2));
                Assert.Equal(new[] { "0", "300.00" }, Totals("txtTotCGST", "txtGrandTotal"));
                Slab.Text = "18";
                Type.Text = "IGST";
                Click("btngstView");
                Assert.Equal(new[] { bills[2] }, Column(2));
                Assert.Equal(new[] { "500.00", "90.00", "90.00", "590.00" }, Totals("tottaxble18per", "txtTot18perTax", "txtTotIGST", "txtGrandTotal"));
                Assert.Equal(Color.Yellow, GV.Rows[0].DefaultCellStyle.BackColor);
                Slab.Text = "28";
                Type.Text = "GST";
                Click("btngstView");
                Assert.Equal(new[] { bills[0] }, Column(2));
                // The 28% slab totals only Asha's 28% line (100 and 28). The CGST and SGST totals
                // still carry the whole bill's tax, 104 each, and the grand total is the whole
                // bill.
                Assert.Equal(new[] { "100.00", "28.00", "104.00", "104.00", "1308.00" }, Totals("tottaxble28per", "txtTot28perTax", "txtTotCGST", "txtTotSGST", "txtGrandTotal"));
                Assert.Equal(Color.Maroon, GV.Rows[0].DefaultCellStyle.BackColor);
                Slab.Text = "18";
                Click("btngstView");
                Assert.Equal(new[] { bills[0] }, Column(2));
                Assert.Equal(new[] { "1000.00", "180.00" }, Totals("tottaxble18per", "txtTot18perTax"));
            });
        }

        /// <summary>
        /// Dates are written month first, so 10 December 2026 appears as #12/10/2026#.
        /// </summary>
        const string Org = "{Report_Sale_Gst_Tax.Org_Code}=1 AND ", Dates = "{Report_Sale_Gst_Tax.Sale_Date} in #12/10/2026# to #12/12/2026#";

        [Theory]
        [InlineData("btnPrint", "", "rpt_sale_tax_register", Org + Dates)]
        [InlineData("btnPrint", "asha", "rpt_sale_tax_register", Org + "{Report_Sale_Gst_Tax.Vc_PartyCode}='C-0001' AND " + Dates)]
        [InlineData("btnGprint", "", "rpt_sale_tax_register", Org + "{Report_Sale_Gst_Tax.TaxTGST}=0 AND {Mst_Party.Vc_PanNo}<>''  AND " + Dates)]
        [InlineData("btnIPrint", "", "rpt_sale_tax_register", Org + "{Report_Sale_Gst_Tax.Tot_CGST}=0 AND " + Dates)]
        [InlineData("btngstPrint", "", "rpt_Sale_GSTWISE12_register", Org + "{Report_Sale_Gst_Tax.TaxableIGST_Per}=0 AND  {Report_Sale_Gst_Tax.TaxableGST_12_Per}<>0 and " + Dates)]
        [InlineData("btnMontwise", "", "rpt_sale_tax_register_Mont_Wise", Org + Dates)]
        public void Prints_open_the_viewer_with_the_report_its_selection_and_the_dates(string button, string party, string report, string formula)
        {
            Ui.Run(() =>
            {
                // Each case sets chkZero, slab 12 and type GST, so each button shows which of
                // these settings its formula uses. btnGprint takes the check box and btngstPrint
                // takes the slab.
                if (party != "") { Party.Text = party; Enter(Party); Pick(0); }
                C<CheckBox>("chkZero").Checked = true;
                Slab.Text = "12";
                Type.Text = "GST";
                int before = Application.OpenForms.OfType<frm_Report>().Count();
                Click(button);
                Assert.Equal(before + 1, Application.OpenForms.OfType<frm_Report>().Count());
                var viewer = Application.OpenForms.OfType<frm_Report>().Last();
                // The viewer shows its lines in a fixed order: report name, selection formula,
                // then FromDate and ToDate as typed, day first.
                Assert.StartsWith("Report: " + report + "\r\nSelection formula: " + formula + "\r\nParameters:\r\n  FromDate = 10/12/2026\r\n  ToDate = 12/12/2026\r\n", viewer.rptview.Text);
                viewer.Close();
            });
            // No print raises any message.
            Assert.Empty(Ui.Messages);
        }

        [Fact]
        public void Prints_write_their_dates_month_first_with_slashes_whatever_the_culture()
        {
            Ui.Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // en-IN writes dates day first. The formula must still read #12/10/2026#.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IN");
                try
                {
                    Slab.Text = "18"; Type.Text = "ALL";
                    foreach (var b in new[] { "btnPrint", "btngstPrint" })
                    {
                        Click(b);
                        var viewer = Application.OpenForms.OfType<frm_Report>().Last();
                        Assert.Contains(" in #12/10/2026# to #12/12/2026#", viewer.rptview.Text);
                        viewer.Close();
                    }
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            });
        }

        [Fact]
        public void With_the_database_out_of_reach_each_list_and_print_shows_the_error()
        {
            string server = clsConnection.server;
            Ui.Run(() =>
            {
                // Port 1 is used as an address where no database answers. Each of the four buttons
                // must then show one message that is not empty.
                clsConnection.server = "127.0.0.1,1";
                try
                {
                    foreach (var b in new[] { "btnIGSTBills", "btngstView", "btngstPrint", "btnPrint" }) Click(b);
                }
                finally { clsConnection.server = server; }
            });
            Assert.Equal(4, Ui.Messages.Count(m => m.Length > 0));
        }

        [Fact]
        public void Exports_write_the_listed_table_to_the_named_file_or_refuse_an_empty_list()
        {
            string xls = Path.Combine(Path.GetTempPath(), "i13-register.xls"), json = Path.ChangeExtension(xls, "json");
            // Old files are deleted first, so a file from an earlier run cannot pass the checks.
            File.Delete(xls); File.Delete(json);
            Ui.Run(() =>
            {
                // With an empty grid, both exports refuse with "Invalid Selection" and ask for no
                // file.
                Click("btnExporttoexcel");
                Click("btnexporttojson");
                Click("btnIGSTBills");
                // The file name is handed to the save dialog, and the IGST list gives one row,
                // bill 2.
                Ui.ChooseFile(xls, () => Click("btnExporttoexcel"));
                Ui.ChooseFile(json, () => Click("btnexporttojson"));
            });
            Assert.Equal(new[] { "Invalid Selection", "Invalid Selection", "FILE SAVED", "FILE SAVED" }, Ui.Messages);
            var table = new System.Data.DataSet();
            // The .xls file is read back as DataSet XML.
            table.ReadXml(xls);
            var row = Newtonsoft.Json.Linq.JArray.Parse(File.ReadAllText(json)).Single();
            Assert.Equal(new[] { bills[2], "Chen Exports", "590.00" }, new[] { "Invoice No", "Party Name", "Grand_Total" }.Select(c => Convert.ToString(table.Tables[0].Rows[0][c])));
            Assert.Equal((bills[2], "Chen Exports", 590m), ((string)row["Invoice No"], (string)row["Party Name"], (decimal)row["Grand_Total"]));
        }

        [Fact]
        public void Double_click_on_a_row_opens_the_bill_in_the_sale_invoice_where_cancelling_takes_it_off_the_register()
        {
            // Dated 01/11/2026, outside the other tests' dates, so this extra bill leaves their
            // lists as they were. It totals 400 + 48 = 448.
            string bill = Save("Chen", "01/11/2026", false, "400:12");
            Ui.Run(() =>
            {
                r.FromDate.Text = r.ToDate.Text = "01/11/2026";
                Click("btnView");
                // Cell 2 of row 0 is the bill number the double-click opens.
                App.Raise(GV, "CellDoubleClick", new DataGridViewCellEventArgs(2, 0));
                var f = clsConnection.Saleinv;
                Assert.True(f.Visible && f.isOpened);
                // The invoice opens for editing: Save reads "&Update", and the main window shows
                // the invoice's name.
                Assert.Equal(new[] { bill, "Chen Exports", "&Update", "448.00", "B2B Sale Invoice" }, new[] { f.txtEstimateNo.Text, f.txtCustomerName.Text, f.btnSave.Text, f.txtGrandTotal.Text, clsConnection.MDIR.lblFormName.Text });
                Assert.Single(f.LV.Items);
                App.Field<Button>(f, "btnCancel").PerformClick();
                f.Close();
                // The cancelled bill is no longer listed for that date.
                Click("btnView");
                Assert.Empty(Column(2));
            });
            Assert.Equal(new[] { "Sale Cancelled Successfully" }, Ui.Messages);
        }

        [Fact]
        public void Refresh_Alt_keys_Esc_and_Close()
        {
            Ui.Run(() =>
            {
                // Alt+V lists the four default bills.
                App.Raise(r, "KeyUp", new KeyEventArgs(Keys.Alt | Keys.V));
                Assert.Equal(4, GV.Rows.Count);
                Party.Text = "x";
                App.Raise(r, "KeyUp", new KeyEventArgs(Keys.Alt | Keys.R));
                // Alt+R clears the party and totals, sets both dates to today and empties the
                // grid.
                Assert.Equal(new[] { "", "0", "0", DateTime.Today.ToString("dd/MM/yyyy"), DateTime.Today.ToString("dd/MM/yyyy") }, new[] { Party.Text, T("txtGrandTotal"), T("txtTotIGST"), r.FromDate.Text, r.ToDate.Text });
                Assert.Equal(0, GV.Rows.Count);
                int before = Application.OpenForms.OfType<frm_Report>().Count();
                App.Raise(r, "KeyUp", new KeyEventArgs(Keys.Alt | Keys.P));
                Assert.Equal(before + 1, Application.OpenForms.OfType<frm_Report>().Count());
                Viewer().Close();
                // Esc disposes the screen and clears isOpened, so the menu can open it again.
                App.Raise(r, "KeyUp", new KeyEventArgs(Keys.Escape));
                Assert.True(r.IsDisposed);
                Assert.False(r.isOpened);
                foreach (var close in new[] { "btnClose", "llclose" })
                {
                    app.MenuButton("Sale GST Register-B2B").PerformClick();
                    r = clsConnection.Saletaxregister;
                    Assert.True(r.Visible && r.isOpened && r.MdiParent == app.Main);
                    // llclose is closed by a left mouse press and release at (5, 8), not by a
                    // click.
                    if (close == "btnClose") Click(close);
                    else foreach (var e in new[] { "MouseDown", "MouseUp" }) App.Raise(C<Control>(close), e, new MouseEventArgs(MouseButtons.Left, 1, 5, 8, 0));
                    Assert.False(r.isOpened || r.Visible);
                    // Each way of closing clears the form name on the main window.
                    Assert.Equal("", clsConnection.MDIR.lblFormName.Text);
                }
            });
        }

        [Fact]
        public void Read_only_rights_refuse_every_list_and_print()
        {
            // The row gives user 1 the right 'R' on this screen. The screen was opened before the
            // row existed, so the refusals come from a check made at each click.
            App.Sql("insert into USER_RIGHTS values ('1', 1, '" + clsConnection.mdlname + "', 'B2B Sale Register', 'R')");
            try
            {
                Ui.Run(() =>
                {
                    Assert.Equal("B2B Sale Register", clsConnection.MDIR.lblFormName.Text);
                    Slab.Text = "5"; Type.Text = "ALL";
                    int before = Application.OpenForms.OfType<frm_Report>().Count();
                    foreach (var b in new[] { "btnView", "btnGSTBills", "btnIGSTBills", "btngstView", "btnPrint", "btnGprint", "btnIPrint", "btngstPrint", "btnMontwise" }) Click(b);
                    Assert.Empty(Column(2));
                    Assert.Equal(before, Application.OpenForms.OfType<frm_Report>().Count());
                });
                // Each of the nine buttons shows the same refusal, once.
                Assert.Equal(Enumerable.Repeat("You are not authenticated to perform this operation", 9), Ui.Messages);
            }
            finally { App.Sql("delete from USER_RIGHTS"); }
        }
    }
}
