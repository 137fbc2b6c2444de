/*
 * Drives the Sale Return screen through its event handlers against the shared database. The
 * constructor seeds parties, an item, earlier sales, a challan and a return once. OnScreen opens
 * the screen with F6, runs a test body and closes whatever that body left open. Inside a body,
 * PickCustomer, AddLine and Load900 build or load a return as a user would. The assertions then
 * read the fields, the message texts in Ui.Messages and the rows written. The answers handed to
 * OnScreen go to Ui.Run for the message boxes, in the order they appear.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using TorleLix.TRANSACTION;
using Xunit;

namespace TorleLix.Tests
{
    public class SaleReturnTests : IClassFixture<App>
    {
        /// <summary>
        /// Shared by the class; its Main window takes the F6 key, and its window state is restored
        /// after each screen.
        /// </summary>
        readonly App app;
        /// <summary>
        /// Static so that seeding runs once, even though xUnit creates a new instance for every
        /// test.
        /// </summary>
        static bool seeded;

        public SaleReturnTests(App app)
        {
            this.app = app;
            if (seeded) return;
            seeded = true;
            App.Sql("insert into MST_ITEM_GROUP (Group_Name, Org_Code) values ('Mobiles', 1)");
            // The only item, so Item_Code 1 in the detail rows below and in the assertions refers
            // to it.
            App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Category_Name, Group_Id, Sale_Price, Pur_Price, Sale_Tax, Cur_Stock, Min_Stock, Article_No, Org_Code) values ('X100', 'Phone X', '8517', 'Phone', 1, 118, 90, 18, 5, 1, 'A1', 1)");
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) values ('C-1', 'Ravi Traders', 'Main Rd', '98100', '07ABC', 'Customer', 1, 0)");
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Party_Type, Int_OrgId, Int_Dflag) values ('C-2', 'Sita Stores', 'Customer', 1, 0)");
            // Earlier sales of the item to C-1: 3 on bill 5 at a 10% discount and 2 on retail bill
            // 6. The item lookup shows these as b2b 3, b2c 2 and total 5.
            App.Sql("insert into SaleDtls (Sale_Bill_No, Vc_PartyCode, Item_Code, Qty, DisPer, DisAmt, Org_Code) values ('5', 'C-1', 1, 3, 10, 0, 1)");
            App.Sql("insert into RETAILDtls (Sale_Bill_No, Vc_PartyCode, Item_Code, Qty, Org_Code) values ('6', 'C-1', 1, 2, 1)");
            // A challan as the Sale Challan screen saves it through USP_HD_SALECHALAN.
            App.Sql("insert into SaleChallan (Sale_Bill_No, Sale_Date, Vc_PartyCode, Bill_Type, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Charges, Round_Off, Grand_Total, Due_Amount, Narration, ConsinerName, ConsinerAddress, ConsinerPhone, Org_Code, Dflag) values ('CH7', '2026-04-10', 'C-1', 'GST', 2, 200, 0, 36, 0, 0, 0, 0, 236, 236, 'by van', 'Depot', 'Yard 2', '555', 1, 0)");
            // A return as USP_HD_SALE_RETURN saves it.
            App.Sql("insert into SaleReturn (Sale_Bill_No, Sale_Date, Cust_Code, Bill_Type, Bill_Mode, Challan_No, ChallnDate, PoNo, PoDate, Total_Qty, Total_Amt, Tot_Dis_Amt, Tot_GST, IGST_Per, IGST_Amount, Other_Charges, TradeDisPer, TradeDisAmt, TCS_PER, TCS_AMT, Round_Off, Grand_Total, Due_Amount, Narration, ConsinerName, ConsinerAddress, ConsinerPhone, Org_Code) values ('900', '2026-04-12', 'C-1', 'GST', 'Direct', '0', '2026-04-12', '', '2026-04-12', 1, 100, 0, 18, 0, 0, 0, 0, 0, 0, 0, 0, 118, 50, '', '', '', '', 1)");
            // Return 900 holds one 100 line at 18%, with a grand total of 118 and a due of 50,
            // which the update test moves.
            App.Sql("insert into SaleDtlsReturn (Sale_Bill_No, Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code) values ('900', 1, 'X100', '8517', 1, 100, 100, 0, 0, 18, 100, 1)");
            // CH7's single line is 2 × 100 at 18%, total 200, which matches its header of 200 + 36
            // = 236.
            App.Sql("insert into SaleDtlsChallan (Sale_Bill_No, Vc_PartyCode, Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code) values ('CH7', 'C-1', 1, 'X100', '8517', 2, 100, 100, 0, 0, 18, 200, 1)");
        }

        static string Scalar(string query) => new clsConnection().ExecuteScalar(query);

        /// <summary>
        /// Gives the first row's values as objects, so decimals compare as decimals.
        /// </summary>
        static object[] Row(string query) => new clsConnection().FillDataSet(query).Tables[0].Rows[0].ItemArray;

        /// <summary>
        /// (char)13 is Enter, the key the screen's KeyPress handlers act on.
        /// </summary>
        static void Enter(Control control) => App.Raise(control, "KeyPress", new KeyPressEventArgs((char)13));

        /// <summary>
        /// Reads a screen field by name, including non-public controls.
        /// </summary>
        static T F<T>(Form screen, string name) => App.Field<T>(screen, name);

        /// <summary>Picks the first row of the pop-up the screen opened, as Enter there does.</summary>
        static void Pick()
        {
            // The newest pop-up is the one the last Enter opened.
            EditSidedisplay pop = Application.OpenForms.OfType<EditSidedisplay>().Last();
            App.Raise(pop.LV, "KeyPress", new KeyPressEventArgs((char)13));
        }

        /// <summary>Opens the screen with F6, runs the job and closes whatever it left open.</summary>
        void OnScreen(Action<Frm_Sale_Invoice_Return> job, params DialogResult[] answers)
        {
            Ui.Run(() =>
            {
                // F6 opens the screen through the main window and leaves it in
                // clsConnection.SaleReturninv.
                App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F6));
                Frm_Sale_Invoice_Return screen = clsConnection.SaleReturninv;
                try { job(screen); }
                finally
                {
                    // ToList comes first because closing forms changes Application.OpenForms while
                    // it is being walked.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is EditSidedisplay || f is frm_Report).ToList()) f.Close();
                    // Closing through the button clears isOpened, so the next F6 builds a fresh
                    // screen.
                    F<Button>(screen, "btnClose").PerformClick();
                    // A test may leave the shared main window minimised; this restores it.
                    app.Main.WindowState = FormWindowState.Normal;
                }
            }, answers);
        }

        /// <summary>View, then Enter in its search box and a pick, loads return 900.</summary>
        static void Load900(Frm_Sale_Invoice_Return s)
        {
            F<Button>(s, "btnView").PerformClick();
            Assert.True(s.pnlEdit.Visible);
            // Searches by the number of the return seeded above.
            F<TextBox>(s, "txtSearchEstNo").Text = "900";
            Enter(F<TextBox>(s, "txtSearchEstNo"));
            Pick();
        }

        static void PickCustomer(Frm_Sale_Invoice_Return s, string name)
        {
            s.txtCustomerName.Text = name;
            // Enter with part of a name opens the customer pop-up, and Pick takes its first match.
            Enter(s.txtCustomerName);
            Pick();
        }

        /// <summary>Types one line (Excluding GST) and commits it with Enter in the total; a null Dis 2 % is tabbed past, blank.</summary>
        static void AddLine(Frm_Sale_Invoice_Return s, string qty, string rate, string disPer = "0", string disAmt = "0")
        {
            // Item 1 is the seeded X100, with HSN 8517 and 18% tax.
            s.txtItemCode.Text = "1"; s.txtItemModuleNo.Text = "X100"; s.txtItemName.Text = "Phone X"; s.txthsnno.Text = "8517";
            s.txtQty.Text = qty; s.txtMRate.Text = rate; s.txtStax.Text = "18";
            // Enter in the rate first works out the undiscounted total, quantity × rate.
            Enter(s.txtMRate);
            s.txtDisPer.Text = disPer; s.txtDisAmt.Text = disAmt ?? "";
            // Discounts go in afterwards. With a null second discount the box stays blank and
            // Enter in Dis % is skipped, so the total stays quantity × rate.
            if (disAmt != null) Enter(s.txtDisPer);
            // Enter in the total adds the line, or replaces the line being edited.
            Enter(F<TextBox>(s, "txtTotal"));
        }

        [Fact]
        public void Menu_button_opens_a_cleared_return_and_Refresh_clears_it_again()
        {
            Ui.Run(() =>
            {
                // Opens through the main window's menu button instead of F6, which must give the
                // same cleared screen.
                app.MenuButton("Sale Return: (F6)").PerformClick();
                Frm_Sale_Invoice_Return s = clsConnection.SaleReturninv;
                // Defaults: Save, challan 0, Direct, GST, Excluding GST and the seeded group.
                Assert.Equal(("&Save", "0", "Direct", "GST", "Excluding GST", "Mobiles"),
                    (s.btnSave.Text, s.txtChallanNo.Text, s.cmbbillmode.Text, s.cmbBillType.Text, F<ComboBox>(s, "cmbGstInc").Text, F<ComboBox>(s, "cmbGroup").Text));
                AddLine(s, "1", "100");
                s.txtCustomerName.Text = "x";
                F<Button>(s, "btnRefresh").PerformClick();
                // Refresh empties the lines, the customer and the totals.
                Assert.Equal((0, "", "0.00"), (s.LV.Items.Count, s.txtCustomerName.Text, s.txtGrandTotal.Text));
                F<Button>(s, "btnClose").PerformClick();
                Assert.False(s.isOpened);
            });
        }

        [Fact]
        public void Customer_lookup_fills_the_party_and_refuses_an_unknown_name()
        {
            OnScreen(s =>
            {
                // 'ravi' fills code, name, address, mobile and GSTIN from party C-1.
                PickCustomer(s, "ravi");
                Assert.Equal(("C-1", "Ravi Traders", "Main Rd", "98100", "07ABC"),
                    (s.TxtCustCode.Text, s.txtCustomerName.Text, s.txtAddress.Text, s.txtMobileNo.Text, s.txtGSTN.Text));
                s.txtCustomerName.Text = "nobody";
                Enter(s.txtCustomerName);
                // Unlike the invoice screen, an unknown name here shows a message.
                Assert.Equal("Invalid Consignee Name.....", Ui.Messages.Last());
            });
        }

        [Fact]
        public void Challan_mode_looks_up_the_customers_challans_and_copies_one_into_the_return()
        {
            // Another organisation's challan of the same number.
            App.Sql("insert into SaleChallan (Sale_Bill_No, Vc_PartyCode, Grand_Total, Org_Code, Dflag) values ('CH7', 'C-1', 999, 2, 0)");
            // The other organisation's CH7 totals 999; the 236 loaded below shows that the lookup
            // and the copy keep to organisation 1.
            App.Sql("insert into SaleDtlsChallan (Sale_Bill_No, Item_Code, Qty, Total, Org_Code) values ('CH7', 1, 5, 500, 2)");
            OnScreen(s =>
            {
                PickCustomer(s, "ravi");
                // Challan mode blanks the challan no, so the lookup lists all of the customer's
                // challans.
                s.cmbbillmode.SelectedItem = "Challan";
                Assert.Equal("", s.txtChallanNo.Text);
                Enter(s.txtChallanNo);
                Pick();
                // The challan header fills the totals, the quantity from its Total_Qty and the
                // consignee.
                Assert.Equal(("CH7", "236.00", "36.00", "2.00", "Depot", "555"),
                    (s.txtChallanNo.Text, s.txtGrandTotal.Text, s.txtTotGst.Text, s.txtTotalQut.Text, s.txtConsinerName.Text, s.txtConsinerPh.Text));
                Assert.Single(s.LV.Items);
                // The twelve sub-items copied from the challan line, ending with its 200.00 total.
                Assert.Equal(new[] { "1", "1", "X100", "Phone X", "8517", "2.00", "100.00", "100.00", "0.00", "0.00", "18.00", "200.00" },
                    s.LV.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
                // The return takes the challan's date.
                Assert.Equal(new DateTime(2026, 4, 10), s.EstimateDate.Value.Date);
            });
        }

        [Fact]
        public void Challan_lookup_tells_when_the_customer_has_none_filters_on_the_typed_number_and_a_direct_bill_keeps_0()
        {
            OnScreen(s =>
            {
                PickCustomer(s, "sita");
                s.cmbbillmode.SelectedItem = "Challan";
                // Sita has no challans, so Enter only shows the message.
                Enter(s.txtChallanNo);
                Assert.Equal("No challan entry this supplier", Ui.Messages.Last());
                PickCustomer(s, "ravi");
                // A fragment of the number, 'h7', still lists CH7.
                s.txtChallanNo.Text = "h7";
                Enter(s.txtChallanNo);
                Pick();
                // Enter again after loading lists just CH7, whose number is in sub-item 1.
                Enter(s.txtChallanNo);
                Assert.Equal(("CH7", "CH7"), (s.txtChallanNo.Text, Application.OpenForms.OfType<EditSidedisplay>().Last().LV.Items[0].SubItems[1].Text));
                s.cmbbillmode.SelectedItem = "Direct";
                s.txtChallanNo.Text = "CH7";
                // In Direct mode, Enter resets any typed challan no to "0".
                Enter(s.txtChallanNo);
                Assert.Equal("0", s.txtChallanNo.Text);
            });
        }

        [Fact]
        public void Item_lookup_fills_the_item_its_last_discount_and_the_quantities_sold_to_the_customer()
        {
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Party_Type, Int_OrgId, Int_Dflag) values ('D''S-1', 'D''Souza Stores', 'Customer', 1, 0)");
            // The party's own sale carries a 7% discount and quantity 4, which the lookup must
            // find through the quoted code.
            App.Sql("insert into SaleDtls (Sale_Bill_No, Vc_PartyCode, Item_Code, Qty, DisPer, DisAmt, Org_Code) values ('7', 'D''S-1', 1, 4, 7, 0, 1)");
            OnScreen(s =>
            {
                PickCustomer(s, "ravi");
                // 'x1' matches X100 by part of its model no.
                s.txtItemModuleNo.Text = "x1";
                Enter(s.txtItemModuleNo);
                Pick();
                // Rate and tax come from the item master, quantity defaults to 1, and Dis % takes
                // the 10 from C-1's earlier sale.
                Assert.Equal(("1", "Phone X", "8517", "118.00", "18.00", "1", "10.00"),
                    (s.txtItemCode.Text, s.txtItemName.Text, s.txthsnno.Text, s.txtMRate.Text, s.txtStax.Text, s.txtQty.Text, s.txtDisPer.Text));
                // b2b is the 3 sold on bill 5, b2c the 2 on retail bill 6, and the total is their
                // sum, 5.00.
                Assert.Equal((3m, 2m, "5.00"), (decimal.Parse(s.txtb2bqty.Text), decimal.Parse(s.txtb2cqty.Text), s.txtb2bctotqty.Text));
                // A party code holding a quote.
                PickCustomer(s, "souza");
                Enter(s.txtItemModuleNo);
                Pick();
                // The second customer's own sale supplies discount 7 and total 4, and no message
                // appears.
                Assert.Equal(("D'S-1", "7.00", "4.00"), (s.TxtCustCode.Text, s.txtDisPer.Text, s.txtb2bctotqty.Text));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Rate_and_discounts_give_the_line_total_in_both_GST_modes()
        {
            OnScreen(s =>
            {
                s.txtQty.Text = "2"; s.txtMRate.Text = "100"; s.txtStax.Text = "18";
                // Enter in the rate gives 2 × 100 = 200 in both the total and the sale rate.
                Enter(s.txtMRate);
                Assert.Equal(("200.00", "200.00"), (F<TextBox>(s, "txtTotal").Text, s.txtSaleRate.Text));
                s.txtDisPer.Text = "10"; s.txtDisAmt.Text = "5";
                // 10% and then 5%: 200 × 0.9 × 0.95 = 171.
                Enter(s.txtDisPer);
                Assert.Equal(171m, decimal.Parse(F<TextBox>(s, "txtTotal").Text));
                // Including GST takes tax out of the rate, 118 / 1.18 = 100; these two results are
                // shown unformatted.
                F<ComboBox>(s, "cmbGstInc").SelectedItem = "Including GST";
                s.txtQty.Text = "1"; s.txtMRate.Text = "118";
                Enter(s.txtMRate);
                Assert.Equal(("100", "100"), (F<TextBox>(s, "txtTotal").Text, s.txtSaleRate.Text));
            });
        }

        [Fact]
        public void Lines_are_added_replaced_and_removed_with_the_totals_following()
        {
            OnScreen(s =>
            {
                AddLine(s, "2", "100", "10", "5");
                // 171 plus 18% GST of 30.78 (CGST 15.39) is 201.78, rounded to 202 with a round
                // off of 0.22.
                Assert.Equal(("171.00", "30.78", "15.39", "202.00", "0.22"),
                    (s.txtTotalAmount.Text, s.txtTotGst.Text, F<TextBox>(s, "txtCGST").Text, s.txtGrandTotal.Text, s.txtRoundOff.Text));
                AddLine(s, "1", "100", "0", null);
                // The blank second discount shows as 0.00 in sub-item 9. The bill becomes 171 +
                // 30.78 + 100 + 18 = 319.78, rounded to 320.
                Assert.Equal((2, "0.00", "320.00"), (s.LV.Items.Count, s.LV.Items[1].SubItems[9].Text, s.txtGrandTotal.Text));
                s.LV.Items[0].Selected = true;
                // Double-click loads the first line back, with quantity 2 and total 171.00.
                App.Raise(s.LV, "DoubleClick", EventArgs.Empty);
                Assert.Equal(("2", "171.00"), (s.txtQty.Text, F<TextBox>(s, "txtTotal").Text));
                s.txtQty.Text = "1";
                Enter(s.txtMRate);
                Enter(F<TextBox>(s, "txtTotal"));
                // The asserted 236 is two 100 lines at 18% each. So the edited line is replaced,
                // and at quantity 1 its total is 100 without the discounts.
                Assert.Equal((2, "1", "236.00"), (s.LV.Items.Count, s.LV.Items[0].SubItems[5].Text, s.txtGrandTotal.Text));
                s.LV.Items[0].Selected = true;
                // Ctrl+D drops the selected line, leaving the single 100 line: 18 GST and a 118
                // total.
                App.Raise(s, "KeyUp", new KeyEventArgs(Keys.D | Keys.Control));
                Assert.Equal((1, "100.00", "18.00", "118.00"), (s.LV.Items.Count, s.txtTotalAmount.Text, s.txtTotGst.Text, s.txtGrandTotal.Text));
            });
        }

        [Fact]
        public void Save_writes_the_return_shows_its_number_and_prints_it()
        {
            OnScreen(s =>
            {
                PickCustomer(s, "ravi");
                AddLine(s, "2", "100", "10", "5");
                // Answers: OK to the saved notice and Yes to print, so the report opens.
                s.btnSave.PerformClick();
                string saved = Ui.Messages[0];
                Assert.StartsWith("Sale Return Saved Successfully. Bill No:", saved);
                Assert.Equal("Are you sure to Print this Sale Return ?", Ui.Messages[1]);
                // The new return number follows the colon.
                string no = saved.Split(':')[1];
                // Grand total 202 with a 0.22 round off, as in the lines test; Direct mode stores
                // challan "0".
                Assert.Equal(new object[] { "C-1", 202m, 0.22m, "Direct", "0" }, Row("select Cust_Code, Grand_Total, Round_Off, Bill_Mode, Challan_No from SaleReturn where Org_Code = 1 and Sale_Bill_No = '" + no + "'"));
                Assert.Equal(new object[] { "X100", 2m, 171m }, Row("select Item_Model_No, Qty, Total from SaleDtlsReturn where Sale_Bill_No = '" + no + "'"));
                // Single, because exactly one viewer is open: the one this save opened.
                string page = Application.OpenForms.OfType<frm_Report>().Single().rptview.Text;
                Assert.Contains("rpt_SaleReturnPrint", page);
                Assert.Contains("{SaleReturn.Sale_Bill_No}='" + no + "' and {SaleReturn.Org_Code}=1", page);
                // The screen is cleared for the next return.
                Assert.Equal((0, "", "&Save"), (s.LV.Items.Count, s.txtEstimateNo.Text, s.btnSave.Text));
            }, DialogResult.OK, DialogResult.Yes);
        }

        [Fact]
        public void Bills_are_numbered_per_organisation_and_a_typed_customer_becomes_a_new_party()
        {
            // Organisation 2's return 50 must not affect organisation 1's numbering.
            App.Sql("insert into SaleReturn (Sale_Bill_No, Cust_Code, Org_Code) values ('50', 'X', 2)");
            OnScreen(s =>
            {
                // Organisation 1's highest number so far, cast to int so that the max is numeric;
                // the save must get this plus one.
                string last = Scalar("select isnull(max(cast(Sale_Bill_No as int)), 0) from SaleReturn where Org_Code = 1");
                // A name with no code, so the save adds it as a customer party with this mobile.
                s.txtCustomerName.Text = "Walk In"; s.txtMobileNo.Text = "777";
                AddLine(s, "1", "100");
                s.btnSave.PerformClick();
                Assert.Equal("Sale Return Saved Successfully. Bill No:" + (int.Parse(last) + 1), Ui.Messages[0]);
                string code = Scalar("select LedgCode from Mst_Party where Vc_PartyName = 'Walk In' and Vc_MobNo = '777' and Party_Type = 'Customer' and Int_OrgId = 1");
                // The return points at the newly made party.
                Assert.Equal(code, Scalar("select Cust_Code from SaleReturn where Org_Code = 1 and Sale_Bill_No = '" + (int.Parse(last) + 1) + "'"));
                // Answering No to printing opens no viewer.
                Assert.Empty(Application.OpenForms.OfType<frm_Report>());
            }, DialogResult.OK, DialogResult.No);
        }

        [Fact]
        public void View_loads_a_saved_return_and_Update_rewrites_it_moving_the_due_by_the_change()
        {
            OnScreen(s =>
            {
                Load900(s);
                Assert.False(s.pnlEdit.Visible);
                // Loading 900 hides the search panel, switches to Update and shows its one line
                // and 118.00 total.
                Assert.Equal(("&Update", "900", "Ravi Traders", 1, "118.00"), (s.btnSave.Text, s.txtEstimateNo.Text, s.txtCustomerName.Text, s.LV.Items.Count, s.txtGrandTotal.Text));
                // Adds a second 100 line, raising the total to 236.
                AddLine(s, "1", "100");
                s.btnSave.PerformClick();
                Assert.Equal("Sale Return Updated Successfully. Bill No:900", Ui.Messages[0]);
                // The due moves by the change in total: 50 + (236 − 118) = 168.
                Assert.Equal(new object[] { 236m, 168m }, Row("select Grand_Total, Due_Amount from SaleReturn where Sale_Bill_No = '900'"));
                // Update rewrites the details, which now hold two lines.
                Assert.Equal("2", Scalar("select count(*) from SaleDtlsReturn where Sale_Bill_No = '900'"));
            }, DialogResult.OK, DialogResult.No);
        }

        [Fact]
        public void Save_refuses_blank_fields_a_zero_total_no_lines_and_users_without_rights()
        {
            // Counted so the end can show that none of the refused saves wrote a return.
            string count = Scalar("select count(*) from SaleReturn");
            OnScreen(s =>
            {
                // The checks run in order: customer, grand total, lines, then the parse of the
                // grand total and the rights.
                s.btnSave.PerformClick();
                Assert.Equal("Customer Name Is Mandatory. So Can't Be Left Blank", Ui.Messages.Last());
                s.txtCustomerName.Text = "Ravi Traders";
                s.btnSave.PerformClick();
                Assert.Equal("Grand Total Can't Be a Zero or Negative Value", Ui.Messages.Last());
                s.txtGrandTotal.Text = "10";
                s.btnSave.PerformClick();
                Assert.Equal("Add Items To Listview..", Ui.Messages.Last());
                AddLine(s, "1", "100");
                // A grand total that is not a number stops the save with the parse error's
                // message.
                s.txtGrandTotal.Text = "1l8";
                s.btnSave.PerformClick();
                Assert.Equal("Input string was not in a correct format.", Ui.Messages.Last());
                // User '1' with only R on Sale Return is refused a new save.
                App.Sql("insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Sale Return', 'R')");
                try
                {
                    AddLine(s, "1", "100");
                    s.btnSave.PerformClick();
                    Assert.Equal("You are not authenticated to perform this operation", Ui.Messages.Last());
                    // RW still refuses the Update of the loaded return 900.
                    App.Sql("update USER_RIGHTS set Rights = 'RW'");
                    Load900(s);
                    s.btnSave.PerformClick();
                    Assert.Equal("You are not authenticated to perform this operation", Ui.Messages.Last());
                }
                finally { App.Sql("delete from USER_RIGHTS"); }
            });
            // No return was written by any of the refused saves.
            Assert.Equal(count, Scalar("select count(*) from SaleReturn"));
        }
    }
}
