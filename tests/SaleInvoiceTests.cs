/*
 * Drives the Sale Invoice screen end to end through its real event handlers and database. The
 * constructor gives each test a freshly opened screen. Tests fill its fields, reaching non-public
 * controls by name, and raise key and click events. They then check the screen's fields, the
 * message boxes it showed and the rows it wrote. Ui.Run runs each step and takes the answers to
 * the message boxes that step raises, in the order they appear; Ui.Messages then holds those
 * boxes' texts. Line types an item line, SaveNew saves a bill with one such line, and Load finds a
 * saved bill through the View panel and its pop-up list.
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
    /// <summary>The Sale Invoice screen (F5), opened from the main window as a user opens it.</summary>
    public class SaleInvoiceTests : IClassFixture<App>
    {
        /// <summary>
        /// Shared by every test of the class; its Main window is where the F5 key that opens the
        /// screen is raised.
        /// </summary>
        readonly App app;
        /// <summary>
        /// The screen under test, reassigned whenever a test reopens it, so helpers always act on
        /// the current instance.
        /// </summary>
        Frm_Sale_Invoice f;

        public SaleInvoiceTests(App app)
        {
            this.app = app;
            // Seeds only when the group table is empty, so the rows go in once even though xUnit
            // builds a new instance for every test.
            if (Scalar("select count(*) from MST_ITEM_GROUP") == "0")
            {
                App.Sql("insert into MST_ITEM_GROUP (Group_Name, Org_Code) values ('ALL', 1), ('Phones', 1), ('Chargers', 1)");
                // The items point at Group_Id 2 and 3; the model-no test relies on the third group
                // entry listing only C10.
                App.Sql("insert into MST_ITEM_MASTER (Item_ModelNo, Item_Name, Brand_Name, Category_Name, Article_No, Group_Id, Sale_Price, Sale_Tax, Org_Code) values " +
                        "('N95', 'Nokia N95', '8517', 'Mobile', 'A1', 2, 590, 18, 1), ('C10', 'Fast Charger', '8504', 'Charger', 'A2', 3, 100, 28, 1)");
                // Customer C-0001 is the party that the name lookup and the challan test reach by
                // typing 'asha'.
                App.Sql("insert into Mst_Party (LedgCode, Vc_PartyName, Vc_Address, Vc_MobNo, Vc_PanNo, Party_Type, Int_OrgId, Int_Dflag) values ('C-0001', 'Asha Stores', 'MG Road', '98450', '29ABCDE', 'Customer', 1, 0)");
            }
            Ui.Run(() =>
            {
                // Closes a screen left open by an earlier test, so that F5 builds a fresh one with
                // cleared fields.
                if (clsConnection.Saleinv.isOpened) clsConnection.Saleinv.Close();
                // Opens the screen as a user does, through the main window's KeyUp handler, which
                // leaves the instance in clsConnection.Saleinv.
                App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F5));
                f = clsConnection.Saleinv;
            });
        }

        /// <summary>
        /// ExecuteScalar gives the first cell as text, so counts are compared as "0" or "1".
        /// </summary>
        static string Scalar(string sql) => new clsConnection().ExecuteScalar(sql);
        /// <summary>
        /// Gives the first row's values in column order, so whole rows can be compared against
        /// arrays holding decimals and ints.
        /// </summary>
        static object[] Row(string sql) => new clsConnection().FillDataSet(sql).Tables[0].Rows[0].ItemArray;
        /// <summary>
        /// Reads a field of the screen by name, which reaches controls and values that are not
        /// public.
        /// </summary>
        T C<T>(string name) => App.Field<T>(f, name);
        Control X(string name) => C<Control>(name);
        void Click(string name) => C<Button>(name).PerformClick();
        /// <summary>
        /// A carriage return sent as KeyPress is what the screen's handlers treat as Enter.
        /// </summary>
        static void Enter(Control c) => App.Raise(c, "KeyPress", new KeyPressEventArgs('\r'));
        /// <summary>
        /// Shortcut keys go to the form's KeyUp, where Ctrl+D, Ctrl+H and the Alt keys are handled.
        /// </summary>
        void Key(Keys keys) => App.Raise(f, "KeyUp", new KeyEventArgs(keys));
        /// <summary>
        /// Returns the newest visible, undisposed list pop-up, or null when the last action opened
        /// none.
        /// </summary>
        static EditSidedisplay Popup() => Application.OpenForms.OfType<EditSidedisplay>().LastOrDefault(p => p.Visible && !p.IsDisposed);

        static void Pick(int row)
        {
            var p = Popup();
            // Selects the given row and presses Enter in the list, which writes that row back into
            // the screen.
            p.LV.Items[row].Selected = true;
            Enter(p.LV);
        }

        /// <summary>Types one line and commits it with Enter in the total; a total given is typed, not worked out by Enter in the rate.</summary>
        void Line(string code, string hsn, string qty, string rate, string tax, string total = null)
        {
            // The model no is built from the code, so code "1" gives "M1", which the saved detail
            // row later shows.
            f.txtItemCode.Text = code; f.txtItemModuleNo.Text = "M" + code; f.txthsnno.Text = hsn;
            f.txtQty.Text = qty; f.txtMRate.Text = rate; f.txtStax.Text = tax;
            // With no total, Enter in the rate works it out from quantity, rate, discounts and
            // tax. A typed total skips that step, so the first line of the add/replace test is
            // exactly 1000.
            if (total == null) Enter(f.txtMRate); else X("txtTotal").Text = total;
            // Enter in the total adds the line to the list, or replaces the line being edited.
            Enter(X("txtTotal"));
        }

        /// <summary>Saves a bill for a new customer, answers No to printing, gives the bill number.</summary>
        string SaveNew(string customer)
        {
            // Two answers: OK for the saved notice and No for the print question that follows it.
            Ui.Run(() =>
            {
                f.txtCustomerName.Text = customer;
                // 2 × 500 at 18% makes a 1000 taxable line and a 1180 grand total, the figures
                // later tests read back.
                Line("1", "8517", "2", "500", "18");
                f.btnSave.PerformClick();
            }, DialogResult.OK, DialogResult.No);
            Assert.Equal("Are you sure to Print this Service Invoice ?", Ui.Messages[1]);
            Assert.StartsWith("Sale Saved Successfully:TLX/2026-2027/", Ui.Messages[0]);
            // The bill number is the text after the colon, starting with the TLX/2026-2027/ prefix
            // asserted above.
            return Ui.Messages[0].Split(':')[1];
        }

        void Load(string search)
        {
            // View shows the search panel; Enter in its search box lists the matching bills and
            // the pick loads the first.
            Click("btnView");
            Assert.True(f.pnlEdit.Visible);
            X("txtSearchEstNo").Text = search;
            Enter(X("txtSearchEstNo"));
            Pick(0);
        }

        [Fact]
        public void Load_shows_the_last_bill_the_groups_and_the_sms_settings_and_Refresh_clears_the_screen()
        {
            // Dated 2027-03-31 and flagged Dflag 1, yet the reopened screen still shows it as the
            // last bill number and date.
            App.Sql("insert into Sale (Sale_Bill_No, Sale_Date, Vc_PartyCode, Org_Code, Dflag) values ('OLD/7', '2027-03-31', 'none', 1, 1)");
            App.Sql("insert into SMSSENDING (URL, USERID, PASSWORD, Limit_SMS, Int_OrgId) values ('http://sms', 'u', 'p', 50, 1)");
            // Two detail rows, so the screen's sms count reads "2".
            App.Sql("insert into SMS_DETAILS (Int_OrgId) values (1), (1)");
            Ui.Run(() =>
            {
                // Closing and reopening makes the screen's load code run again, after the rows
                // above were added.
                f.Close();
                App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.F5));
                f = clsConnection.Saleinv;
                Assert.Equal("OLD/7", X("txtsoudano").Text);
                Assert.Equal(new DateTime(2027, 3, 31).ToString(), X("txtsoudadate").Text);
                Assert.Equal(3, C<ComboBox>("cmbGroup").Items.Count);
                // The field names are used as they stand; the five values mirror the SMSSENDING
                // row and the detail count.
                Assert.Equal(new[] { "http://sms", "u", "p", "50", "2" }, new[] { "URL", "USERID", "PAASWRD", "Limit_SMS", "smscount" }.Select(C<string>));
                f.txtCustomerName.Text = "Someone";
                Line("1", "8517", "1", "500", "18");
                // Forcing Update lets the check below show that Refresh puts the button back to
                // Save.
                f.btnSave.Text = "&Update";
                Click("btnRefresh");
                // Refresh defaults: blank customer, challan "0", Credit account, Excluding GST and
                // bill type GST.
                Assert.Equal(new[] { "", "0", "&Save", "Credit", "Excluding GST", "GST" }, new[] { f.txtCustomerName.Text, f.txtChallanNo.Text, f.btnSave.Text, f.cmbACtype.Text, C<ComboBox>("cmbGstInc").Text, f.cmbBillType.Text });
                Assert.Empty(f.LV.Items);
            });
        }

        [Fact]
        public void Enter_in_the_customer_name_picks_a_customer_from_the_list()
        {
            Ui.Run(() =>
            {
                // An unmatched name opens no pop-up and, as the final check shows, no message
                // either.
                f.txtCustomerName.Text = "nobody";
                Enter(f.txtCustomerName);
                Assert.Null(Popup());
                // A lower-case part of the name still finds Asha Stores.
                f.txtCustomerName.Text = "asha";
                Enter(f.txtCustomerName);
                Pick(0);
                Assert.Equal(new[] { "C-0001", "Asha Stores", "MG Road", "98450", "29ABCDE" }, new[] { f.TxtCustCode.Text, f.txtCustomerName.Text, f.txtAddress.Text, f.txtMobileNo.Text, f.txtGSTN.Text });
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Enter_in_the_model_no_lists_the_chosen_groups_items_or_all_and_fills_the_line()
        {
            Ui.Run(() =>
            {
                var group = C<ComboBox>("cmbGroup");
                // Index 2 is the Chargers group, which holds only C10; index 0 is ALL and lists
                // both items.
                group.SelectedIndex = 2;
                Enter(f.txtItemModuleNo);
                // Sub-item 2 of a pop-up row holds the model no.
                Assert.Equal(new[] { "C10" }, Popup().LV.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                Popup().Close();
                group.SelectedIndex = 0;
                Enter(f.txtItemModuleNo);
                Assert.Equal(2, Popup().LV.Items.Count);
                // Row 1 here is N95. Its price and tax fill rate and tax to two places, quantity
                // defaults to 1 and txtMrp receives the article no A1.
                Pick(1);
                Assert.Equal(new[] { "1", "N95", "Nokia N95", "8517", "590.00", "18.00", "1", "A1" },
                    new[] { f.txtItemCode.Text, f.txtItemModuleNo.Text, f.txtItemName.Text, f.txthsnno.Text, f.txtMRate.Text, f.txtStax.Text, f.txtQty.Text, f.txtMrp.Text });
            });
        }

        [Fact]
        public void Enter_in_the_challan_no_of_a_challan_bill_loads_a_challan_of_the_customer_or_says_there_is_none()
        {
            Ui.Run(() =>
            {
                // Index 1 of the bill mode is challan mode; choosing it leaves the challan no
                // blank rather than "0".
                f.cmbbillmode.SelectedIndex = 1;
                Assert.Equal("", f.txtChallanNo.Text);
                f.TxtCustCode.Text = "C-0001";
                // C-0001 has no challan yet, so Enter only shows the message.
                Enter(f.txtChallanNo);
                Assert.Equal(new[] { "No challan entry this supplier" }, Ui.Messages);
                App.Sql("insert into SaleChallan (Sale_Bill_No, Sale_Date, Vc_PartyCode, Bill_Type, Grand_Total, Org_Code, Dflag) values ('CH-1', '2026-12-01', 'C-0001', 'GST', 590, 1, 0)");
                App.Sql("insert into SaleDtlsChallan (Sale_Bill_No, Item_Code, Total, Org_Code) values ('CH-1', 1, 500, 1)");
                Enter(f.txtChallanNo);
                Pick(0);
                // Loading the challan copies its party, its 590 grand total and its line, whose
                // total sits in sub-item 11.
                Assert.Equal(new[] { "CH-1", "Asha Stores", "590.00", "500.00" }, new[] { f.txtChallanNo.Text, f.txtCustomerName.Text, f.txtGrandTotal.Text, f.LV.Items[0].SubItems[11].Text });
                // Enter again with CH-1 in the box lists only that challan, whose number is in
                // sub-item 1.
                Enter(f.txtChallanNo);
                Assert.Equal(new[] { "CH-1", "CH-1" }, new[] { f.txtChallanNo.Text, Popup().LV.Items[0].SubItems[1].Text });
                Popup().Close();
            });
        }

        [Fact]
        public void Rate_discounts_and_tax_work_out_the_line_total_with_or_without_gst_included()
        {
            Ui.Run(() =>
            {
                // Dis % and txtDisAmt both act as percentages, applied one after the other: 2 ×
                // 500 = 1000, less 10% = 900, less 5% = 855.
                f.txtQty.Text = "2"; f.txtMRate.Text = "500"; f.txtDisPer.Text = "10"; f.txtDisAmt.Text = "5"; f.txtStax.Text = "18";
                Enter(f.txtMRate);
                Assert.Equal(855m, decimal.Parse(X("txtTotal").Text));
                // Index 0 is Including GST, so tax is first taken out of the rate: 590 / 1.18 =
                // 500, then 2 × 500 less 10% gives 900.
                C<ComboBox>("cmbGstInc").SelectedIndex = 0;
                f.txtMRate.Text = "590"; f.txtDisAmt.Text = "0";
                Enter(f.txtDisPer);
                Assert.Equal(900m, decimal.Parse(X("txtTotal").Text));
                // At 28% the same rate gives 590 / 1.28 = 460.9375, then × 2 × 0.9 = 829.6875,
                // shown as 829.69.
                f.txtStax.Text = "28";
                Enter(f.txtStax);
                Assert.Equal(829.69m, decimal.Parse(X("txtTotal").Text));
                // Back at 18% with the 5% second discount, 1000 × 0.9 × 0.95 gives 855 again, this
                // time through Enter in txtDisAmt.
                f.txtStax.Text = "18"; f.txtDisAmt.Text = "5";
                Enter(f.txtDisAmt);
                Assert.Equal(855m, decimal.Parse(X("txtTotal").Text));
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Enter_in_the_total_adds_or_replaces_a_line_double_click_edits_it_and_Ctrl_D_removes_it()
        {
            Ui.Run(() =>
            {
                Line("1", "8517", "2", "500", "18", "1000");
                Line("2", "8504", "1", "100", "28");
                // Typed 1000 at 18% plus 100 at 28% gives quantity 3, amount 1100 and GST 180 + 28
                // = 208. That splits evenly into CGST and SGST of 104, for a grand total of 1308.
                Assert.Equal(new[] { 3m, 1100m, 208m, 104m, 104m, 1308m }, new[] { f.txtTotalQut, f.txtTotalAmount, f.txtTotGst, X("txtCGST"), X("txtSGST"), f.txtGrandTotal }.Select(t => decimal.Parse(t.Text)));
                // A blank HSN refuses the line with a single message and adds nothing.
                Line("2", "", "1", "100", "28");
                Assert.Equal("HSN Code Is Mandatory. So Can't Be Left Blank", Ui.Messages.Single());
                f.LV.Items[0].Selected = true;
                // Double-click copies the selected line back into the entry fields for editing.
                App.Raise(f.LV, "DoubleClick", EventArgs.Empty);
                Assert.Equal(new[] { "1", "2", "500" }, new[] { f.txtItemCode.Text, f.txtQty.Text, f.txtMRate.Text });
                f.txtQty.Text = "3";
                Enter(f.txtMRate);
                Enter(X("txtTotal"));
                Assert.Equal(new[] { "3", "1500.00", "1898.00" }, new[] { f.LV.Items[0].SubItems[5].Text, f.LV.Items[0].SubItems[11].Text, f.txtGrandTotal.Text });
                f.LV.Items[0].Selected = false;
                f.LV.Items[1].Selected = true;
                // Ctrl+D removes the selected charger line, leaving 1500 and its 270 GST.
                Key(Keys.Control | Keys.D);
                Assert.Equal(new[] { 1m, 1500m, 270m }, new[] { f.LV.Items.Count, decimal.Parse(f.txtTotalAmount.Text), decimal.Parse(f.txtTotGst.Text) });
            });
        }

        [Fact]
        public void Ctrl_D_on_a_loaded_bill_leaves_the_totals_of_the_lines_left_and_Update_stores_them()
        {
            // Saved as one 1180 bill, then loaded so that the deletion runs on an existing bill.
            string bill = SaveNew("Ctrl D Traders");
            Ui.Run(() =>
            {
                Load(bill);
                // Adding the charger line takes the bill from 1180 to 1308.
                Line("2", "8504", "1", "100", "28");
                Assert.Equal("1308.00", f.txtGrandTotal.Text);
                f.LV.Items[1].Selected = true;
                Key(Keys.Control | Keys.D);
                // Removing it brings CGST back to 90 and the grand total back to 1180.
                Assert.Equal(new[] { 90m, 1180m }, new[] { X("txtCGST"), f.txtGrandTotal }.Select(t => decimal.Parse(t.Text)));
                f.btnSave.PerformClick();
            }, DialogResult.OK, DialogResult.No);
            // Update stores 1180 as both grand total and due on the credit bill.
            Assert.Equal(new object[] { 1180m, 1180m }, Row("select Grand_Total, Due_Amount from Sale where Sale_Bill_No = '" + bill + "'"));
        }

        [Fact]
        public void Imei_rows_need_an_imei_refuse_a_repeat_and_Ctrl_H_removes_them()
        {
            Ui.Run(() =>
            {
                var rows = C<ListView>("listView");
                Control charger = X("txtChergerNo"), imei = X("txtImeiNo");
                // Enter in the charger box commits an IMEI row. The first try has no IMEI and is
                // refused, 3551 with battery B1 is added, and 3551 again is refused as a repeat.
                Enter(charger);
                imei.Text = "3551"; X("txtBatteryNo").Text = "B1";
                Enter(charger);
                imei.Text = "3551";
                Enter(charger);
                Assert.Equal(new[] { "IMEI No Is Mandatory. So Can't Be Left Blank", "This Item EMI No is Already added !" }, Ui.Messages);
                // IMEI and battery no sit in sub-items 3 and 4.
                Assert.Equal(new[] { "3551 B1" }, rows.Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text + " " + i.SubItems[4].Text));
                rows.Items[0].Selected = true;
                // Ctrl+H removes the selected IMEI row.
                Key(Keys.Control | Keys.H);
                Assert.Empty(rows.Items);
            });
        }

        [Fact]
        public void Igst_other_charges_freight_and_packing_update_the_totals()
        {
            Ui.Run(() =>
            {
                // 1000 at 18% gives 1180; other charges of 20 then make 1200.
                Line("1", "8517", "2", "500", "18");
                f.txtOtherAmount.Text = "20";
                Enter(f.txtOtherAmount);
                Assert.Equal("1200.00", f.txtGrandTotal.Text);
                // Freight at 2% of the 1200 is 24, giving 1224.
                f.cmbFreigst.Text = "2";
                Enter(f.cmbFreigst);
                Assert.Equal(new[] { 24m, 1224m }, new[] { decimal.Parse(f.txtFreighst.Text), decimal.Parse(f.txtGrandTotal.Text) });
                f.cmbPackingGst.Text = "1";
                App.Raise(f.cmbPackingGst, "KeyPress", new KeyPressEventArgs('\r'));
                // Packing at 1% of the 1000 is 10. The asserted figures show freight recomputed as
                // 23.8 and the grand total as 1213.8 rounded to 1214, with a round off of 0.2.
                Assert.Equal(new[] { 10m, 23.8m, 1214m, 0.2m }, new[] { f.txtPacking, f.txtFreighst, f.txtGrandTotal, f.txtRoundOff }.Select(t => decimal.Parse(t.Text)));
                Click("btnRefresh");
                // Bill type index 1 is the IGST bill. With IGST at 18%, the 1000 line carries 180
                // IGST, total GST stays 0 and the grand total is 1180.
                f.cmbBillType.SelectedIndex = 1;
                Line("1", "8517", "2", "500", "18");
                f.txtIGSTPer.Text = "18";
                Enter(f.txtIGSTPer);
                Assert.Equal(new[] { 180m, 0m, 1180m }, new[] { f.txtIGSTAmount, f.txtTotGst, f.txtGrandTotal }.Select(t => decimal.Parse(t.Text)));
                f.txtPacking.Text = "10";
                // Packing of 10 takes the IGST bill down to 1170.
                Enter(f.txtPacking);
                Assert.Equal(1170m, decimal.Parse(f.txtGrandTotal.Text));
            });
        }

        [Fact]
        public void Same_as_customer_fills_or_clears_the_consignee_and_Clear_Dates_resets_the_dates()
        {
            Ui.Run(() =>
            {
                f.txtCustomerName.Text = "Asha"; f.txtAddress.Text = "MG Road"; f.txtMobileNo.Text = "98450";
                var same = C<CheckBox>("ckbox");
                // Ticking copies customer name, address and phone into the consignee fields;
                // unticking blanks all three.
                same.Checked = true;
                Assert.Equal(new[] { "Asha", "MG Road", "98450" }, new[] { f.txtConsinerName.Text, f.txtConsinerAddress.Text, f.txtConsinerPh.Text });
                same.Checked = false;
                Assert.Equal("", f.txtConsinerName.Text + f.txtConsinerAddress.Text + f.txtConsinerPh.Text);
                // Both dates are moved away from today, so Clear Dates has something to reset.
                f.DtChallanDate.Value = f.DtPodate.Value = new DateTime(2026, 5, 1);
                Click("btnClearDates");
                Assert.Equal(new[] { DateTime.Today, DateTime.Today }, new[] { f.DtChallanDate.Value.Date, f.DtPodate.Value.Date });
            });
        }

        [Fact]
        public void Save_creates_the_new_customer_and_the_bill_the_gst_register_reads()
        {
            string bill = SaveNew("Ravi Traders");
            string party = Scalar("select LedgCode from Mst_Party where Vc_PartyName = 'Ravi Traders' and Party_Type = 'Customer'");
            // A typed name with no code makes Save add a customer party whose ledger code starts
            // with P-.
            Assert.StartsWith("P-", party);
            // Defaults carry into the bill: today's date, Credit so the due equals the 1180 grand
            // total, GST, Direct and organisation 1.
            Assert.Equal(new object[] { party, DateTime.Today, 1180m, 1180m, "Credit", "GST", "Direct", 1 }, Row("select Vc_PartyCode, Sale_Date, Grand_Total, Due_Amount, ACType, Bill_Type, Bill_Mode, Org_Code from Sale where Sale_Bill_No = '" + bill + "'"));
            // The typed rate is stored as Pur_Price and the tax % as Pur_Tax_Per, with the 1000
            // line total and the new party code.
            Assert.Equal(new object[] { 1, "M1", "8517", 2m, 500m, 18m, 1000m, party }, Row("select Item_Code, Item_Model_No, Hsn_Code, Qty, Pur_Price, Pur_Tax_Per, Total, Vc_PartyCode from SaleDtls where Sale_Bill_No = '" + bill + "'"));
            // The GST register reads the bill as 1000 taxable at 18%, with 90 each of CGST and
            // SGST.
            Assert.Equal(new object[] { 1000m, 90m, 90m, 1180m }, Row("select TaxableGST_18_Per, Tot_CGST, Tot_SGST, Grand_Total from Report_Sale_Gst_Tax where Sale_Bill_No = '" + bill + "'"));
            // Saving clears the screen and puts the button back to Save.
            Ui.Run(() => Assert.Equal(new[] { "", "", "&Save" }, new[] { f.txtCustomerName.Text, f.txtEstimateNo.Text, f.btnSave.Text }));
            // A second save for the same name gets a different bill number.
            Assert.NotEqual(bill, SaveNew("Ravi Traders"));
        }

        [Fact]
        public void View_finds_a_saved_bill_and_Save_then_updates_it()
        {
            string bill = SaveNew("Meena Agencies");
            Ui.Run(() =>
            {
                // Part of the customer name is enough to find the bill.
                Load("Meena");
                Assert.Equal(new[] { bill, "Meena Agencies", "&Update", "1180.00" }, new[] { f.txtEstimateNo.Text, f.txtCustomerName.Text, f.btnSave.Text, f.txtGrandTotal.Text });
                // A loaded bill enables Delete and Print and hides the search panel.
                Assert.True(f.btnDelete.Enabled && f.btnPrint.Enabled && !f.pnlEdit.Visible);
                Assert.Single(f.LV.Items);
                f.txtNarration.Text = "paid";
                // Index 0 is Cash, so the update stores a due of 0.
                f.cmbACtype.SelectedIndex = 0;
                f.btnSave.PerformClick();
            }, DialogResult.OK, DialogResult.No);
            Assert.Equal("Sale Updated Successfully", Ui.Messages[0]);
            Assert.Equal(new object[] { "paid", 0m, "Cash", 1180m }, Row("select Narration, Due_Amount, ACType, Grand_Total from Sale where Sale_Bill_No = '" + bill + "'"));
            Assert.Equal("1", Scalar("select count(*) from SaleDtls where Sale_Bill_No = '" + bill + "'"));
            // btnClsedit closes the search panel without loading anything.
            Ui.Run(() => { Click("btnView"); Click("btnClsedit"); Assert.False(f.pnlEdit.Visible); });
        }

        [Fact]
        public void Delete_asks_first_and_Cancel_takes_the_bill_out_of_the_lists()
        {
            string deleted = SaveNew("Kiran Deletes"), cancelled = SaveNew("Kiran Cancels");
            // Answering No to the delete question leaves the bill; the same loaded screen is then
            // used for the Yes run.
            Ui.Run(() => { Load(deleted); f.btnDelete.PerformClick(); }, DialogResult.No);
            Assert.Equal(new[] { "Are you sure to Delete this Sale Invoice ?" }, Ui.Messages);
            Ui.Run(() => f.btnDelete.PerformClick(), DialogResult.Yes);
            Assert.Equal("Sale Deleted Successfully", Ui.Messages.Last());
            // Delete removes the Sale row outright, unlike Cancel below.
            Assert.Equal("0", Scalar("select count(*) from Sale where Sale_Bill_No = '" + deleted + "'"));
            Ui.Run(() => { Load(cancelled); Click("btnCancel"); });
            Assert.Equal(new[] { "Sale Cancelled Successfully" }, Ui.Messages);
            // Cancel keeps the row and sets its Dflag to 1.
            Assert.Equal("1", Scalar("select Dflag from Sale where Sale_Bill_No = '" + cancelled + "'"));
            // A cancelled bill is no longer found: the search opens no pop-up and loads nothing.
            Ui.Run(() => { X("txtSearchEstNo").Text = cancelled; Enter(X("txtSearchEstNo")); Assert.Null(Popup()); Assert.Equal("", f.txtEstimateNo.Text); });
        }

        [Fact]
        public void Save_refuses_a_date_outside_the_year_blanks_a_zero_total_and_no_lines()
        {
            // Counted first, so the end can show that none of the four saves wrote a row.
            string count = Scalar("select count(*) from Sale");
            Ui.Run(() =>
            {
                // This date falls outside the current financial year, so the first save stops at
                // the date check.
                f.EstimateDate.Text = "15/01/2026";
                f.btnSave.PerformClick();
                // Refresh restores the date, so the next saves fail in turn on the later checks:
                // blank customer, zero total, then no lines.
                Click("btnRefresh");
                f.btnSave.PerformClick();
                f.txtCustomerName.Text = "Zero";
                f.btnSave.PerformClick();
                f.txtGrandTotal.Text = "100";
                f.btnSave.PerformClick();
            });
            Assert.Equal(new[] { "Sale Date must be Current Financial Year", "Customer Name Is Mandatory. So Can't Be Left Blank",
                "Grand Total Can't Be a Zero or Negative Value", "Add Items To Listview.." }, Ui.Messages);
            Assert.Equal(count, Scalar("select count(*) from Sale"));
        }

        [Theory]
        [InlineData("R", "btnSave", false)]
        [InlineData("RW", "btnSave", true)]
        [InlineData("RWU", "btnDelete", true)]
        [InlineData("RWU", "btnCancel", true)]
        public void Rights_refuse_what_the_user_may_not_do(string rights, string button, bool loaded)
        {
            // Only the cases that update, delete or cancel need a saved bill to load.
            string bill = loaded ? SaveNew("Rights " + rights + button) : null;
            // Rights for user '1' on this screen: R alone refuses a new save, RW refuses an
            // update, and RWU refuses Delete and Cancel.
            App.Sql("insert into USER_RIGHTS values ('1', 1, 'Transaction', 'Sale Invoice', '" + rights + "')");
            // The rights row is deleted even when an assertion fails; otherwise later tests would
            // be refused too.
            try
            {
                Ui.Run(() =>
                {
                    if (loaded) Load(bill); else Line("1", "8517", "2", "500", "18");
                    f.txtCustomerName.Text = "Rights";
                    f.txtNarration.Text = "changed";
                    C<Button>(button).PerformClick();
                });
                Assert.Equal(new[] { "You are not authenticated to perform this operation" }, Ui.Messages);
                // The refusal comes before anything is written, so no party named Rights is
                // created.
                Assert.Equal("0", Scalar("select count(*) from Mst_Party where Vc_PartyName = 'Rights'"));
                // The loaded bill keeps Dflag 0 and its blank narration, so no update, delete or
                // cancel took place.
                if (loaded) Assert.Equal("1", Scalar("select count(*) from Sale where Dflag = 0 and Narration = '' and Sale_Bill_No = '" + bill + "'"));
            }
            finally { App.Sql("delete from USER_RIGHTS"); }
        }

        [Theory]
        [InlineData(DialogResult.Yes, "rpt_SaleInvoicePrint")]
        [InlineData(DialogResult.No, "RPT_SaleInvoice_A5Draladex")]
        public void Print_asks_A4_or_A5_and_shows_the_bills_report(DialogResult a4, string report)
        {
            string bill = SaveNew("Print " + report);
            Ui.Run(() =>
            {
                Load(bill);
                // Print asks first (answered Yes) and then asks the paper size; Yes picks the A4
                // report and No the A5 one.
                f.btnPrint.PerformClick();
                var viewer = Application.OpenForms.OfType<frm_Report>().Last();
                // The viewer text names the report and the selection formula for this bill and
                // organisation 1.
                Assert.Contains("Report: " + report + "\r\nSelection formula: {Sale.Sale_Bill_No}='" + bill + "' and {Sale.Org_Code}=1\r\n", viewer.rptview.Text);
                // The main window is minimised later in the message loop, so events are pumped up
                // to 40 times until it is.
                for (int i = 0; i < 40 && app.Main.WindowState != FormWindowState.Minimized; i++) Ui.Pump();
                Assert.Equal(FormWindowState.Minimized, app.Main.WindowState);
                viewer.Close();
                // Put back because the main window is shared with every later test.
                app.Main.WindowState = FormWindowState.Normal;
            }, DialogResult.Yes, a4);
            Assert.Equal(new[] { "Are you sure to Print this Service Invoice ?", "Do you Want to Print A4 Size?" }, Ui.Messages);
        }

        [Fact]
        public void Alt_keys_do_what_the_buttons_do()
        {
            string bill = SaveNew("Alt Keys");
            Ui.Run(() =>
            {
                // Alt+E shows the search panel, as View does.
                Key(Keys.Alt | Keys.E);
                Assert.True(f.pnlEdit.Visible);
                Load(bill);
                // Alt+P and Alt+D ask the print and delete questions, both answered No by the two
                // answers passed in.
                Key(Keys.Alt | Keys.P);
                Key(Keys.Alt | Keys.D);
                // Alt+R clears the loaded bill, so Alt+S then fails on the blank customer.
                Key(Keys.Alt | Keys.R);
                Assert.Equal("", f.txtEstimateNo.Text);
                Key(Keys.Alt | Keys.S);
            }, DialogResult.No, DialogResult.No);
            Assert.Equal(new[] { "Are you sure to Print this Service Invoice ?", "Are you sure to Delete this Sale Invoice ?", "Customer Name Is Mandatory. So Can't Be Left Blank" }, Ui.Messages);
        }
    }
}
