/*
 * Drives the client dialog through its grid as a user would, by choosing and typing cells,
 * pressing keys and removing rows, then checks what ClientRepository stores. The first test also
 * opens the main window first, so that it can check the report grid's client drop-down after the
 * dialog closes. The second test checks the messages the dialog's error panel shows for each
 * broken rule. It also checks that Esc throws away both a new row and an edit to a stored one.
 */
using System.Linq;
using System.Windows.Forms;
using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using NorvaVik.Apps.Weekly_Reports.UI_Components;
using Xunit;

namespace NorvaVik.Apps.Weekly_Reports.Tests
{
    public class ClientsFormTests : ScreenTest
    {
        /// <summary>
        /// Showing the dialog and then running DoEvents lets its pending window messages run, so
        /// the grid is filled before it is looked up by its control name.
        /// </summary>
        private DataGridView OpenClients(Form dialog)
        {
            dialog.Show();
            Application.DoEvents();
            return Table(dialog, "ClientsGridControl");
        }

        [Fact]
        public void Clients_are_added_renamed_and_deleted_and_the_report_lookup_follows()
        {
            // The main window is open for the whole test, so its report grid can be checked at the
            // end against the client edits.
            OpenContainer();
            using (var dialog = new Clients_Form())
            {
                var table = OpenClients(dialog);
                // Row 0 is the empty new row. The country is chosen before the name, and Down
                // commits the row and makes row 1 the next new row.
                Assert.True(Choose(table, 0, "Country", "Sweden"));
                Assert.True(Type(table, 0, "Client Name", "Acme"));
                Press(table, Keys.Down);
                Assert.True(Choose(table, 1, "Country", "Norway"));
                Assert.True(Type(table, 1, "Client Name", "Fjord"));
                Press(table, Keys.Down);
                // Both rows were stored when Down left them, in the order they were entered.
                Assert.Equal(new[] { "Acme", "Fjord" }, new ClientRepository().GetAll().Select(c => c.ClientName));

                // The rename is committed by moving to row 1, and Fjord is then removed with the
                // current cell on its row.
                Assert.True(Type(table, 0, "Client Name", "Acme AS"));
                Assert.True(MoveTo(table, 1));
                table.CurrentCell = Cell(table, 1, "Client Name");
                Remove(dialog, "ClientsGridControl");
            }
            var stored = new ClientRepository().GetAll().Single();
            // The key is the country id, a hyphen and the name, rebuilt after the rename: Sweden
            // is country 2, so "Acme AS" gives "2-Acme AS".
            Assert.Equal(("Acme AS", "Sweden", "2-Acme AS"), (stored.ClientName, stored.CountryName, stored.GUID));

            var report = Table(Window, "OpsEntryGridControl");
            report.CurrentCell = Cell(report, 0, "Client");
            report.BeginEdit(true);
            // The report grid's client drop-down lists only the client left after the dialog, so
            // it follows the additions, the rename and the removal.
            Assert.Equal(new[] { "Acme AS" }, ((ComboBox)report.EditingControl).Items.Cast<Client>().Select(c => c.ClientName));
        }

        [Fact]
        public void Clients_need_a_country_and_a_name_once_per_country_and_Esc_restores_an_edit()
        {
            // One client is stored in country 2 (Sweden), so the grid opens with Acme on row 0 and
            // the new row at index 1.
            AddClient("Acme", 2);
            using (var dialog = new Clients_Form())
            {
                var table = OpenClients(dialog);
                Assert.True(Type(table, 1, "Client Name", "Acme"));
                Press(table, Keys.Down);
                // Each broken rule adds its own line, ending in a newline, after the fixed first
                // line. The row is not committed.
                Assert.Equal("Data is invalid, \nCountry is required\n", ErrorPanel(dialog, "ClientsGridControl"));
                Assert.True(Choose(table, 1, "Country", "Sweden"));
                Press(table, Keys.Down);
                // With Sweden chosen, the new row's name and country match the stored Acme, so it
                // is refused as a duplicate.
                Assert.Equal("Data is invalid, \nClient already exists in this country...\n", ErrorPanel(dialog, "ClientsGridControl"));
                Assert.True(Type(table, 1, "Client Name", ""));
                Press(table, Keys.Down);
                Assert.Equal("Data is invalid, \nClient Name is required\n", ErrorPanel(dialog, "ClientsGridControl"));
                Press(table, Keys.Escape);
                // Esc drops the uncommitted new row, leaving the stored Acme and the empty new
                // row.
                Assert.Equal(2, table.RowCount);

                Assert.True(Type(table, 0, "Client Name", "Renamed"));
                Assert.True(Choose(table, 0, "Country", "Norway"));
                Press(table, Keys.Escape);
                // Esc on a stored row puts back both changed cells, and 633 shows that nothing
                // reached storage.
                Assert.Equal(("Acme", "Sweden"), (Cell(table, 0, "Client Name").Value, Cell(table, 0, "Country").Value));
            }
            var stored = new ClientRepository().GetAll().Single();
            Assert.Equal(("Acme", 2), (stored.ClientName, stored.CountryID));
        }
    }
}
