/*
 * Works the weekly report screen through its grids against the fresh database each test gets,
 * checking both what the grid shows and what the repositories read back. The constructor adds two
 * clients; tests that need stored reports add them through the repository before opening the
 * screen, then act only through the helpers that choose, type, press keys and move rows. Covered
 * are adding, editing and deleting in the current week, browsing past weeks, the required-field
 * and duplicate-client messages, and the tint of incomplete rows.
 */
using System.Drawing;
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
        /// <summary>
        /// The week the entry grid works on; the first test checks that its title is shown as a
        /// label.
        /// </summary>
        private readonly ReportWeek week;
        /// <summary>
        /// Acme gets country 2, which the grid shows as "Sweden"; Fjord gets country 1.
        /// </summary>
        private readonly Client acme, fjord;

        public WeeklyReportTests()
        {
            week = new ReportWeekRepository().GetCurrentWeek();
            acme = AddClient("Acme", 2);
            fjord = AddClient("Fjord", 1);
        }

        /// <summary>
        /// With no reports stored, the returned table has a single row, the empty one for a new
        /// entry.
        /// </summary>
        private DataGridView OpenReport()
        {
            OpenContainer();
            return Table(Window, "OpsEntryGridControl");
        }

        /// <summary>
        /// Inserts straight through the repository rather than the screen; an empty risks text
        /// gives an incomplete report, as the tint test needs.
        /// </summary>
        private static OperationsReport AddReport(Client client, ReportWeek week, string risks = "Low")
        {
            var report = new OperationsReport
            {
                ClientId = client.Id, WeekId = week.Id, ActualRevenue = 10, KeyActivitiesSummary = "Audit",
                Issues = "None", Risks = risks, ActionsMitigations = "Monitor"
            };
            // The GUID is set before Insert, and the id Insert returns is kept so the report can
            // be found again.
            new OperationsReportingRepository().SetGUID(report);
            report.Id = new OperationsReportingRepository().Insert(report);
            return report;
        }

        /// <summary>
        /// Fills every column the row check requires; Comments is left out, as it is not required.
        /// </summary>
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
            // Leaving the row commits it: the repository then holds one report and the table gains
            // a new empty row, so two rows.
            Press(table, Keys.Down);
            var stored = new OperationsReportingRepository().GetReportByWeek(week.Id).Single();
            Assert.Equal(("Acme", 1500.5, "Audit", "Monitor", "First week"),
                (stored.ClientName, stored.ActualRevenue, stored.KeyActivitiesSummary, stored.ActionsMitigations, stored.Comments));
            Assert.Equal(2, table.RowCount);

            Assert.True(Type(table, 0, "Risks", "High"));
            // Editing a stored row and moving off it updates the same record instead of adding a
            // second one.
            Assert.True(MoveTo(table, 1));
            Assert.Equal("High", new OperationsReportingRepository().GetReportByWeek(week.Id).Single().Risks);

            // Remove acts on the current row, so row 0 is made current first.
            table.CurrentCell = Cell(table, 0, "Country");
            Remove(Window, "OpsEntryGridControl");
            Assert.Empty(new OperationsReportingRepository().GetReportByWeek(week.Id));
            Assert.Equal(1, table.RowCount);
        }
    

        [Fact]
        public void History_shows_past_weeks_with_the_newest_focused_and_the_reports_of_the_chosen_week()
        {
            // Sorted oldest first, so Acme's report lands in the newest past week and Fjord's in
            // the oldest.
            var pastWeeks = new ReportWeekRepository().GetPastWeeks().OrderBy(w => w.ReportDate).ToList();
            AddReport(acme, pastWeeks.Last());
            AddReport(fjord, pastWeeks.First());
            OpenReport();
            SelectTab("History");

            var weeks = Table(Window, "historyWeeksGridControl1");
            var reports = Table(Window, "opsHistoryGridControl");
            Assert.Equal(pastWeeks.Count, weeks.RowCount);
            // The newest week, the last row, is focused on opening, and the reports grid shows its
            // reports.
            Assert.Equal(weeks.RowCount - 1, weeks.CurrentCell.RowIndex);
            Assert.Equal(pastWeeks.Last().Title, Cell(weeks, weeks.RowCount - 1, "Select Week").Value);
            Assert.Equal(new object[] { "Acme" }, reports.Rows.Cast<DataGridViewRow>().Select(r => Cell(reports, r.Index, "Client").Value));

            // Picking the oldest week swaps the reports grid to that week's single report.
            weeks.CurrentCell = weeks[0, 0];
            Application.DoEvents();
            Assert.Equal(new object[] { "Fjord" }, reports.Rows.Cast<DataGridViewRow>().Select(r => Cell(reports, r.Index, "Client").Value));
        }

        [Fact]
        public void Empty_required_cells_and_rows_missing_texts_are_refused_with_their_messages()
        {
            // The stored report is row 0, so the empty new row is row 1.
            AddReport(fjord, week);
            var table = OpenReport();

            Assert.False(Type(table, 0, "Actual Revenue", ""));
            Assert.Equal("Actual Revenue is required", ErrorPanel(Window, "OpsEntryGridControl"));
            // Escape cancels the refused edit; the later checks show the old value comes back and
            // the error panel hides.
            Press(table, Keys.Escape);

            Assert.False(Type(table, 0, "Issues", ""));
            Assert.Equal("Issues is required", ErrorPanel(Window, "OpsEntryGridControl"));
            Press(table, Keys.Escape);
            Assert.Equal("None", Cell(table, 0, "Issues").Value);
            Assert.Null(ErrorPanel(Window, "OpsEntryGridControl"));

            Assert.True(Choose(table, 1, "Client", "Acme"));
            Assert.True(Type(table, 1, "Key Activities Summary", "Audit"));
            Press(table, Keys.Down);
            // A whole-row failure lists each missing required text on its own line after the "Data
            // is invalid" prefix.
            Assert.Equal("Data is invalid, \nIssues is required\nRisks is required\nActions Mitigations is required\n",
                ErrorPanel(Window, "OpsEntryGridControl"));
            // The invalid row keeps the focus, and nothing beyond the seeded report is stored.
            Assert.False(MoveTo(table, 0));
            Assert.Single(new OperationsReportingRepository().GetReportByWeek(week.Id));
        }

        [Fact]
        public void A_second_report_for_the_same_client_in_the_week_is_refused()
        {
            AddReport(acme, week);
            var table = OpenReport();

            FillRow(table, 1, "Acme");
            Press(table, Keys.Down);
            // A second report for Acme in the same week is refused when the row is left and is not
            // stored.
            Assert.Equal("Data is invalid, \nClient record already exists...\n", ErrorPanel(Window, "OpsEntryGridControl"));
            Assert.Single(new OperationsReportingRepository().GetReportByWeek(week.Id));

            // Changing the client of the same row lets it commit, giving two stored reports.
            Assert.True(Choose(table, 1, "Client", "Fjord"));
            Press(table, Keys.Down);
            Assert.Equal(2, new OperationsReportingRepository().GetReportByWeek(week.Id).Count);
        }

        [Fact]
        public void The_text_cells_of_an_incomplete_report_are_tinted()
        {
            AddReport(acme, week);
            AddReport(fjord, week, risks: "");
            var table = OpenReport();

            // Draws the whole grid into a bitmap and reads one pixel 4 pixels inside the cell's
            // bottom-right corner as its background colour.
            Color Tint(int row, string caption)
            {
                using (var picture = new Bitmap(table.Width, table.Height))
                {
                    table.DrawToBitmap(picture, new Rectangle(Point.Empty, table.Size));
                    var cell = table.GetCellDisplayRectangle(Cell(table, row, caption).ColumnIndex, row, false);
                    return picture.GetPixel(cell.Right - 4, cell.Bottom - 4);
                }
            }
            // The test does not rely on the order of the two stored reports, so it finds Fjord's
            // row by its shown client.
            var incomplete = Cell(table, 0, "Client").FormattedValue.Equals("Fjord") ? 0 : 1;
            Assert.Equal(Color.MistyRose.ToArgb(), Tint(incomplete, "Issues").ToArgb());
            Assert.Equal(Color.MistyRose.ToArgb(), Tint(incomplete, "Risks").ToArgb());
            Assert.NotEqual(Color.MistyRose.ToArgb(), Tint(incomplete, "Comments").ToArgb());
            Assert.NotEqual(Color.MistyRose.ToArgb(), Tint(1 - incomplete, "Issues").ToArgb());
        }
    }
}
