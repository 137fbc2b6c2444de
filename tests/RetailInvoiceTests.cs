/*
 * Drives the retail sale invoice screen end to end through its controls, as a user would, and
 * checks both the screen and the rows it writes to the database. The constructor seeds one item
 * group, one item and one purchase line once per process. Small helpers type into boxes, press
 * Enter and pick from the pop-up list. Open, Customer and AddLine build the steps that SaveBill
 * and Load reuse. Each test opens a fresh screen through F4 on the main form. Dialogs are answered
 * with the DialogResults passed to Ui.Run, and the texts they showed are read back from
 * Ui.Messages.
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
    /// <summary>The retail invoice ("Sale Invoice B2C", F4) as a user works it.</summary>
    public class RetailInvoiceTests : IClassFixture<App>
    {
        /// <summary>
        /// The shared fixture from IClassFixture, so every test of the class drives the same main
        /// form and database.
        /// </summary>
        readonly App app;
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so the seed rows are guarded by
        /// this static flag rather than an instance field; without it every test would insert
        /// another RX-100.
        /// </summary>
        static bool seeded;

        public RetailInvoiceTests(App app)
        {
            this.app = app;
            // After the first instance this returns at once, so later tests see the seed rows
            // (plus whatever earlier tests saved) and never a second copy.
            if (seeded) return;
            seeded = true;
            // Every later insert selects Group_Id from MST_ITEM_GROUP, so this group row must come
            // first.
            App.Sql("insert into MST_ITEM_GROUP (Group_Name, Org_Code) values ('Phones', 1)");
            // Seeds item RX-100 with sale price 100, purchase price 80, 18 percent tax and '120'
            // as its Article_No. The tests below expect those numbers: 2 × 100 = 200 before tax
            // and 236 after.
            App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Category_Name, Sale_Price, Pur_Price, Sale_Tax, Article_No, Cur_Stock, Min_Stock, Group_Id, Org_Code) select 'RX-100', 'Retail Phone', '8517', 'Mobile', 100, 80, 18, '120', 5, 1, Group_Id, 1 from MST_ITEM_GROUP");
            // The last-purchase discounts (10 percent, then 5) that the item lookup copies in.
            // They turn the purchase rate 80 into 80 × 0.9 × 0.95 = 68.40, the rate the profit
            // figures use.
            App.Sql("insert into PurchaseDtls (Purbill_No, Item_Code, DisPer, DisAmt, Org_Code) select 'P1', Item_Code, 10, 5, 1 from MST_ITEM_MASTER");
        }

        /// <summary>
        /// Runs a scalar query and returns the result as a string, so the asserts compare formatted
        /// text such as "0.00" rather than numbers.
        /// </summary>
        static string Q(string sql) => new clsConnection().ExecuteScalar(sql);

        /// <summary>
        /// Turns the first row of the first table into strings with Convert.ToString, which gives
        /// "" for DBNull. A query that returns no rows fails on Rows[0].
        /// </summary>
        static string[] Row(string sql) => new clsConnection().FillDataSet(sql).Tables[0].Rows[0].ItemArray.Select(Convert.ToString).ToArray();

        /// <summary>
        /// Simulates the Enter key by raising KeyPress with character 13, which is what fires the
        /// screen's lookups and calculations.
        /// </summary>
        static void Enter(Control c) => App.Raise(c, "KeyPress", new KeyPressEventArgs((char)13));

        /// <summary>
        /// Reads a control that the form does not expose publicly, by name, through App.Field.
        /// </summary>
        static T F<T>(Frm_RetailInvoice s, string name) => App.Field<T>(s, name);

        /// <summary>Picks a row of the pick-list the screen just showed, with Enter.</summary>
        static void Pick(int row = 0)
        {
            // Uses the last visible pick-list, because earlier lookups may leave hidden ones open.
            // If none is visible, Last throws.
            EditSidedisplay pop = Application.OpenForms.OfType<EditSidedisplay>().Last(f => f.Visible);
            pop.LV.Items[row].Selected = true;
            // Selecting a row alone does nothing; the Enter key on the list is what hands the
            // chosen row back to the screen.
            Enter(pop.LV);
        }

        Frm_RetailInvoice Open()
        {
            // Closes a screen left over from an earlier test first, so F4 always gives a newly
            // opened bill.
            if (clsConnection.RetailsINV.isOpened) F<Button>(clsConnection.RetailsINV, "btnClose").PerformClick();
            // F4 on the main form is the shortcut that opens the screen, which is then reached
            // through the static clsConnection.RetailsINV.
            App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F4));
            return clsConnection.RetailsINV;
        }

        /// <summary>
        /// Typing a name and pressing Enter shows the matching customers; Pick then takes the first
        /// match.
        /// </summary>
        static void Customer(Frm_RetailInvoice s, string name)
        {
            s.txtCustomerName.Text = name;
            Enter(s.txtCustomerName);
            Pick();
        }

        static void AddLine(Frm_RetailInvoice s, string qty)
        {
            // "RX" matches the seeded RX-100, which Pick takes as the first row, filling rate, tax
            // and purchase fields.
            s.txtItemModuleNo.Text = "RX";
            Enter(s.txtItemModuleNo);
            Pick();
            s.txtQty.Text = qty;
            // Enter in the rate box works out the line total and profit from the quantity just
            // typed.
            Enter(s.txtMRate);
            // Enter in the total box adds the worked-out line to the list, or replaces the line
            // that was double-clicked.
            Enter(F<TextBox>(s, "txtTotal"));
        }

        /// <summary>A new bill for the customer, saved through the screen (print declined); its number.</summary>
        string SaveBill(string customer, string mode = "Cash", string advance = "0")
        {
            // Declared outside the lambda so the second Ui.Run can click Save on the same screen.
            Frm_RetailInvoice s = null;
            Ui.Run(() =>
            {
                s = Open();
                s.txtCustomerName.Text = customer;
                // Picks from the lookup only when the party already exists. Otherwise the name is
                // left typed, and saving creates a new customer.
                if (Q("select count(*) from Mst_Party where Vc_PartyName='" + customer + "'") != "0") Customer(s, customer);
                s.cmbACtype.Text = mode;
                s.txtAdvance.Text = advance;
                AddLine(s, "2");
            });
            // OK answers the "saved" message and No declines the print prompt that follows it.
            Ui.Run(() => s.btnSave.PerformClick(), DialogResult.OK, DialogResult.No);
            Assert.StartsWith("Sale Invoice Saved Successfully:", Ui.Messages[0]);
            // The message reads "Sale Invoice Saved Successfully:<number>", so the part after the
            // colon is the new bill number.
            return Ui.Messages[0].Split(':')[1];
        }

        /// <summary>Opens the screen and loads a saved bill through View and the search pick-list.</summary>
        Frm_RetailInvoice Load(string bill)
        {
            // View opens the edit panel. Enter in its search box lists matching bills, and Pick
            // loads the first into the screen.
            Frm_RetailInvoice s = Open();
            F<Button>(s, "btnView").PerformClick();
            Assert.True(s.pnlEdit.Visible);
            TextBox search = F<TextBox>(s, "txtSearchEstNo");
            search.Text = bill;
            Enter(search);
            Pick();
            return s;
        }

        /// <summary>
        /// The last sale bill shown comes from the Sale table, which is why S-7 is inserted before
        /// the screen opens.
        /// </summary>
        [Fact]
        public void F4_opens_the_bill_blank_with_the_last_sale_bill_and_the_item_groups_and_Refresh_clears_it()
        {
            App.Sql("insert into Sale (Sale_Bill_No, Sale_Date, Org_Code) values ('S-7', '2026-05-02', 1)");
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                Assert.Equal("Sale Invoice B2C", app.Main.lblFormName.Text);
                Assert.Equal("S-7", F<TextBox>(s, "txtsoudano").Text);
                Assert.Equal("Phones", F<ComboBox>(s, "cmbGroup").Text);
                // Defaults on a blank bill: Cash account, GST bill, Excluding GST, Direct mode,
                // challan "0", and the button reading &Save rather than &Update.
                Assert.Equal(new[] { "Cash", "GST", "Excluding GST", "Direct", "0", "&Save" },
                    new[] { s.cmbACtype.Text, s.cmbBillType.Text, F<ComboBox>(s, "cmbGstInc").Text, s.cmbbillmode.Text, s.txtChallanNo.Text, s.btnSave.Text });
                Assert.Equal(DateTime.Today, s.EstimateDate.Value.Date);
                // Delete and Print stay disabled until a saved bill is loaded.
                Assert.False(s.btnDelete.Enabled || s.btnPrint.Enabled);
                s.txtCustomerName.Text = "Someone";
                AddLine(s, "1");
                s.LV.Items[0].Selected = true;
                // Double-clicking a line loads it back into the entry boxes for editing, before
                // Refresh is pressed.
                App.Raise(s.LV, "DoubleClick", EventArgs.Empty);
                F<Button>(s, "btnRefresh").PerformClick();
                Assert.Equal("", s.txtCustomerName.Text);
                Assert.Empty(s.LV.Items.Cast<ListViewItem>());
                // A line added after Refresh lands as the only row, so Refresh has also dropped
                // the double-clicked line rather than leaving it to be replaced.
                AddLine(s, "1");
                Assert.Single(s.LV.Items.Cast<ListViewItem>());
                // No message at all was raised during these steps.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Customer_lookup_fills_the_customer_and_brings_the_credit_left_on_the_last_bill()
        {
            // Seeds a customer whose name the lookup below finds from the lower-case fragment
            // "asha".
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) values ('C-1', 'Asha Traders', 'Market Road', '98450', '29ABCDE', 'Customer', 1, 0)");
            string bill = SaveBill("Asha Traders", "Credit", "300");
            // A credit bill of 236 with an advance of 300 is saved with a due of 236 − 300 = −64.
            Assert.Equal("-64.00", Q("select Due_Amount from RETAIL where Sale_Bill_No='" + bill + "'"));
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                Customer(s, "asha");
                // The −64 due on the last bill appears as previous balance 64.00, next to that
                // bill's number.
                Assert.Equal(new[] { "C-1", "Asha Traders", "Market Road", "98450", "29ABCDE", "64.00", bill },
                    new[] { s.TxtCustCode.Text, s.txtCustomerName.Text, s.txtAddress.Text, s.txtMobileNo.Text, s.txtGSTN.Text, s.txtPreviewsOB.Text, s.txtPreInvNo.Text });
            });
        }

        [Fact]
        public void Item_lookup_fills_the_line_with_the_last_purchase_discounts()
        {
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                // "phone" is not part of the model number, so this also shows the lookup matching
                // on the item name.
                s.txtItemModuleNo.Text = "phone";
                Enter(s.txtItemModuleNo);
                Pick();
                // Quantity defaults to 1; the purchase discounts 10 and 5 come from PurchaseDtls,
                // the stock 5 and 1 from the item, and the last box from Article_No.
                Assert.Equal(new[] { "RX-100", "Retail Phone", "8517", "1", "100.00", "80.00", "18.00", "10.00", "5.00", "5.00", "1.00", "120" },
                    new[] { s.txtItemModuleNo.Text, s.txtItemName.Text, s.txthsnno.Text, s.txtQty.Text, s.txtMRate.Text, s.txtPurprice.Text, s.txtStax.Text,
                        s.txtPDisPer.Text, s.txtPSDisPer.Text, s.txtCurStock.Text, s.txtMinStock.Text, s.txtMrp.Text });
            });
        }

        [Fact]
        public void Rate_discount_and_GST_fields_work_out_the_line_and_its_profit_on_Enter()
        {
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                TextBox total = F<TextBox>(s, "txtTotal"), profit = F<TextBox>(s, "txtProfit");
                s.txtItemModuleNo.Text = "RX";
                Enter(s.txtItemModuleNo);
                Pick();
                s.txtQty.Text = "2";
                // Quantity 2 at 100 gives 200. The purchase rate after discounts is 68.40, so the
                // profit is 200 − 2 × 68.40 = 63.20.
                Enter(s.txtMRate);
                Assert.Equal(new[] { "200.00", "68.40", "63.20" }, new[] { total.Text, F<TextBox>(s, "txtIncPurprice").Text, profit.Text });
                s.txtDisPer.Text = "10";
                // A 10 percent discount drops the total to 180, and the profit to 180 − 136.80 =
                // 43.20.
                Enter(s.txtDisPer);
                Assert.Equal(new[] { "180.00", "43.20" }, new[] { total.Text, profit.Text });
                // With Including GST, Enter in the tax box takes the tax out of the price: 200 /
                // 1.18 = 169.49.
                F<ComboBox>(s, "cmbGstInc").Text = "Including GST";
                s.txtDisPer.Text = "0";
                Enter(s.txtStax);
                Assert.Equal(new[] { "169.49", "63.20", "80.00" }, new[] { total.Text, profit.Text, F<TextBox>(s, "txtIncBeferPurprice").Text });
            });
        }

        [Fact]
        public void Discount_and_GST_fields_calculate_nothing_without_a_GST_mode()
        {
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                // No GST mode is chosen, so the calculations refuse to run.
                F<ComboBox>(s, "cmbGstInc").SelectedIndex = -1;
                s.txtQty.Text = "2";
                s.txtMRate.Text = "100";
                s.txtStax.Text = "18";
                s.txtPurprice.Text = "80";
                foreach (TextBox field in new[] { s.txtDisPer, s.txtStax })
                    Enter(field);
                Assert.Equal("", F<TextBox>(s, "txtTotal").Text);
                // Each of the two Enter presses shows the same warning, and the total stays blank.
                Assert.Equal(new[] { "GST Mode Is Mandatory. So Can't Be Left Blank", "GST Mode Is Mandatory. So Can't Be Left Blank" }, Ui.Messages);
            });
        }

        [Fact]
        public void Total_adds_the_line_or_replaces_the_double_clicked_one_and_works_out_the_bill_totals_GST_or_IGST()
        {
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                // Two lines of quantity 2 and 1 give 300 before tax. 18 percent of that is 54,
                // shown as CGST and SGST of 27 each, for a grand total of 354.
                AddLine(s, "2");
                AddLine(s, "1");
                // Column 1 of the second line is skipped. The line shows number 2, quantity 1,
                // total 100, and profit 100 − 68.40 = 31.60.
                Assert.Equal(new[] { "2", "RX-100", "Retail Phone", "8517", "1", "100.00", "100.00", "0.00", "0.00", "18.00", "100.00", "80.00", "68.40", "31.60" },
                    s.LV.Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(x => x.Text).Where((x, i) => i != 1).ToArray());
                // Profit is summed over the lines, 63.20 + 31.60 = 94.80. The item and quantity
                // boxes are emptied after each add.
                Assert.Equal(new[] { "3", "300.00", "54.00", "27.00", "27.00", "94.80", "354.00", "", "" },
                    new[] { s.txtTotalQut.Text, s.txtTotalAmount.Text, s.txtTotGst.Text, F<TextBox>(s, "txtCGST").Text, F<TextBox>(s, "txtSGST").Text, s.txtTotalProfit.Text, s.txtGrandTotal.Text, s.txtItemModuleNo.Text, s.txtQty.Text });
                s.LV.Items[0].Selected = true;
                App.Raise(s.LV, "DoubleClick", EventArgs.Empty);
                Assert.Equal(new[] { "2", "80.00" }, new[] { s.txtQty.Text, s.txtPurprice.Text });
                // The line is deselected before the re-add, so the replacement below depends on
                // the earlier double-click and not on the current selection.
                s.LV.Items[0].Selected = false;
                s.txtQty.Text = "3";
                Enter(s.txtMRate);
                // The count stays at 2, so the first line was replaced rather than a third one
                // added.
                Enter(F<TextBox>(s, "txtTotal"));
                Assert.Equal(2, s.LV.Items.Count);
                Assert.Equal(new[] { "3", "300.00", "68.40", "94.80" }, new[] { 5, 11, 13, 14 }.Select(i => s.LV.Items[0].SubItems[i].Text));
                // The new total before tax is 300 + 100 = 400, and 400 × 1.18 = 472.
                Assert.Equal("472.00", s.txtGrandTotal.Text);
                // Once IGST is chosen, the whole tax goes into one IGST amount instead of a CGST
                // and SGST split.
                s.cmbBillType.Text = "IGST";
                AddLine(s, "1");
                // Totals of 500 give IGST 90 and a grand total of 590. Profit is 94.80 + 31.60 +
                // 31.60 = 158.
                Assert.Equal(new[] { "90.00", "590.00", "158.00" }, new[] { s.txtIGSTAmount.Text, s.txtGrandTotal.Text, s.txtTotalProfit.Text });
            });
        }

        [Fact]
        public void Enter_in_a_blank_challan_no_loads_a_challan_of_the_customer_and_the_bill_saves_with_its_purchase_prices_and_profit()
        {
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Party_Type, Int_OrgId, Int_Dflag) values ('C-3', 'Challan Buyer', 'Customer', 1, 0)");
            // Challan CH-9 belongs to customer C-3 in organisation 1, with a grand total of
            // 201.78.
            App.Sql("insert into SaleChallan (Sale_Bill_No, Sale_Date, Vc_PartyCode, Bill_Type, Grand_Total, Other_Charges, Org_Code, Dflag) values ('CH-9', '2026-12-01', 'C-3', 'GST', 201.78, 0, 1, 0)");
            App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Category_Name, Sale_Price, Pur_Price, Sale_Tax, Article_No, Cur_Stock, Min_Stock, Group_Id, Org_Code) select 'CX-200', 'Challan Set', '8517', 'Mobile', 100, 80, 18, '120', 5, 1, Group_Id, 1 from MST_ITEM_GROUP");
            App.Sql("insert into PurchaseDtls (Purbill_No, Item_Code, DisPer, DisAmt, Org_Code) select 'P1', Item_Code, 10, 5, 1 from MST_ITEM_MASTER where Item_ModelNo='CX-200'");
            App.Sql("insert into SaleDtlsChallan (Sale_Bill_No, Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Sale_Price, DisPer, DisAmt, Pur_Tax_Per, Total, Org_Code) select 'CH-9', Item_Code, 'CX-200', '8517', 2, 100, 200, 10, 5, 18, 171, 1 from MST_ITEM_MASTER where Item_ModelNo='CX-200'");
            // Another organisation's challan of the same number.
            App.Sql("insert into SaleChallan (Sale_Bill_No, Vc_PartyCode, Grand_Total, Org_Code, Dflag) values ('CH-9', 'C-3', 999, 2, 0)");
            // Only one line must load, so the organisation-2 challan line with quantity 5 must be
            // left out of the loaded challan.
            App.Sql("insert into SaleDtlsChallan (Sale_Bill_No, Item_Code, Qty, Sale_Price, Total, Org_Code) select 'CH-9', Item_Code, 5, 100, 500, 2 from MST_ITEM_MASTER where Item_ModelNo='CX-200'");
            Frm_RetailInvoice s = null;
            Ui.Run(() =>
            {
                s = Open();
                Customer(s, "Challan Buyer");
                // Emptying the challan box and pressing Enter lists the customer's challans
                // instead of looking up a number.
                s.txtChallanNo.Text = "";
                Enter(s.txtChallanNo);
                Pick();
                Assert.Single(s.LV.Items);
                // The grand total 201.78 is shown as 202.00. The line keeps its total of 171 and
                // gets purchase rate 80, rate after discount 68.40, and profit 171 − 2 × 68.40 =
                // 34.20.
                Assert.Equal(new[] { "CH-9", "Challan Buyer", "202.00", "171.00", "80.00", "68.40", "34.20", "34.20" },
                    new[] { s.txtChallanNo.Text, s.txtCustomerName.Text, s.txtGrandTotal.Text, s.LV.Items[0].SubItems[11].Text, s.LV.Items[0].SubItems[12].Text, s.LV.Items[0].SubItems[13].Text, s.LV.Items[0].SubItems[14].Text, s.txtTotalProfit.Text });
            });
            Ui.Run(() => s.btnSave.PerformClick(), DialogResult.OK, DialogResult.No);
            string bill = Ui.Messages[0].Split(':')[1];
            // The saved bill keeps the challan number and the same purchase rates and profit in
            // both the header and the detail row.
            Assert.Equal(new[] { "CH-9", "202.00", "34.20", "2.00", "80.00", "68.40", "34.20" },
                Row("select R.Challan_No, R.Grand_Total, R.TotalActualProfitAmt, D.Qty, D.PurRate, D.ActualPurRate, D.ActualProfitAmt from RETAIL R, RETAILDtls D where D.Sale_Bill_No=R.Sale_Bill_No and R.Sale_Bill_No='" + bill + "'"));
        }

        [Fact]
        public void Same_as_customer_box_copies_the_customer_into_the_consignee_and_unticked_clears_it()
        {
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                s.txtCustomerName.Text = "Ravi";
                s.txtAddress.Text = "Hill Street";
                s.txtMobileNo.Text = "99001";
                CheckBox box = F<CheckBox>(s, "ckbox");
                // Ticking the box copies name, address and phone into the consignee boxes straight
                // away, with no Enter needed.
                box.Checked = true;
                Assert.Equal(new[] { "Ravi", "Hill Street", "99001" }, new[] { s.txtConsinerName.Text, s.txtConsinerAddress.Text, s.txtConsinerPh.Text });
                // Unticking clears all three, even if they were typed by hand.
                box.Checked = false;
                Assert.Equal(new[] { "", "", "" }, new[] { s.txtConsinerName.Text, s.txtConsinerAddress.Text, s.txtConsinerPh.Text });
            });
        }

        [Fact]
        public void Save_writes_the_bill_with_a_new_customer_offers_the_print_and_clears_the_screen()
        {
            Frm_RetailInvoice s = null;
            Ui.Run(() =>
            {
                s = Open();
                s.txtCustomerName.Text = "Walk In Ravi";
                s.txtAddress.Text = "Hill Street";
                s.txtMobileNo.Text = "99001";
                s.txtEmail.Text = "ravi@mail";
                s.txtGSTN.Text = "29RAVI";
                AddLine(s, "2");
            });
            Ui.Run(() => s.btnSave.PerformClick(), DialogResult.OK, DialogResult.No);
            // The second message is the print prompt that the No in Ui.Run declined.
            Assert.Equal("Are you sure to Print this Sale Invoice ?", Ui.Messages[1]);
            string bill = Ui.Messages[0].Split(':')[1];
            // Bill numbers are five digits.
            Assert.Matches("^\\d{5}$", bill);
            // The customer was not in Mst_Party, so Save created it as a Customer, and its new
            // code is read back here.
            string code = Q("select LedgCode from Mst_Party where Vc_PartyName='Walk In Ravi' and Party_Type='Customer' and Vc_MobNo='99001'");
            // Cash with no advance leaves a due of 0. The email box is stored in TransfortName and
            // the GSTN box in PlaceOfSupply.
            Assert.Equal(new[] { code, "2.00", "236.00", "0.00", "Cash", "Walk In Ravi", "Hill Street", "99001", "ravi@mail", "29RAVI", "63.20" },
                Row("select Vc_PartyCode, Total_Qty, Grand_Total, Due_Amount, ACType, ConsinerName, ConsinerAddress, ConsinerPhone, TransfortName, PlaceOfSupply, TotalActualProfitAmt from RETAIL where Sale_Bill_No='" + bill + "'"));
            Assert.Equal(new[] { code, "RX-100", "8517", "2.00", "100.00", "18.00", "200.00", "80.00", "68.40", "63.20" },
                Row("select Vc_PartyCode, Item_Model_No, Hsn_Code, Qty, Pur_Price, Pur_Tax_Per, Total, PurRate, ActualPurRate, ActualProfitAmt from RETAILDtls where Org_Code=1 and Sale_Bill_No='" + bill + "'"));
            // After the save the screen is emptied and back in new-bill mode.
            Assert.Equal(new[] { "", "0", "&Save" }, new[] { s.txtCustomerName.Text, s.LV.Items.Count.ToString(), s.btnSave.Text });
        }

        [Theory]
        [InlineData("Cash", "0.00")]
        [InlineData("Credit", "136.00")]
        public void Save_keeps_no_due_on_a_cash_bill_and_the_total_less_the_advance_otherwise(string mode, string due)
        {
            // A fresh customer name per case keeps either case from meeting an earlier credit. On
            // Credit the due is 236 − 100 = 136; on Cash it is 0.
            string bill = SaveBill("Mode " + mode, mode, "100");
            Assert.Equal(due, Q("select Due_Amount from RETAIL where Sale_Bill_No='" + bill + "'"));
        }

        [Fact]
        public void Save_takes_the_credit_of_the_last_bill_off_the_new_one_and_clears_it_on_the_last()
        {
            App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Party_Type, Int_OrgId, Int_Dflag) values ('C-2', 'Meena Stores', 'Customer', 1, 0)");
            // Leaves a due of −64 on Meena Stores.
            string first = SaveBill("Meena Stores", "Credit", "300");
            string second = SaveBill("Meena Stores");
            Assert.Equal("0.00", Q("select Due_Amount from RETAIL where Sale_Bill_No='" + first + "'"));
            // The second bill records the 64 as PreOB and takes it off its own total, 236 − 64 =
            // 172, while the first bill's due is set to 0.
            Assert.Equal(new[] { "64.00", "172.00" }, Row("select PreOB, Grand_Total from RETAIL where Sale_Bill_No='" + second + "'"));
        }

        [Fact]
        public void A_bad_other_amount_is_reported_on_Enter_and_on_Save_and_the_failed_save_keeps_the_last_bill_s_credit()
        {
            // The customer does not exist yet, so this save also creates it, with a due of −64.
            string first = SaveBill("Bad Amount Buyer", "Credit", "300");
            Frm_RetailInvoice s = null;
            Ui.Run(() =>
            {
                s = Open();
                Customer(s, "Bad Amount Buyer");
                AddLine(s, "2");
                // "5.0.0" cannot be parsed as a number.
                s.txtOtherAmount.Text = "5.0.0";
                AddLine(s, "1");
                s.btnSave.PerformClick();
            });
            // The second AddLine reports the parse error on Enter, and Save fails in the database
            // on the same text.
            Assert.Equal(2, Ui.Messages.Count);
            Assert.Equal("Input string was not in a correct format.", Ui.Messages[0]);
            Assert.StartsWith("Error converting data type varchar to numeric.", Ui.Messages[1]);
            // The failed save wrote no second bill and left the first bill's −64 due in place.
            Assert.Equal(new[] { "-64.00", "1" }, Row("select Due_Amount, (select count(*) from RETAIL where Vc_PartyCode=R.Vc_PartyCode) from RETAIL R where Sale_Bill_No='" + first + "'"));
        }

        [Fact]
        public void View_finds_a_saved_bill_and_Save_updates_it_moving_the_due_by_the_change()
        {
            // Credit with advance 36 leaves a due of 236 − 36 = 200.
            string bill = SaveBill("Update Customer", "Credit", "36");
            Frm_RetailInvoice s = null;
            Ui.Run(() =>
            {
                s = Load(bill);
                // A loaded bill turns Save into &Update, shows its due of 200, and hides the
                // search panel again.
                Assert.Equal(new[] { bill, "&Update", "Update Customer", "236.00", "200.00", "1", "False" },
                    new[] { s.txtEstimateNo.Text, s.btnSave.Text, s.txtCustomerName.Text, s.txtGrandTotal.Text, s.txtDue2.Text, s.LV.Items.Count.ToString(), s.pnlEdit.Visible.ToString() });
                Assert.True(s.btnDelete.Enabled && s.btnPrint.Enabled);
                AddLine(s, "1");
            });
            Ui.Run(() => s.btnSave.PerformClick(), DialogResult.OK, DialogResult.No);
            Assert.Equal("Sale Invoice Updated Successfully:" + bill, Ui.Messages[0]);
            // The due moves by the change in total: 200 + (354 − 236) = 318. The bill is updated
            // in place, so there is still one header row, now with two lines.
            Assert.Equal(new[] { "354.00", "318.00", "3.00", "1", "2" }, Row("select Grand_Total, Due_Amount, Total_Qty, (select count(*) from RETAIL where Sale_Bill_No='" + bill + "'), (select count(*) from RETAILDtls where Sale_Bill_No='" + bill + "') from RETAIL where Sale_Bill_No='" + bill + "'"));
        }

        [Fact]
        public void Delete_asks_first_then_removes_the_bill_and_its_lines()
        {
            string bill = SaveBill("Delete Customer");
            Frm_RetailInvoice s = null;
            Ui.Run(() => s = Load(bill));
            // No at the confirmation leaves the bill in the database.
            Ui.Run(() => s.btnDelete.PerformClick(), DialogResult.No);
            Assert.Equal(new[] { "Are you sure to Delete this Sale Invoice B2C ?" }, Ui.Messages);
            Assert.Equal("1", Q("select count(*) from RETAIL where Sale_Bill_No='" + bill + "'"));
            // Yes confirms and OK answers the success message, after which the bill and its lines
            // are gone and the screen returns to new-bill mode.
            Ui.Run(() => s.btnDelete.PerformClick(), DialogResult.Yes, DialogResult.OK);
            Assert.Equal("Sale Invoice Deleted Successfully:" + bill, Ui.Messages[1]);
            Assert.Equal(new[] { "0", "0" }, Row("select (select count(*) from RETAIL where Sale_Bill_No='" + bill + "'), (select count(*) from RETAILDtls where Sale_Bill_No='" + bill + "')"));
            Assert.Equal(new[] { "&Save", "" }, new[] { s.btnSave.Text, s.txtEstimateNo.Text });
        }

        [Theory]
        [InlineData(DialogResult.Yes, "rpt_Retails_Quavoro", "  Printtype = Duplicate\r\n")]
        [InlineData(DialogResult.No, "RPT_SaleInvoice_A5_B2C_Quavoro", "Parameters: none\r\n")]
        public void Print_asks_A4_or_A5_and_shows_the_bill_in_that_report(DialogResult a4, string report, string parameters)
        {
            // Yes on the A4 question opens one report with a Printtype parameter; No opens the A5
            // report with no parameters.
            string bill = SaveBill("Print Customer");
            Frm_RetailInvoice s = null;
            Ui.Run(() =>
            {
                s = Load(bill);
                // The print type chosen here reaches the A4 report as its Printtype parameter.
                F<ComboBox>(s, "cmbPrintType").Text = "Duplicate";
            });
            // Yes agrees to print, and the second answer decides between A4 and A5.
            Ui.Run(() => s.btnPrint.PerformClick(), DialogResult.Yes, a4);
            Assert.Equal(new[] { "Are you sure to Print this Sale Invoice ?", "Do you Want to Print A4 Size?" }, Ui.Messages);
            Ui.Run(() =>
            {
                frm_Report viewer = Application.OpenForms.OfType<frm_Report>().Last();
                string text = viewer.rptview.Text;
                viewer.Close();
                app.Main.WindowState = FormWindowState.Normal;
                // Both reports are filtered to the bill number and organisation 1.
                Assert.StartsWith("Report: " + report + "\r\nSelection formula: {RETAIL.Sale_Bill_No}='" + bill + "' and {RETAIL.Org_Code}=1\r\n", text);
                Assert.Contains(parameters, text);
            });
        }

        [Fact]
        public void Save_refuses_a_bill_without_customer_without_total_or_without_lines()
        {
            // The number of bills is recorded before the attempts, to show afterwards that none
            // was added.
            string bills = Q("select count(*) from RETAIL");
            Ui.Run(() =>
            {
                Frm_RetailInvoice s = Open();
                AddLine(s, "1");
                // A line is present, but there is no customer name.
                s.btnSave.PerformClick();
                F<Button>(s, "btnRefresh").PerformClick();
                s.txtCustomerName.Text = "Nobody";
                // Refresh removed the line, so there is a customer but the grand total is zero.
                s.btnSave.PerformClick();
                s.txtGrandTotal.Text = "10";
                // With a grand total of 10 typed in but no lines, the list check is the one that
                // fails.
                s.btnSave.PerformClick();
            });
            Assert.Equal(new[] { "Customer Name Is Mandatory. So Can't Be Left Blank", "Grand Total Can't Be a Zero or Negative Value", "Add Items To Listview.." }, Ui.Messages);
            // No bill was written and the typed name never became a party.
            Assert.Equal(new[] { bills, "0" }, Row("select (select count(*) from RETAIL), (select count(*) from Mst_Party where Vc_PartyName='Nobody')"));
        }

        [Fact]
        public void Rights_stop_read_only_users_saving_read_write_users_updating_and_all_but_full_users_deleting()
        {
            string bill = SaveBill("Rights Customer");
            string denied = "You are not authenticated to perform this operation";
            // Replaces every rights row with a single one for the screen, so only the given
            // letters apply.
            Action<string> rights = r => App.Sql("delete from USER_RIGHTS; insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Sale Invoice B2C', '" + r + "')");
            try
            {
                Frm_RetailInvoice s = null;
                // With R only, saving a new bill is refused.
                rights("R");
                Ui.Run(() =>
                {
                    s = Open();
                    s.txtCustomerName.Text = "Rights Customer";
                    AddLine(s, "1");
                    s.btnSave.PerformClick();
                });
                Assert.Equal(new[] { denied }, Ui.Messages);
                // With RW, a new bill could be saved, but updating the loaded one is refused.
                rights("RW");
                Ui.Run(() =>
                {
                    s = Load(bill);
                    AddLine(s, "1");
                    s.btnSave.PerformClick();
                });
                Assert.Equal(new[] { denied }, Ui.Messages);
                // With RWU, the delete confirmation still shows, and the delete itself is refused.
                rights("RWU");
                Ui.Run(() => s.btnDelete.PerformClick(), DialogResult.Yes);
                Assert.Equal(new[] { "Are you sure to Delete this Sale Invoice B2C ?", denied }, Ui.Messages);
                // The bill survives all three refusals unchanged: still 236, one bill for the
                // customer, and one line.
                Assert.Equal(new[] { "236.00", "1", "1" }, Row("select Grand_Total, (select count(*) from RETAIL where Vc_PartyCode=R.Vc_PartyCode), (select count(*) from RETAILDtls where Sale_Bill_No=R.Sale_Bill_No) from RETAIL R where Sale_Bill_No='" + bill + "'"));
            }
            finally
            {
                // Clears the rights rows even when an assert fails, because the other tests save,
                // update and delete with no rights row present.
                App.Sql("delete from USER_RIGHTS");
            }
        }
    }
}
