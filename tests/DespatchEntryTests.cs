/*
 * Drives the Despatch Entry screen end to end against a database. Each test types into boxes,
 * raises their KeyPress (Enter) and Leave events, picks rows in the lookup pop-up and clicks
 * buttons. It then checks the screen's controls, the messages gathered in Ui.Messages, the rows in
 * the despatch tables and the report viewers left open. The screen's controls are private fields,
 * reached by name through App.Field. The constructor runs before every test: it seeds the master
 * tables once, disposes forms an earlier test left open and reopens the screen. The dialog results
 * passed after a Ui.Run body are the answers given, in order, to the questions the screen asks.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.MASTER;
using TorleLix.REPORT;
using TorleLix.SIDE_DISPLAY;
using TorleLix.TRANSACTION;
using Xunit;

namespace TorleLix.Tests
{
    /// <summary>Despatch Entry. Its menu button is hidden, so each test opens the screen through the button's Click handler.</summary>
    public class DespatchEntryTests : IClassFixture<App>
    {
        /// <summary>
        /// The class fixture, one instance shared by all tests here; its Main form is the target of
        /// the private menu handler.
        /// </summary>
        readonly App app;
        /// <summary>
        /// The screen under test, replaced in the constructor by the one the menu handler opens.
        /// </summary>
        Frm_DespatchEntry de;

        /// <summary>
        /// xUnit builds a new instance for each test, so this setup runs before every one of them.
        /// </summary>
        public DespatchEntryTests(App app)
        {
            this.app = app;
            Ui.Run(() =>
            {
                // Seeds only when the route table is empty, so the master rows go in once per
                // database. The vehicle row points at owner id 1, and SavedDespatch writes owner,
                // broker and item ids 1 and 2, which are expected to be these rows.
                if (Scalar("select count(*) from FREIGHT_SETUP") == "0")
                    App.Sql(@"insert into FREIGHT_SETUP (OriginFrom, Destination, Dec_Rate_vehicle, DeliveryDays, Int_OrgId, Dflag) values ('Kolkata', 'Delhi', 1500, 3, 1, 0), ('Kolkata', 'Patna', 900, 2, 1, 0), ('Ranchi', 'Delhi', 1200, 4, 1, 0);
                        insert into Mst_Party (Vc_PartyName, Vc_Address, Vc_PhoneOff, Vc_MobNo, Party_Type, Int_OrgId, Int_Dflag) values ('Anil Traders', 'Park St', '033', '98300', 'Consignee/Consigner', 1, 0), ('Bimal Stores', 'Karol Bagh', '011', '98100', 'Customer', 1, 0);
                        insert into Mst_Vehicle (Vc_V_No, Vc_V_Type, Int_VO_Id, Dec_DWeight) values ('WB01A1234', '10 Wheel', 1, 16.5);
                        insert into Mst_Vowner (Vc_OwnerName, Vc_MobNo, Vc_PanNo, LedgCode) values ('Suresh Roy', '98311', 'ABCDE1234F', 'L-9');
                        insert into MST_BROKER (B_Name, Dflag) values ('Kamal Broker', 0);
                        insert into Mst_Driver (D_NAME, DL_NO, DL_EXP_DATE, Int_OrgId, Dflag) values ('Ramesh Kumar', 'DL-77', '2027-05-31', 1, 0);
                        insert into MST_ITEM_MASTER (Item_Name, Net_Wt, Gross_Wt, Org_Code) values ('Cement', 50, 50.5, 1), ('Steel', 1.4, 1.5, 1)");
                // Pick takes a Single pop-up and Viewers counts every open viewer, so forms left
                // by an earlier test would break or inflate them. ToList copies the list first
                // because disposing a form changes OpenForms while it is being walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is frm_Report || f is EditSidedisplay).ToList()) f.Dispose();
                // The current screen is closed and its isOpened flag cleared before the handler
                // call, so the handler opens the screen again and each test starts on an empty
                // entry.
                clsConnection.DE.Close();
                clsConnection.DE.isOpened = false;
                typeof(MDIOAPACCOUNT).GetMethod("btnDespatchEntry_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Main, new object[] { null, EventArgs.Empty });
                // The handler leaves the opened screen in clsConnection.DE, and every control
                // helper below reads from that instance.
                de = clsConnection.DE;
            });
        }

        /// <summary>
        /// Each call opens a new clsConnection; Scalar gives the first value as text, so counts
        /// compare as strings such as "0".
        /// </summary>
        static string Scalar(string sql) => new clsConnection().ExecuteScalar(sql);
        /// <summary>
        /// Each row becomes its values joined by '|'. A byte array becomes hyphenated hex pairs, so
        /// bytes 0x25 and 0x50 read "25-50". DBNull becomes an empty string, so a row of two NULLs
        /// reads "|".
        /// </summary>
        static string[] Rows(string sql) => new clsConnection().FillDataTable(sql).Rows.Cast<DataRow>()
            .Select(r => string.Join("|", r.ItemArray.Select(v => v is byte[] b ? BitConverter.ToString(b) : Convert.ToString(v)))).ToArray();
        /// <summary>
        /// F reads a private field of the screen by name; C, Text, Type, Enter, Leave and Click all
        /// go through it, so a renamed control fails here first.
        /// </summary>
        T F<T>(string name) => App.Field<T>(de, name);
        Control C(string name) => F<Control>(name);
        string Text(string name) => C(name).Text;
        /// <summary>
        /// Setting Text raises the box's TextChanged but no key or focus event; the despatch number
        /// box loads a despatch on that alone, as the load test shows.
        /// </summary>
        void Type(string name, string text) => C(name).Text = text;
        /// <summary>
        /// Enter sends character 13 as a KeyPress, which is what the screen's lookups react to.
        /// Leave raises the event directly without moving focus, so a box's Leave check runs
        /// wherever focus is.
        /// </summary>
        void Enter(string name) => App.Raise(C(name), "KeyPress", new KeyPressEventArgs((char)13));
        void Leave(string name) => App.Raise(C(name), "Leave", EventArgs.Empty);
        void Click(string name) => F<Button>(name).PerformClick();

        /// <summary>Picks a row of the pop-up the screen showed, with Enter, as a user does.</summary>
        static string[] Pick(int row = 0)
        {
            // Single throws unless exactly one pop-up is open. The selection is cleared first so
            // only the chosen row goes with the Enter.
            EditSidedisplay pop = Application.OpenForms.OfType<EditSidedisplay>().Single();
            pop.LV.SelectedItems.Clear();
            pop.LV.Items[row].Selected = true;
            // The third column of every row is read before the Enter, giving the caller the list
            // the lookup offered. In the origin test both routes start from one place, so that
            // name shows twice and row 1 picks the second route.
            string[] rows = pop.LV.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray();
            App.Raise(pop.LV, "KeyPress", new KeyPressEventArgs((char)13));
            return rows;
        }

        /// <summary>
        /// The text of each open report viewer; the print tests match the report name, selection
        /// formula and parameters it holds.
        /// </summary>
        static string[] Viewers() => Application.OpenForms.OfType<frm_Report>().Select(f => f.rptview.Text).ToArray();

        /// <summary>A saved despatch with two lines, numbered as the procedure numbers them.</summary>
        static string SavedDespatch(decimal advance)
        {
            // The next number is the highest D_No read as an int plus one, e.g. 7 after 6, and it
            // serves as D_No, Cons_No and LR_NO alike. The fare 18000 is 12 tons at 1500, the two
            // lines' quantities being 10 and 2, and Due is what the advance leaves. A nonzero
            // advance records voucher number 9, which the print test looks for.
            string no = Scalar("select ISNULL(MAX(CAST(D_No AS int)),0)+1 from HD_DESPATCH");
            App.Sql($@"insert into HD_DESPATCH (D_No, D_Date, Cons_No, Origin, Destination, Truck_No, Own_Id, Driver, Dl_No, ExparyDate, Rate_Per_Ton, Total_Quantity, Total_Fare, Advance, Due, Payment_Voucher_No, LR_NO, LR_DATE, Broker_Id, PartyName, Org_Code, Dflag)
                values ('{no}', '2026-04-30', '{no}', 'Kolkata', 'Delhi', 'WB01A1234', 1, 'Ramesh Kumar', 'DL-77', '2027-05-31', 1500, 12, 18000, {advance}, {18000 - advance}, '{(advance > 0 ? "9" : "")}', '{no}', '2026-04-30', 1, 'Anil Traders', 1, 0);
                insert into DT_DESPATCH (D_NO, D_ITEMCODE, INV_NO, INV_DATE, D_QTY, D_GROSS, D_NETWT) values ('{no}', 1, 'INV-1', '2026-04-29', 10, 5.5, 5), ('{no}', 2, 'INV-2', '2026-04-29', 2, 1.5, 1.4)");
            return no;
        }

        /// <summary>Fills a new despatch as a user does, with two item lines put in the list as the line entry
        /// puts them.</summary>
        void NewDespatch(string advance)
        {
            // Origin and destination are left so their Leave checks run, the origin's also
            // numbering the consignment; truck and driver are only typed. Each line goes into the
            // list as serial, item code, invoice, month-first invoice date, item name, quantity,
            // gross and net weight, the order the item test shows the line entry using.
            Type("txtOriginPlace", "Kolkata");
            Leave("txtOriginPlace");
            Type("txtDestPlace", "Delhi");
            Leave("txtDestPlace");
            Type("txtTruckNo", "WB01A1234");
            Type("txtdriver1", "Ramesh Kumar");
            Type("txtDLno1", "DL-77");
            Type("txtTotFare", "18000");
            Type("txtAdvAmt", advance);
            ListView lv = F<ListView>("LV");
            lv.Items.Add("1").SubItems.AddRange(new[] { "1", "INV-7", "05/02/2026", "Cement", "10", "5.5", "5" });
            lv.Items.Add("2").SubItems.AddRange(new[] { "2", "INV-8", "05/03/2026", "Steel", "2", "1.5", "1.4" });
        }

        /// <summary>
        /// Pick(1) takes the second route from the origin, whose two delivery days move the
        /// delivery date. Leave fills consignment and LR number with the next Cons_No, but a number
        /// typed afterwards (77) survives a second Leave. An unknown origin gives one message on
        /// Enter.
        /// </summary>
        [Fact]
        public void Origin_lookup_fills_the_route_and_its_leave_numbers_the_despatch()
        {
            Ui.Run(() =>
            {
                Type("txtOriginPlace", "kol");
                Enter("txtOriginPlace");
                Assert.Equal(new[] { "Kolkata", "Kolkata" }, Pick(1));
                Assert.Equal(("Kolkata", "Patna"), (Text("txtOriginPlace"), Text("txtDestPlace")));
                Assert.Equal(F<DateTimePicker>("dtpDate").Value.Date.AddDays(2), F<DateTimePicker>("dtpDeliveryDate").Value.Date);
                Leave("txtOriginPlace");
                string next = Scalar("select ISNULL(MAX(CAST(Cons_No AS int)),0)+1 from HD_DESPATCH");
                Assert.Equal((next, next), (Text("txtConsignmentNo"), Text("txtLRNo")));
                Type("txtConsignmentNo", "77");
                Leave("txtOriginPlace");
                Assert.Equal("77", Text("txtConsignmentNo"));
                Type("txtOriginPlace", "Goa");
                Enter("txtOriginPlace");
                Assert.Equal("Invalid Origin Place.....", Ui.Messages.Single());
            });
        }

        /// <summary>
        /// With the origin typed, the destination lookup offers only destinations of routes from
        /// it. The route's four delivery days set the delivery date, and its Leave sets the per-ton
        /// rate. A destination with no route from that origin is refused with the origin message.
        /// </summary>
        [Fact]
        public void Destination_lookup_keeps_to_the_origin_and_its_leave_sets_the_rate()
        {
            Ui.Run(() =>
            {
                Type("txtOriginPlace", "Ranchi");
                Type("txtDestPlace", "de");
                Enter("txtDestPlace");
                Assert.Equal(new[] { "Delhi" }, Pick());
                Assert.Equal(("Ranchi", "Delhi"), (Text("txtOriginPlace"), Text("txtDestPlace")));
                Assert.Equal(F<DateTimePicker>("dtpDate").Value.Date.AddDays(4), F<DateTimePicker>("dtpDeliveryDate").Value.Date);
                Leave("txtDestPlace");
                Assert.Equal(1200m, decimal.Parse(Text("txtRateTon")));
                Type("txtDestPlace", "Patna");
                Enter("txtDestPlace");
                Assert.Equal("Invalid Origin Place.....", Ui.Messages.Single());
            });
        }

        /// <summary>
        /// Enter on the empty consignor box lists only parties whose type fits, leaving out the
        /// Customer party, which the consignee lookup still finds by part of its name. Contact
        /// numbers join office phone and mobile with a comma. The three wrong names are tried in
        /// order and their messages asserted in that order.
        /// </summary>
        [Fact]
        public void Party_and_driver_lookups_fill_the_consignor_of_its_type_the_consignee_of_any_and_the_driver()
        {
            Ui.Run(() =>
            {
                Enter("txtOrContactPerName");
                Assert.Equal(new[] { "Anil Traders" }, Pick());
                Type("txtDestContPerName", "Stores");
                Enter("txtDestContPerName");
                Pick();
                Type("txtdriver1", "mesh");
                Enter("txtdriver1");
                Pick();
                Assert.Equal(new[] { "Anil Traders", "Park St", "033,98300", "Bimal Stores", "Karol Bagh", "011,98100", "Ramesh Kumar", "DL-77" },
                    new[] { "txtOrContactPerName", "txtOrAddress", "txtOrContactNo", "txtDestContPerName", "txtDestAddrress", "txtDestConNo", "txtdriver1", "txtDLno1" }.Select(Text));
                Assert.Equal(new DateTime(2027, 5, 31), F<DateTimePicker>("DLExpDate").Value.Date);
                foreach (var (field, text) in new[] { ("txtOrContactPerName", "Bimal"), ("txtDestContPerName", "Nobody"), ("txtdriver1", "Mohan") })
                {
                    Type(field, text);
                    Enter(field);
                }
                Assert.Equal(new[] { "Invalid Consignee Name.....", "Invalid Consigner Name.....", "Invalid Driver Name....." }, Ui.Messages);
            });
        }

        /// <summary>
        /// Each box gets a wrong value and then the right one, each followed by Leave. Only the
        /// wrong ones warn, so there are five messages, one per box in list order.
        /// </summary>
        [Fact]
        public void Leave_checks_refuse_an_unknown_truck_place_driver_and_DL_number()
        {
            Ui.Run(() =>
            {
                foreach (var (field, wrong, right) in new[] { ("txtTruckNo", "XX", "WB01A1234"), ("txtOriginPlace", "Goa", "Kolkata"), ("txtDestPlace", "Goa", "Delhi"), ("txtdriver1", "Mohan", "Ramesh Kumar"), ("txtDLno1", "DL-78", "DL-77") })
                {
                    Type(field, wrong);
                    Leave(field);
                    Type(field, right);
                    Leave(field);
                }
                Assert.Equal(new[] { "Vehicle No Dosn't Exist...", "Origin Place Dosn't Exist...", "Destination Place Dosn't Exist...", "Driver Dosn't Exist...", "DL No Dosn't Exist..." }, Ui.Messages);
            });
        }

        /// <summary>
        /// Here focus really moves, and the loop pumps the message queue for about 1.5 seconds (30
        /// × 50 ms) so anything the screen posts for later has run. The messages are copied before
        /// the box is corrected, so only what the move caused is counted: one warning, with the
        /// origin box active again.
        /// </summary>
        [Fact]
        public void A_mistyped_place_warns_once_and_puts_the_cursor_back()
        {
            Ui.Run(() =>
            {
                C("txtOriginPlace").Focus();
                Type("txtOriginPlace", "Xyz");
                C("txtOrContactPerName").Focus();
                for (int i = 0; i < 30; i++) { Ui.Pump(); System.Threading.Thread.Sleep(50); }
                string[] shown = Ui.Messages.ToArray();
                Type("txtOriginPlace", "Kolkata");
                Assert.Equal(new[] { "Origin Place Dosn't Exist..." }, shown);
                Assert.Same(C("txtOriginPlace"), de.ActiveControl);
            });
        }

        /// <summary>
        /// Enter in the gross weight box adds the line: serial 1, item code 2, invoice and date,
        /// item name, quantity 2, gross 3, and net 1.40 taken from the item master rather than
        /// typed. The seven line boxes are then all empty.
        /// </summary>
        [Fact]
        public void Item_lookup_fills_the_line_and_Enter_in_its_last_box_adds_it_to_the_list()
        {
            Ui.Run(() =>
            {
                Type("txtInvNo", "INV-9");
                F<DateTimePicker>("dtpInvDate").Value = new DateTime(2026, 5, 4);
                Type("txtItemName", "ste");
                Enter("txtItemName");
                Pick();
                Type("txtQuantity", "2");
                Type("txtGwt", "3");
                Enter("txtGwt");
                Assert.Equal("1 2 INV-9 05/04/2026 Steel 2 3 1.40", string.Join(" ", F<ListView>("LV").Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text)));
                Assert.Equal("", string.Concat(new[] { "txtItemId", "txtInvNo", "txtItemName", "txtQuantity", "txttotalAmt", "txtNwt", "txtGwt" }.Select(Text)));
            });
        }

        /// <summary>
        /// The truck lookup fills type, owner id, owner name, ledger code, passing weight with two
        /// decimals, and the count of despatches for that truck. Enter on the empty broker box
        /// lists the one broker. The despatch lookup is expected to show the despatch just saved in
        /// its first row, and picking it puts the screen into Update mode.
        /// </summary>
        [Fact]
        public void Truck_broker_party_and_despatch_number_lookups_fill_the_screen()
        {
            Ui.Run(() =>
            {
                Type("txtTruckNo", "wb");
                Enter("txtTruckNo");
                Assert.Equal(new[] { "WB01A1234" }, Pick());
                Enter("txtBrokerName");
                Pick();
                Type("txtPartyName", "Bim");
                Enter("txtPartyName");
                Pick();
                Assert.Equal(new[] { "10 Wheel", "1", "Suresh Roy", "L-9", "16.50", Scalar("select count(*) from HD_DESPATCH where Truck_No='WB01A1234'"), "1", "Kamal Broker", "Bimal Stores" },
                    new[] { "txtTruckType", "txtVOid", "txtvehicleowner", "txtVOLedgerCode", "txtPassingWeight", "txtNoofTruck", "txtBrokerId", "txtBrokerName", "txtPartyName" }.Select(Text));
                string no = SavedDespatch(0);
                Enter("txtDespatchNo");
                Pick();
                Assert.Equal((no, "Update"), (Text("txtDespatchNo"), Text("btnSave")));
            });
        }

        /// <summary>
        /// The list is emptied after NewDespatch so the save is refused on the lines check alone,
        /// with a single message and the entry kept.
        /// </summary>
        [Fact]
        public void A_save_refused_for_want_of_lines_asks_nothing_more_and_keeps_the_entry()
        {
            Ui.Run(() =>
            {
                NewDespatch("0");
                F<ListView>("LV").Items.Clear();
                Click("btnSave");
                Assert.Equal("Add Items To Listview..", Ui.Messages.Single());
                Assert.Equal("Kolkata", Text("txtOriginPlace"));
            });
        }

        /// <summary>
        /// Typing the number alone loads the despatch. Amounts come back with two decimals, and the
        /// list shows each line after its serial column. A loaded despatch turns Save into Update,
        /// enables Delete and hides pnlEdit.
        /// </summary>
        [Fact]
        public void Despatch_number_loads_the_despatch_with_its_lines_passing_weight_trips_and_broker()
        {
            Ui.Run(() =>
            {
                string no = SavedDespatch(0);
                Type("txtDespatchNo", no);
                Assert.Equal(("Kolkata", "Delhi", "Ramesh Kumar", "Suresh Roy", "18000.00"), (Text("txtOriginPlace"), Text("txtDestPlace"), Text("txtdriver1"), Text("txtvehicleowner"), Text("txtTotFare")));
                Assert.Equal(new DateTime(2026, 4, 30), F<DateTimePicker>("dtpDate").Value.Date);
                ListView lv = F<ListView>("LV");
                Assert.Equal(new[] { "1 INV-1 04/29/2026 Cement 10.00 5.50 5.00", "2 INV-2 04/29/2026 Steel 2.00 1.50 1.40" },
                    lv.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text))));
                Assert.Equal(("16.50", "Kamal Broker"), (Text("txtPassingWeight"), Text("txtBrokerName")));
                Assert.Equal(Scalar("select count(*) from HD_DESPATCH where Truck_No='WB01A1234'"), Text("txtNoofTruck"));
                Assert.Equal(("Update", true, false), (Text("btnSave"), F<Button>("btnDelete").Enabled, C("pnlEdit").Visible));
            });
        }

        /// <summary>
        /// The answers are OK to the saved message and No to the delivery question. The last header
        /// written carries the consignment number shown before saving as both Cons_No and LR_NO,
        /// the route's rate and org code 1. Its advance voucher row is written, the voucher report
        /// opens for it, and the form is cleared.
        /// </summary>
        [Fact]
        public void Save_writes_the_despatch_prints_the_advance_voucher_and_No_to_delivery_clears_the_form()
        {
            Ui.Run(() =>
            {
                NewDespatch("2000");
                string cons = Text("txtConsignmentNo");
                Click("btnSave");
                string[] h = Rows("select D_No, Payment_Voucher_No, Cons_No, LR_NO, Origin, Destination, Rate_Per_Ton, Advance, Org_Code from HD_DESPATCH where D_Id=(select max(D_Id) from HD_DESPATCH)").Single().Split('|');
                Assert.Equal(new[] { $"Despatch No {h[0]} Saved Successfully, Advance Voucher No:{h[1]}", "Do you want to delivery this despatch ?" }, Ui.Messages);
                Assert.Equal(new[] { cons, cons, "Kolkata", "Delhi", "1500.00", "2000.00", "1" }, h.Skip(2));
                Assert.Equal("1", Scalar($"select count(*) from HD_PAYMENT_VOUCHER where Mr_No='{h[1]}'"));
                Assert.Equal(new[] { "1|INV-7|05/02/2026|10.00|5.50|5.00", "2|INV-8|05/03/2026|2.00|1.50|1.40" },
                    Rows($"select D_ITEMCODE, INV_NO, convert(varchar(10), INV_DATE, 101), D_QTY, D_GROSS, D_NETWT from DT_DESPATCH where D_NO='{h[0]}' order by INV_NO"));
                Assert.StartsWith($"Report: RPT_ADVANCE_PAYMENT\r\nSelection formula: {{HD_PAYMENT_VOUCHER.Mr_No}}='{h[1]}'", Viewers().Single());
                Assert.Equal(("", "", 0, "0.00"), (Text("txtConsignmentNo"), Text("txtOriginPlace"), F<ListView>("LV").Items.Count, Text("txtAdvAmt")));
            }, DialogResult.OK, DialogResult.No);
        }

        /// <summary>
        /// The answers trace as follows: the first save gets OK to the saved message and Yes to
        /// delivery; the second save shows only its saved message, making three messages; the third
        /// save gets OK and then No. Yes locks the consignment box and switches the label to
        /// delivery details. The delivery is saved as a second header with the same Cons_No and
        /// LR_NO, after which the screen is back to consignee entry.
        /// </summary>
        [Fact]
        public void Yes_to_delivery_keeps_the_despatch_for_a_delivery_entry_saved_with_the_same_numbers()
        {
            Ui.Run(() =>
            {
                NewDespatch("0");
                string cons = Text("txtConsignmentNo");
                Click("btnSave");
                Assert.Equal(("", "", "0.00", false), (Text("txtOriginPlace"), Text("txtDestPlace"), Text("txtAdvAmt"), C("txtConsignmentNo").Enabled));
                Assert.Equal("Delivery Details :-", Text("lblConsignee"));
                Type("txtOriginPlace", "Kolkata");
                Leave("txtOriginPlace");
                Type("txtDestPlace", "Patna");
                Click("btnSave");
                Assert.Equal(3, Ui.Messages.Count);
                Assert.Equal(new[] { cons + "|Kolkata|Delhi", cons + "|Kolkata|Patna" }, Rows($"select LR_NO, Origin, Destination from HD_DESPATCH where Cons_No='{cons}' order by D_Id"));
                Assert.Equal(("Consignee Details :-", true, ""), (Text("lblConsignee"), C("txtConsignmentNo").Enabled, Text("txtTruckNo")));
                NewDespatch("0");
                Click("btnSave");
                Assert.Equal("Do you want to delivery this despatch ?", Ui.Messages.Last());
            }, DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.OK, DialogResult.No);
        }

        /// <summary>
        /// Removing the second line and saving rewrites the header and leaves one line under the
        /// number. The screen then returns to Save mode with the number cleared.
        /// </summary>
        [Fact]
        public void Update_rewrites_the_loaded_despatch_and_its_lines()
        {
            Ui.Run(() =>
            {
                string no = SavedDespatch(0);
                Type("txtDespatchNo", no);
                Type("txtNarration", "second trip");
                F<ListView>("LV").Items.RemoveAt(1);
                Click("btnSave");
                Assert.Equal($"Despatch No {no} Updated Successfully", Ui.Messages.Single());
                Assert.Equal(new[] { "second trip|1" }, Rows($"select Narration, (select count(*) from DT_DESPATCH where D_NO='{no}') from HD_DESPATCH where D_No='{no}'"));
                Assert.Equal(("Save", "", true), (Text("btnSave"), Text("txtDespatchNo"), C("pnlEdit").Visible));
            });
        }

        /// <summary>
        /// Yes to the first delete question deletes for good; No to the second only sets Dflag, and
        /// each is followed by OK. Messages alternate question and result, so indices 1 and 3 are
        /// the results. Only the marked header remains, with Dflag 1 and its two lines, and typing
        /// its number loads nothing.
        /// </summary>
        [Fact]
        public void Delete_Yes_deletes_for_good_and_No_marks_deleted()
        {
            Ui.Run(() =>
            {
                string gone = SavedDespatch(0), marked = SavedDespatch(0);
                Type("txtDespatchNo", gone);
                Click("btnDelete");
                Type("txtDespatchNo", marked);
                Click("btnDelete");
                Assert.Equal(new[] { $"Despatch No {gone} Deleted Permanently", $"Despatch No {marked} Deleted" }, Ui.Messages.Where((m, i) => i % 2 == 1));
                Assert.Equal(new[] { "1|2" }, Rows($"select h.Dflag, (select count(*) from DT_DESPATCH t where t.D_NO=h.D_No) from HD_DESPATCH h where h.D_No in ('{gone}', '{marked}')"));
                Assert.Equal("0", Scalar($"select count(*) from DT_DESPATCH where D_NO='{gone}'"));
                Assert.False(F<Button>("btnDelete").Enabled);
                Type("txtDespatchNo", marked);
                Assert.Equal("", Text("txtOriginPlace"));
            }, DialogResult.Yes, DialogResult.OK, DialogResult.No, DialogResult.OK);
        }

        /// <summary>
        /// btnS gives one message per click here, in the order of its checks, and none of the three
        /// clicks adds a header.
        /// </summary>
        [Fact]
        public void Save_checks_stop_at_a_missing_origin_a_blank_field_and_no_lines()
        {
            Ui.Run(() =>
            {
                string before = Scalar("select count(*) from HD_DESPATCH");
                NewDespatch("0");
                Type("txtConsignmentNo", "");
                Click("btnS");
                Type("txtConsignmentNo", "90");
                Type("txtTotFare", "");
                Click("btnS");
                Type("txtTotFare", "100");
                F<ListView>("LV").Items.Clear();
                Click("btnS");
                Assert.Equal(new[] { "Please Enter Origin Place", "Total Fare Is Mandatory. So Can't Be Left Blank", "Add Items To Listview.." }, Ui.Messages);
                Assert.Equal(before, Scalar("select count(*) from HD_DESPATCH"));
            });
        }

        [Fact]
        public void New_driver_saves_with_the_DL_copy_and_goes_into_the_despatch()
        {
            // The two files differ in extension and content: the .txt is refused, while the .pdf
            // is accepted and its bytes come back unchanged from DL_COPY.
            string pdf = Path.Combine(Path.GetTempPath(), "i11-dl.pdf"), txt = Path.ChangeExtension(pdf, "txt");
            File.WriteAllBytes(pdf, new byte[] { 0x25, 0x50, 0x44, 0x46, 0 });
            File.WriteAllText(txt, "x");
            Ui.Run(() =>
            {
                Click("btnNewDriver");
                Assert.True(C("pnlDriver").Visible);
                // ChooseFile supplies the given path as the file chosen while the upload click
                // runs.
                Ui.ChooseFile(txt, () => Click("btnUpload"));
                Assert.Equal("Upload Only PDF and JPG Files", Ui.Messages.Single());
                Ui.ChooseFile(pdf, () => Click("btnUpload"));
                Type("txtDriverName", "Vijay Das");
                Type("txtDLno", "DL-90");
                F<DateTimePicker>("dtExpDate").Value = new DateTime(2028, 1, 15);
                // OK saves the driver with the file's name and bytes, fills the despatch's driver,
                // DL number and expiry boxes, and hides the panel.
                Click("btnOk");
                Assert.Equal("Driver Saved Successfully", Ui.Messages.Last());
                Assert.Equal(new[] { "i11-dl.pdf|25-50-44-46-00|01/15/2028" }, Rows("select Fname, DL_COPY, convert(varchar(10), DL_EXP_DATE, 101) from Mst_Driver where DL_NO='DL-90' and Int_OrgId=1"));
                Assert.Equal(("Vijay Das", "DL-90", new DateTime(2028, 1, 15), false), (Text("txtdriver1"), Text("txtDLno1"), F<DateTimePicker>("DLExpDate").Value.Date, C("pnlDriver").Visible));
                // A driver saved without an upload leaves Fname and DL_COPY empty, which Rows
                // shows as "|".
                Click("btnNewDriver");
                Type("txtDriverName", "Arun Sen");
                Type("txtDLno", "DL-92");
                Click("btnOk");
                Assert.Equal(new[] { "|" }, Rows("select Fname, DL_COPY from Mst_Driver where DL_NO='DL-92'"));
            });
        }

        /// <summary>
        /// The first OK fails on the blank DL number. The read-only rights row is then added and
        /// the Transaction menu button clicked before the second try, which is refused on rights.
        /// The row is deleted before any assert so a failure cannot leave it to later tests.
        /// Nothing is saved and the panel stays open.
        /// </summary>
        [Fact]
        public void New_driver_is_refused_to_read_only_rights_and_without_a_name_or_DL_number()
        {
            Ui.Run(() =>
            {
                Click("btnNewDriver");
                Type("txtDriverName", "Hari");
                Click("btnOk");
                App.Sql("insert into USER_RIGHTS (User_Id, Org_Code, Module_Name, Form_Name, Rights) values ('1', 1, 'Transaction', 'Despatch Entry', 'R')");
                app.MenuButton("Transaction").PerformClick();
                Type("txtDLno", "DL-91");
                Click("btnOk");
                App.Sql("delete from USER_RIGHTS");
                Assert.Equal(new[] { "DL No Is Mandatory. So Can't Be Left Blank", "You are not authenticated to perform this operation" }, Ui.Messages);
                Assert.Equal("0", Scalar("select count(*) from Mst_Driver where D_NAME='Hari'"));
                Assert.True(C("pnlDriver").Visible);
            });
        }

        /// <summary>
        /// The advance of 500 gives the saved despatch voucher number 9. Printing opens three
        /// viewers: the despatch report once per copy name typed, with that copy as its parameter,
        /// and the advance voucher.
        /// </summary>
        [Fact]
        public void Print_opens_a_despatch_viewer_per_copy_and_the_advance_voucher()
        {
            Ui.Run(() =>
            {
                string no = SavedDespatch(500);
                Type("txtDespatchNo", no);
                Type("txtConsigneeCopy", "Consignee Copy");
                Type("txtOfficeCopy", "Office Copy");
                Click("btnPrint");
                string[] shown = Viewers();
                Assert.Equal(3, shown.Length);
                Assert.Contains(shown, v => v.StartsWith("Report: RPT_ADVANCE_PAYMENT\r\nSelection formula: {HD_PAYMENT_VOUCHER.Mr_No}='9'"));
                foreach (string copy in new[] { "Consignee Copy", "Office Copy" })
                    Assert.Contains(shown, v => v.StartsWith("Report: Rpt_Despatch\r\nSelection formula: {HD_DESPATCH.D_No}='" + no + "'\r\nParameters:\r\n  Copy = " + copy + "\r\n"));
            });
        }
    }
}
