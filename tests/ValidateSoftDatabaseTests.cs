using System.Data;
using System.Windows.Forms;
using VALIDATION;
using Xunit;

namespace TorleLix.Tests
{
    /// <summary>ValidateSoft's connection string is the appSettings key Pharma, which names this stand-in's port.</summary>
    public sealed class PharmaServer : System.IDisposable
    {
        /// <summary>
        /// The port is fixed rather than 0 because the appSettings connection string names it.
        /// </summary>
        public readonly StandIn Server = new StandIn(14339, "Pharma", "tests/data/Pharma.sql");
        public void Dispose() => Server.Dispose();
    }

    public class ValidateSoftDatabaseTests : IClassFixture<PharmaServer>
    {
        readonly ValidateSoft v = new ValidateSoft();

        [Fact]
        public void getconst_opens_the_shared_connection_named_in_appSettings()
        {
            Ui.Run(() =>
            {
                v.getconst("Pharma");
                // The second call covers the static connection already being open; it is still
                // expected to add no entry.
                v.getconst("Pharma");
                Assert.Equal(ConnectionState.Open, ValidateSoft.con.State);
                Assert.Empty(Ui.Messages);
                v.getconst("NoSuchKey");
                Assert.Single(Ui.Messages);
                // ValidateSoft.con is static, so it is closed here to leave no open connection for
                // later tests.
                ValidateSoft.con.Close();
            });
        }

        [Fact]
        public void FillTwoCombo_pairs_the_columns_or_adds_one_blank_each()
        {
            Ui.Run(() =>
            {
                var codes = new ComboBox();
                var names = new ComboBox();
                v.FillTwoCombo("select City_Code, City_Name from Mst_City order by City_Code", codes, names);
                Assert.Equal(new object[] { 1, 2 }, new object[] { codes.Items[0], codes.Items[1] });
                Assert.Equal(new[] { "Kolkata", "Howrah" }, new[] { names.Items[0], names.Items[1] });
                // No city has code 9, so the empty result must replace the earlier items with a
                // single blank in each box.
                v.FillTwoCombo("select City_Code, City_Name from Mst_City where City_Code = 9", codes, names);
                Assert.Equal(new object[] { "" }, new[] { codes.Items[0] });
                Assert.Single(names.Items);
                // The R variant puts ALL first in both boxes, but on an empty result the test
                // expects a blank rather than ALL.
                v.FillTwoComboR("select City_Code, City_Name from Mst_City order by City_Code", codes, names);
                Assert.Equal(new object[] { "ALL", "Kolkata", "Howrah" }, new[] { names.Items[0], names.Items[1], names.Items[2] });
                Assert.Equal("ALL", codes.Items[0]);
                v.FillTwoComboR("select City_Code, City_Name from Mst_City where City_Code = 9", codes, names);
                Assert.Equal(new object[] { "" }, new[] { names.Items[0] });
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void FillData_binds_the_grid_to_the_named_table()
        {
            Ui.Run(() =>
            {
                var grid = new DataGrid();
                // Howrah contains a lowercase ra, so it matches '%RA%' only where the comparison
                // ignores case.
                v.FillData("City", "select City_Name from Mst_City where City_Name like '%RA%'", grid);
                var table = (DataTable)grid.DataSource;
                Assert.Equal("City", table.TableName);
                Assert.Equal("Howrah", table.Rows[0][0]);
                // City_Nam is not a column, so the query fails, and the test expects exactly one
                // entry from that failure.
                v.FillData("City", "select City_Nam from Mst_City", grid);
                Assert.Single(Ui.Messages);
            });
        }
    }
}
