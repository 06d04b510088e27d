/*
 * Works the Monthly Forecasting tab of the main window through its grid and checks what
 * MonthlyForecastRepository stores. It checks entering, formatting, Esc, committing on a row
 * change, and removal. It also checks the validation messages, including the refusal of a second
 * forecast for the same client, month and year. The constructor stores client Acme in country 2
 * (Sweden). xUnit makes a new instance for each test, so every test starts with that client.
 */
using System.Linq;
using System.Windows.Forms;
using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using Xunit;

namespace NorvaVik.Apps.Weekly_Reports.Tests
{
    public class MonthlyRevenueTests : ScreenTest
    {
        private readonly Client acme;

        public MonthlyRevenueTests()
        {
            acme = AddClient("Acme", 2);
        }

        private DataGridView OpenForecasts()
        {
            OpenContainer();
            SelectTab("Monthly Forecasting");
            return Table(Window, "MonthlyGridControl");
        }

        [Fact]
        public void Forecasts_are_added_edited_and_deleted()
        {
            var table = OpenForecasts();
            Assert.True(Choose(table, 0, "Client", "Acme"));
            // Choosing the client fills Country from that client's stored country.
            Assert.Equal("Sweden", Cell(table, 0, "Country").Value);
            Assert.True(Type(table, 0, "Month", "March"));
            Assert.True(Type(table, 0, "Year", "2027"));
            Assert.True(Type(table, 0, "Forecasted Revenue", "1000"));
            Assert.True(Type(table, 0, "Budget ABP", "1200.5"));
            Assert.True(Type(table, 0, "Previous Year Actual Revenue", "900"));
            Assert.True(Type(table, 0, "Comments", "Q1 renewal"));
            Press(table, Keys.Down);
            var stored = new MonthlyForecastRepository().GetAll().Single();
            // The key joins month, year and client id with hyphens: for client id 1 it is
            // "March-2027-1". The year is kept as text.
            Assert.Equal(("Acme", "March", "2027", 1000.0, 1200.5, 900.0, "Q1 renewal", "March-2027-" + acme.Id),
                (stored.ClientName, stored.Month, stored.Year, stored.ForecastedRevenue, stored.Budget_ABP, stored.Previous_Year_Actual_Revenue, stored.Comments, stored.GUID));
            // The stored 1200.5 is shown with a group separator and two decimals.
            Assert.Equal("1,200.50", Cell(table, 0, "Budget ABP").FormattedValue);

            Assert.True(Type(table, 0, "Budget ABP", "5"));
            Press(table, Keys.Escape);
            // Esc drops the uncommitted 5, and the cell shows the stored value again.
            Assert.Equal("1,200.50", Cell(table, 0, "Budget ABP").FormattedValue);

            Assert.True(Type(table, 0, "Forecasted Revenue", "1500"));
            Assert.True(MoveTo(table, 1));
            // Moving to another row commits the edit to storage.
            Assert.Equal(1500.0, new MonthlyForecastRepository().GetAll().Single().ForecastedRevenue);

            table.CurrentCell = Cell(table, 0, "Month");
            // With the current cell on row 0, the removal deletes the only stored forecast.
            Remove(Window, "MonthlyGridControl");
            Assert.Empty(new MonthlyForecastRepository().GetAll());
        }

        [Fact]
        public void Forecasts_need_client_month_and_year_once_per_client()
        {
            // The forecast is stored straight through the repository. SetGUID runs before Insert
            // so that the stored row carries its March-2027-id key for the duplicate check.
            var forecast = new MonthlyForecast().createEmptyObject();
            forecast.ClientId = acme.Id;
            forecast.Month = "March";
            forecast.Year = "2027";
            new MonthlyForecastRepository().SetGUID(forecast);
            new MonthlyForecastRepository().Insert(forecast);
            var table = OpenForecasts();

            Assert.True(Type(table, 1, "Month", "March"));
            Press(table, Keys.Down);
            // Both missing fields are reported together, client before year, and the row is not
            // stored.
            Assert.Equal("Data is invalid, \nClient is required\nYear is required\n", ErrorPanel(Window, "MonthlyGridControl"));
            Assert.True(Choose(table, 1, "Client", "Acme"));
            Assert.True(Type(table, 1, "Year", "2027"));
            Press(table, Keys.Down);
            // Client, month and year now give the same key as the stored forecast. The row is
            // refused, and only the first forecast stays stored.
            Assert.Equal("Data is invalid, \nForecast for this client, month and year already exists...\n", ErrorPanel(Window, "MonthlyGridControl"));
            Assert.Single(new MonthlyForecastRepository().GetAll());

            Assert.True(Type(table, 1, "Month", "April"));
            Press(table, Keys.Down);
            // April gives a new key, so the row is stored. The months are sorted because the
            // query's order is not what is checked.
            Assert.Equal(new[] { "April", "March" }, new MonthlyForecastRepository().GetAll().Select(f => f.Month).OrderBy(m => m));
        }
    }
}
