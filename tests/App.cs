using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorleLix.DAL;
using TorleLix.MASTER;

namespace TorleLix.Tests
{
    /// <summary>
    /// Test fixture: the stand-in with a fresh database made from the schema, and the main window
    /// started as Program.Main starts it, with App.config's settings pointed at the stand-in.
    /// </summary>
    public class App : IDisposable
    {
        public readonly StandIn Server;
        public MDIOAPACCOUNT Main;

        public App() : this(new string[0])
        {
        }

        /// <summary>The same, with data scripts loaded after the schema.</summary>
        protected App(params string[] data)
        {
            Server = new StandIn(0, "TorleLix", new[] { "TorleLix/db/schema.sql" }.Concat(data).ToArray());
            Ui.Run(() =>
            {
                clsConnection.server = "127.0.0.1," + Server.Port;
                clsConnection.ConnectDB = "TorleLix";
                clsConnection.ConnectDB_User = "sa";
                clsConnection.ConnectDB_Pass = "";
                clsConnection.OrgId = clsConnection.orgcode = "1";
                clsConnection.OrgShortName = "TLX";
                clsConnection.Userid = "1";
                clsConnection.finyear = "2026-2027";
                clsConnection.Fromdate = "2026-04-01";
                clsConnection.Todate = "2027-03-31";
                clsConnection.beginDate = "01/04/2026";
                // A fresh start has no screen open; screens left open by another fixture's window are not.
                foreach (FieldInfo screen in typeof(clsConnection).GetFields().Where(f => typeof(Form).IsAssignableFrom(f.FieldType)))
                    screen.FieldType.GetField("isOpened")?.SetValue(screen.GetValue(null), false);
                clsConnection.MDIR = Main = new MDIOAPACCOUNT();
                Main.Show();
            });
        }

        public void Dispose()
        {
            Ui.Run(() => Main.Dispose());
            Server.Dispose();
        }

        /// <summary>Runs SQL through the program's own data layer, e.g. to bring rows a job needs.</summary>
        public static void Sql(string query) => new clsConnection().ExecuteNonQuery(query);

        /// <summary>A field of a screen by name, as the designer declares it.</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>Raises a control's event as Windows Forms does, through its On... method.</summary>
        public static void Raise(Control control, string eventName, EventArgs e) =>
            control.GetType().GetMethod("On" + eventName, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        /// <summary>Clicks the button the explorer bar shows with this text, as a user would.</summary>
        public Button MenuButton(string text) =>
            Main.Controls.OfType<DevComponents.DotNetBar.ExplorerBar>().Single().Controls.OfType<Button>().Single(b => b.Text == text);
    }
}
