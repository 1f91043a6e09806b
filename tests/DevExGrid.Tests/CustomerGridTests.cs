/*
 * Seeds the Customers table with a given number of rows, runs the program's entry point on its own
 * thread and waits until Form1's grid has columns. It then reads the headers and cell text on the
 * grid's UI thread and closes the form. Finally it checks the headers, that the keys run from 1 up
 * to the expected count in order, and the first row's values.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

namespace DevExGrid.Tests
{
    public class CustomerGridTests
    {
        private static readonly string[] Headers =
        {
            "cust_pk", "cust_Company", "cust_Prefix", "cust_FirstName", "cust_MiddleName", "cust_LastName", "cust_Suffix", "cust_Address1",
            "cust_Address2", "cust_City", "cust_State", "cust_Postal", "cust_Country", "cust_Email", "cust_Created", "cust_Version"
        };

        [Theory]
        [InlineData(150, 100)]
        [InlineData(3, 3)]
        [InlineData(0, 0)]
        public void ProgramShowsTheFirst100CustomersByKey(int customers, int shown)
        {
            // The database name is appended to the "SQL" connection string, the same entry the
            // connection manager looks up by data source type name.
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["SQL"].ConnectionString + ";Database=StrataFrameSample"))
            {
                connection.Open();
                new MySqlCommand("DELETE FROM Customers", connection).ExecuteNonQuery();
                // Rows are inserted from the highest key down, so the expected order must come
                // from the query's ORDER BY and not from insertion order; with 150 customers, keys
                // 150 down to 1 go in and only 1 to 100 should show.
                for (int pk = customers; pk >= 1; pk--)
                {
                    new MySqlCommand($"INSERT INTO Customers (cust_pk, cust_Company, cust_Version) VALUES ({pk}, 'Company {pk}', {pk * 10})", connection).ExecuteNonQuery();
                }
            }

            // Windows Forms needs a single-threaded apartment, so the apartment state is set
            // before Start.
            Thread program = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            DataGridView grid = null;
            // This polls up to 300 times every 100 ms, about 30 seconds, until Form1 is open and
            // its grid has columns.
            for (int wait = 0; wait < 300 && (grid == null || grid.ColumnCount == 0); wait++)
            {
                Thread.Sleep(100);
                grid = Application.OpenForms.OfType<Form1>().FirstOrDefault()?.Controls.OfType<DataGridView>().Single();
            }

            // The first array holds the column headers, and each later array holds one row's
            // formatted cell text.
            string[][] cells = (string[][])grid.Invoke((Func<string[][]>)(() => new[] { grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray() }
                .Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue.ToString()).ToArray())).ToArray()));
            // Closing the main form ends the program's message loop, so its thread can finish
            // within the Join timeout below.
            grid.Invoke((MethodInvoker)(() => grid.FindForm().Close()));

            Assert.True(program.Join(10000));
            Assert.Equal(Headers, cells[0]);
            Assert.Equal(Enumerable.Range(1, shown).Select(pk => pk.ToString()), cells.Skip(1).Select(row => row[0]));
            if (shown > 0)
            {
                // Only columns 0 to 2 and 14 to 15 are kept: key, company, prefix, created and
                // version. Columns the insert left unset format as empty text, and the version of
                // key 1 is 1 × 10 = 10.
                Assert.Equal(new[] { "1", "Company 1", "", "", "10" }, cells[1].Where((value, column) => column < 3 || column > 13));
            }
        }
    }
}
