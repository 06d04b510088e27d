using System.Linq;
using System.Windows.Forms;
using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using NorvaVik.Apps.Weekly_Reports.UI_Components;
using Xunit;

namespace NorvaVik.Apps.Weekly_Reports.Tests
{
    public class WeeklyReportTests : ScreenTest
    {
        private readonly ReportWeek week;
        private readonly Client acme, fjord;

        public WeeklyReportTests()
        {
            week = new ReportWeekRepository().GetCurrentWeek();
            acme = AddClient("Acme", 2);
            fjord = AddClient("Fjord", 1);
        }

        private static Client AddClient(string name, int countryId)
        {
            var client = new Client { ClientName = name, CountryID = countryId };
            new ClientRepository().SetGUID(client);
            client.Id = new ClientRepository().Insert(client);
            return client;
        }

        private DataGridView OpenReport()
        {
            var container = Show(new Comp_OperationsReportContainer());
            container.tableLayoutPanel1.Visible = true;
            Application.DoEvents();
            return Table(Window, "OpsEntryGridControl");
        }

        private static void FillRow(DataGridView table, int row, string client)
        {
            Assert.True(Choose(table, row, "Client", client));
            Assert.True(Type(table, row, "Actual Revenue", "1500.5"));
            Assert.True(Type(table, row, "Key Activities Summary", "Audit"));
            Assert.True(Type(table, row, "Issues", "None"));
            Assert.True(Type(table, row, "Risks", "Low"));
            Assert.True(Type(table, row, "Actions Mitigations", "Monitor"));
        }

        [Fact]
        public void A_report_is_added_edited_and_deleted_in_the_current_week()
        {
            var table = OpenReport();
            Assert.Contains(All(Window).OfType<Label>(), l => l.Text == week.Title);
            Assert.Equal(1, table.RowCount);

            FillRow(table, 0, "Acme");
            Assert.Equal("Sweden", Cell(table, 0, "Country").Value);
            Assert.True(Type(table, 0, "Comments", "First week"));
            Press(table, Keys.Down);
            var stored = new OperationsReportingRepository().GetReportByWeek(week.Id).Single();
            Assert.Equal(("Acme", 1500.5, "Audit", "Monitor", "First week"),
                (stored.ClientName, stored.ActualRevenue, stored.KeyActivitiesSummary, stored.ActionsMitigations, stored.Comments));
            Assert.Equal(2, table.RowCount);

            Assert.True(Type(table, 0, "Risks", "High"));
            Assert.True(MoveTo(table, 1));
            Assert.Equal("High", new OperationsReportingRepository().GetReportByWeek(week.Id).Single().Risks);

            table.CurrentCell = Cell(table, 0, "Country");
            Remove(Window, "OpsEntryGridControl");
            Assert.Empty(new OperationsReportingRepository().GetReportByWeek(week.Id));
            Assert.Equal(1, table.RowCount);
        }
    }
}
