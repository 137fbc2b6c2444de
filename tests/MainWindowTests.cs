/*
 * Drives the program's main MDI window through its menu buttons, keyboard shortcuts and close
 * controls, and checks which child screen each one opens. Each screen is held in a public static
 * field of clsConnection, which Screen reads by reflection. OpensOnce is the shared path: it
 * resets the field through CloseScreen and fires the trigger. It then checks that a new form is
 * visible, is parented to clsConnection.MDIR, and has its caption in lblFormName, and that a
 * second trigger brings only the already-opened message and the same instance. Every body runs
 * inside Ui.Run, and all tests share one App, so each test closes what it opened.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorleLix.DAL;
using Xunit;

namespace TorleLix.Tests
{
    /// <summary>
    /// All tests share one App instance from the fixture, so the main window and clsConnection's
    /// static screen fields carry over from test to test; that is why each test starts and ends
    /// with a closed screen.
    /// </summary>
    public class MainWindowTests : IClassFixture<App>
    {
        readonly App app;

        public MainWindowTests(App app)
        {
            this.app = app;
        }

        /// <summary>
        /// Reads a public static field of clsConnection by name and casts it to Form; for a
        /// misspelt name GetField returns null and the GetValue call throws instead of returning a
        /// form.
        /// </summary>
        static Form Screen(string field) => (Form)typeof(clsConnection).GetField(field).GetValue(null);

        /// <summary>
        /// The public isOpened flag is reset by hand after Close, so the next trigger sees the
        /// screen as not open whatever Close did to it; the static field still holds the closed
        /// form afterwards.
        /// </summary>
        static void CloseScreen(string field)
        {
            Form screen = Screen(field);
            screen.Close();
            screen.GetType().GetField("isOpened").SetValue(screen, false);
        }

        /// <summary>
        /// before is captured after CloseScreen, so NotSame proves open() put a new instance in the
        /// field rather than reshowing the old one.
        /// </summary>
        static void OpensOnce(string field, string caption, Action open)
        {
            CloseScreen(field);
            Form before = Screen(field);
            open();
            Form opened = Screen(field);
            Assert.NotSame(before, opened);
            Assert.True(opened.Visible);
            Assert.Same(clsConnection.MDIR, opened.MdiParent);
            // The caption is read from the main window's label, not from the child form, so this
            // checks what the trigger writes to lblFormName.
            Assert.Equal(caption, clsConnection.MDIR.lblFormName.Text);
            // Second trigger while the screen is open: the last recorded message must be the
            // already-opened notice, and the field must still hold the same form.
            open();
            Assert.Equal("This Form Is Already Opened......", Ui.Messages.Last());
            Assert.Same(opened, Screen(field));
            // Closing again leaves the field closed for later rows and tests that reuse the same
            // screen.
            CloseScreen(field);
        }

        /// <summary>
        /// Each row gives the button text exactly as passed to app.MenuButton (leading spaces and
        /// shortcut hints included), the clsConnection field it fills and the expected caption. The
        /// caption need not match the button, e.g. "Sale Challan (F3)" fills SaleinvB2C and shows
        /// "B2C Sale".
        /// </summary>
        [Theory]
        [InlineData("  Organization Setup", "mastorg", "Organization Setup")]
        [InlineData("  User Rights", "UR", "User Rights")]
        [InlineData("Party Master (CTRL+P)", "PRTMst", "Party Master")]
        [InlineData("Item Group Master(CTRL+G)", "IG", "Item Group Master")]
        [InlineData("Item Master (CTRL+I)", "IMst", "Item Master")]
        [InlineData("Ledger Group Master", "Lgrp", "Ledger Group Master")]
        [InlineData("Ledger Master(CTRL+L)", "LMst", "Ledger Master")]
        [InlineData("Member Billing", "MemBilling", "Member Billing")]
        [InlineData("Member Collection -B2C (F7) ", "B2CReceiptVoucher", "Receipt Voucher B2C")]
        [InlineData("Quotation Entry (CTRL+Q)", "Queation", "Queation")]
        [InlineData("Purchase Order (CTRL+O)", "purorder", "Purchase Order")]
        [InlineData("Purchase Challan (CTRL+C)", "purchasechallan", "Purchase Challan")]
        [InlineData("Purchase (F1)", "purchase", "Purchase")]
        [InlineData("Purchase Return (F2)", "purchaseReturn", "Purchase Return")]
        [InlineData("Sale Challan (F3)", "SaleinvB2C", "B2C Sale")]
        [InlineData("Sale Invoice: (F5)", "Saleinv", "Sale Invoice")]
        [InlineData("Sale Return: (F6)", "SaleReturninv", "Sale Return")]
        [InlineData("Receipt Voucher-B2B (F8)", "ReceiptVoucher", "Receipt Voucher")]
        [InlineData("Payment Voucher (F9)", "PaymentVoucher", "Payment Voucher")]
        [InlineData(" Cheque Details (Shift+C)", "Checkpass", "Cheque Details")]
        [InlineData("Member A/C Ledger", "B2CLedger", "Member A/C Ledger")]
        [InlineData("All Stock Register", "StockRegister", "Stock Register")]
        [InlineData("Stock Audit", "StockAudit", "Stock Audit")]
        [InlineData("Purchase Order Register", "puroder", "Purchase Order Register")]
        [InlineData("Purchase Challan Register", "purchallanreg", "Purchase Challan Register")]
        [InlineData("Purchase (Invoice) Register", "PurchaseRegister", "Purchase Register")]
        [InlineData("Purchase GST Register", "purtaxreg", "Purchase GST Register")]
        [InlineData("Purchase Return Register", "PurchaseReturnRegister", "Purchase Return Register")]
        [InlineData("Sale Challan Register", "B2CsALERegister", "B2C Sale")]
        [InlineData("Sale GST Register-B2C", "B2CGSTSALERegister", "Sale GST Register-B2C")]
        [InlineData("Sale Register-B2B", "EstimateRegister", "B2B Sale Register")]
        [InlineData("Sale GST Register-B2B", "Saletaxregister", "B2B Sale Register")]
        [InlineData("Sale Return Register-B2B ", "SALEReturnRegister", "Sale Return Register-B2B")]
        [InlineData("Outstanding Register", "OutstandingRpt", "Outstanding Register")]
        [InlineData("Party List Report", "PL", "Party List Report")]
        [InlineData("Payment Register", "rptPaymentVoucher", "Payment Voucher Report")]
        [InlineData("Receipt Register-B2B", "regReceiptVoucher", "Receipt Voucher Report")]
        [InlineData("Cash Book Ledger", "RptCashBook", "Cash Book Report")]
        [InlineData("Bank Book Ledger", "RptBankBook", "Bank Book Report")]
        [InlineData("General Ledger", "GenReg", "General Ledger")]
        public void Menu_button_opens_its_screen_once_inside_the_main_window(string button, string field, string caption)
        {
            Ui.Run(() => OpensOnce(field, caption, () => app.MenuButton(button).PerformClick()));
        }

        /// <summary>
        /// Each row pairs a key combination, raised as KeyUp on the main window, with the screen
        /// field, the caption and the module name the handler must leave in clsConnection.mdlname.
        /// Module texts are asserted exactly as written, so "Trasaction", "Transaction" and
        /// "MASTER" each stand for their own rows.
        /// </summary>
        [Theory]
        [InlineData(Keys.P | Keys.Control, "PRTMst", "Party Master", "Master")]
        [InlineData(Keys.G | Keys.Control, "IG", "Item Group Master", "Master")]
        [InlineData(Keys.I | Keys.Control, "IMst", "Item Master", "Master")]
        [InlineData(Keys.L | Keys.Control, "LMst", "Ledger Master", "Master")]
        [InlineData(Keys.Q | Keys.Control, "Queation", "Queation", "Trasaction")]
        [InlineData(Keys.O | Keys.Control, "purorder", "Purchase Order", "Trasaction")]
        [InlineData(Keys.C | Keys.Control, "purchasechallan", "Purchase Challan", "Trasaction")]
        [InlineData(Keys.F1, "purchase", "Purchase", "Transaction")]
        [InlineData(Keys.F2, "purchaseReturn", "Purchase Return", "Transaction")]
        [InlineData(Keys.F3, "SaleinvB2C", "Sale Challan", "Transaction")]
        [InlineData(Keys.F4, "RetailsINV", "Sale Invoice B2C", "Transaction")]
        [InlineData(Keys.F5, "Saleinv", "Sale Invoice", "Transaction")]
        [InlineData(Keys.F6, "SaleReturninv", "Sale Return", "Transaction")]
        [InlineData(Keys.F7, "B2CReceiptVoucher", "Receipt Voucher B2C", "Transaction")]
        [InlineData(Keys.F8, "ReceiptVoucher", "Receipt Voucher B2B", "Transaction")]
        [InlineData(Keys.F9, "PaymentVoucher", "Payment Voucher", "Transaction")]
        [InlineData(Keys.F10, "Contra", "Contra", "Transaction")]
        [InlineData(Keys.F11, "DebitNote", "DebitNote", "Transaction")]
        [InlineData(Keys.F12, "CreditNote", "CreditNote", "Transaction")]
        [InlineData(Keys.S | Keys.Shift, "StockRegister", "Stock Register", "Transaction")]
        [InlineData(Keys.J | Keys.Shift, "Journal", "DebitNote", "Transaction")]
        [InlineData(Keys.C | Keys.Shift, "Checkpass", "Checkpass", "Transaction")]
        [InlineData(Keys.A | Keys.Shift, "StockAudit", "Stock Audit", "Transaction")]
        [InlineData(Keys.P | Keys.Shift, "PurchaseRegister", "Purchase Register", "Transaction")]
        [InlineData(Keys.M | Keys.Shift, "smssetting", "SMS SETTING", "MASTER")]
        [InlineData(Keys.End | Keys.Shift, "Excute_Query", "SMS SETTING", "MASTER")]
        [InlineData(Keys.Next | Keys.Control, "mastorg", "SMS SETTING", "MASTER")]
        public void Shortcut_opens_its_screen_once_and_sets_the_module(Keys keys, string field, string caption, string module)
        {
            Ui.Run(() =>
            {
                // mdlname is cleared first so the later assert proves the shortcut itself set it,
                // not an earlier test.
                clsConnection.mdlname = "";
                // The shortcut is delivered as a KeyUp event on app.Main through App.Raise rather
                // than as a real keystroke.
                OpensOnce(field, caption, () => App.Raise(app.Main, "KeyUp", new KeyEventArgs(keys)));
                Assert.Equal(module, clsConnection.mdlname);
            });
        }

        /// <summary>
        /// A left click on the screen's "Close" link, as the window system hands it to the link
        /// (button down, then up), closes the screen and leaves the program running.
        /// </summary>
        [Theory]
        [InlineData(Keys.F2, "purchaseReturn")]
        [InlineData(Keys.F3, "SaleinvB2C")]
        [InlineData(Keys.F4, "RetailsINV")]
        [InlineData(Keys.F5, "Saleinv")]
        [InlineData(Keys.F6, "SaleReturninv")]
        [InlineData(Keys.None, "Service_Entry")]
        public void Close_link_closes_its_screen_and_it_opens_again(Keys keys, string field)
        {
            Ui.Run(() =>
            {
                // Starts from a closed screen so the first pass is a fresh open.
                CloseScreen(field);
                // Two passes: the second proves that a screen closed through its link can be
                // opened again.
                for (int time = 0; time < 2; time++)
                {
                    // Service_Entry has no shortcut in these rows, so it is opened by invoking the
                    // main window's private btnService_Click with a null sender and empty args.
                    if (keys == Keys.None) app.Main.GetType().GetMethod("btnService_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(app.Main, new object[] { null, EventArgs.Empty });
                    else App.Raise(app.Main, "KeyUp", new KeyEventArgs(keys));
                    Form screen = Screen(field);
                    Assert.True(screen.Visible);
                    Control link = App.Field<Control>(screen, "llclose");
                    // Down is sent with wParam 1 (left button held) and up with 0. lParam packs y
                    // in the high word and x in the low word: 8<<16|5 = 524293 gives x 5, y 8. The
                    // base Control.WndProc is invoked by reflection so the link handles the pair
                    // as delivered messages; reading link.Handle creates the handle if needed.
                    foreach (int message in new[] { 0x201, 0x202 })
                        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(link, new object[] { Message.Create(link.Handle, message, (IntPtr)(message == 0x201 ? 1 : 0), (IntPtr)(8 << 16 | 5)) });
                    // After the up message the screen must be disposed and the main window's
                    // caption cleared.
                    Assert.True(screen.IsDisposed);
                    Assert.Equal("", app.Main.lblFormName.Text);
                }
                // No message may appear on either pass, which also rules out the already-opened
                // notice on the second open.
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void Screen_closed_with_its_X_opens_again()
        {
            Ui.Run(() =>
            {
                // Start closed so the first click opens a fresh IG.
                CloseScreen("IG");
                app.MenuButton("Item Group Master(CTRL+G)").PerformClick();
                Form first = Screen("IG");
                // Closed with Form.Close, not CloseScreen, so isOpened is not reset by hand. The
                // second click opening a different form with no message shows that the screen's
                // own closing cleared it.
                first.Close();
                Assert.Equal("", app.Main.lblFormName.Text);
                app.MenuButton("Item Group Master(CTRL+G)").PerformClick();
                Assert.Empty(Ui.Messages);
                Assert.NotSame(first, Screen("IG"));
                Screen("IG").Close();
            });
        }

        [Fact]
        public void Shift_L_shows_the_expiry_labels_Alt_L_the_upload_button_and_Shift_M_hides_them()
        {
            Ui.Run(() =>
            {
                // The two controls are fetched once; their Visible is then checked after the keys.
                Label expiresOn = App.Field<Label>(app.Main, "lblExpon");
                Button upload = App.Field<Button>(app.Main, "btnUpload");
                App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.L | Keys.Shift));
                App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.L | Keys.Alt));
                // Both must show after Shift+L and Alt+L together; the test does not check each
                // key alone.
                Assert.True(expiresOn.Visible && upload.Visible);
                App.Raise(app.Main, "KeyUp", new KeyEventArgs(Keys.M | Keys.Shift));
                Assert.False(expiresOn.Visible || upload.Visible);
                // Shift+M also opens the smssetting screen (see the shortcut rows), so it is
                // closed here to leave later tests a closed screen.
                CloseScreen("smssetting");
            });
        }

        [Theory]
        [InlineData("Administration", "Administration")]
        [InlineData("Master", "Master")]
        [InlineData("Transaction", "Transaction")]
        [InlineData("Register", "Register")]
        public void Section_header_sets_the_module_name(string header, string module)
        {
            Ui.Run(() =>
            {
                // Cleared first so the assert proves the header click set the module name.
                clsConnection.mdlname = "";
                app.MenuButton(header).PerformClick();
                Assert.Equal(module, clsConnection.mdlname);
            });
        }

        [Fact]
        public void Min_minimises_the_main_window()
        {
            Ui.Run(() =>
            {
                // The state is polled rather than read once: the loop pumps messages and sleeps 50
                // ms up to 40 times, about 2 seconds, and stops as soon as it sees Minimized.
                App.Field<Button>(app.Main, "BtnMinimize").PerformClick();
                for (int i = 0; i < 40 && app.Main.WindowState != FormWindowState.Minimized; i++)
                {
                    Ui.Pump();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.Equal(FormWindowState.Minimized, app.Main.WindowState);
                // Restored because the fixture's main window is shared with the other tests.
                app.Main.WindowState = FormWindowState.Normal;
            });
        }

        [Fact]
        public void Activation_shows_the_organisations_stored_image_as_background()
        {
            Ui.Run(() =>
            {
                // Kept so the later asserts can compare by reference.
                Image placeholder = app.Main.BackgroundImage;
                App.Raise(app.Main, "Activated", EventArgs.Empty);
                // With no stored image, activation must leave the background untouched.
                Assert.Same(placeholder, app.Main.BackgroundImage);
                // A 3x2 bitmap saved as PNG gives a picture whose size alone identifies it.
                using (var picture = new Bitmap(3, 2))
                using (var png = new MemoryStream())
                {
                    picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    // The PNG bytes go into the insert as a hex literal: BitConverter gives
                    // "89-50-..." and removing the dashes leaves 0x8950..., stored with STATUS
                    // 'no' for org 1.
                    App.Sql("insert into IMAGESSTORE (IMAGEDATA, STATUS, Org_Code) values (0x" + BitConverter.ToString(png.ToArray()).Replace("-", "") + ", 'no', 1)");
                    App.Raise(app.Main, "Activated", EventArgs.Empty);
                    // A row whose STATUS is 'no' is not used, so the background stays the earlier
                    // image.
                    Assert.Same(placeholder, app.Main.BackgroundImage);
                    // Marking the row 'yes' makes the next activation load it.
                    App.Sql("update IMAGESSTORE set STATUS = 'yes'");
                    App.Raise(app.Main, "Activated", EventArgs.Empty);
                }
                // A 3x2 background shows the stored bytes were the ones decoded.
                Assert.Equal(new Size(3, 2), app.Main.BackgroundImage.Size);
            });
        }
    }

    /// <summary>Close ends the program, so it runs against a main window of its own.</summary>
    public class MainWindowCloseTests : IClassFixture<App>
    {
        readonly App app;

        public MainWindowCloseTests(App app)
        {
            this.app = app;
        }

        [Fact]
        public void Close_ends_the_program()
        {
            Ui.Run(() =>
            {
                // Disposal of app.Main is the observable sign that clicking btnClose ended the
                // main window.
                App.Field<Button>(app.Main, "btnClose").PerformClick();
                Assert.True(app.Main.IsDisposed);
            });
        }
    }
}
