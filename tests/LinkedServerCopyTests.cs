/*
 * Integration tests that run the copy between data sources SRC and DST, through both the command
 * line and the window, and check the exit code, the destination rows and the listed results.
 */
namespace Melretro.SqlAdminToolset.LinkedServerMover
{
    using Melretro.SqlAdminToolset.Core;

    using System.Data.Odbc;
    using Xunit;

    public class LinkedServerCopyTests
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test starts from these rows: LOCAL is not
        /// linked, and SAME already exists on DST, so its add fails.
        /// </summary>
        public LinkedServerCopyTests()
        {
            Query("SRC", "DELETE FROM sys.servers; INSERT INTO sys.servers VALUES ('LOCAL', '', '', '', '', '', '', 0), ('NEW', 'Oracle', 'OraOLEDB', 'ora1', NULL, '', NULL, 1), ('SAME', '', '', '', '', '', '', 1)");
            Query("DST", "DELETE FROM sys.servers; INSERT INTO sys.servers VALUES ('SAME', 'x', 'MSDASQL', 'old', NULL, NULL, NULL, 1)");
        }

        [Fact]
        public void CommandLineCopiesTheLinkedServers()
        {
            ICommandLineHandler handler = (ICommandLineHandler)Program.InterfaceFactory(false);
            // One argument prints usage and returns 1; two return 1 because SAME fails.
            Assert.Equal(1, handler.Run(new[] { "SRC" }));
            Assert.Equal(1, handler.Run(new[] { "SRC", "DST" }));
            Assert.Equal("(NEW,Oracle,OraOLEDB,ora1,,\"\",,1) (SAME,x,MSDASQL,old,,,,1)", Query("DST", "SELECT string_agg(s::text, ' ' ORDER BY name) FROM sys.servers s"));
        }

        [Fact]
        public void WindowListsEachLinkedServer()
        {
            using(Form_Main form = (Form_Main)Program.InterfaceFactory(true))
            {
                form.Show();
                form.textBoxSource.Text = "SRC";
                form.textBoxDestination.Text = "DST";
                form.buttonMove.PerformClick();
                Assert.Equal(2, form.listBoxResults.Items.Count);
                Assert.Equal("NEW: moved", form.listBoxResults.Items[0]);
                Assert.StartsWith("SAME: ERROR", (string)form.listBoxResults.Items[1]);
            }
        }

        private static object Query(string server, string sql)
        {
            using(OdbcConnection connection = new OdbcConnection("DSN=" + server))
            {
                connection.Open();
                // ExecuteScalar returns the first column of the first row; the setup statements
                // ignore it.
                return new OdbcCommand(sql, connection).ExecuteScalar();
            }
        }
    }
}
