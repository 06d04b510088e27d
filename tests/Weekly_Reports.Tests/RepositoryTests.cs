/*
 * Calls the repositories straight against the test database to check storing, reading back,
 * updating and deleting clients, operations reports and monthly forecasts. It also checks the
 * report weeks and countries the database holds, and the static IsValidGUID duplicate-key checks.
 * Each key is built by SetGUID from the row's fields: a client's is "CountryID-ClientName", a
 * report's "WeekId-ClientId" and a forecast's "Month-Year-ClientId". The country names these tests
 * expect are Norway for 1, Sweden for 2, Denmark for 3 and Finland for 4. The last test checks
 * that a missing database file raises FileNotFoundException naming that file.
 */
using System;
using System.IO;
using System.Linq;
using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using Xunit;

namespace NorvaVik.Apps.Weekly_Reports.Tests
{
    public class RepositoryTests : TestDatabase
    {
        /// <summary>
        /// Fixed field values make each read-back check exact. Comments is left unset and comes
        /// back as "". SetGUID runs before Insert, and the id Insert returns is kept so that later
        /// Update and Delete calls reach this row.
        /// </summary>
        private static OperationsReport AddReport(int clientId, int weekId)
        {
            var repository = new OperationsReportingRepository();
            var report = new OperationsReport
            {
                ClientId = clientId, WeekId = weekId, ActualRevenue = 1250.5, KeyActivitiesSummary = "Audit",
                Issues = "None", Risks = "Low", ActionsMitigations = "Monitor"
            };
            repository.SetGUID(report);
            report.Id = repository.Insert(report);
            return report;
        }

        [Fact]
        public void Clients_are_stored_read_back_with_their_country_updated_and_deleted()
        {
            var repository = new ClientRepository();
            var acme = AddClient("Acme", 2);
            AddClient("Fjord", 3);

            // Two clients in different countries let GetByCountry and Delete each be checked
            // against a second row that should be untouched.
            Assert.Equal(new[] { "Acme", "Fjord" }, repository.GetAll().Select(c => c.ClientName));
            var stored = repository.GetById(acme.Id);
            // An unset Title reads back as "", and CountryName is looked up from country 2.
            Assert.Equal(("Acme", 2, "Sweden", ""), (stored.ClientName, stored.CountryID, stored.CountryName, stored.Title));
            Assert.Equal("2-Acme", repository.GetAll().Single(c => c.Id == acme.Id).GUID);
            Assert.Equal(new[] { "Acme" }, repository.GetByCountry(2).Select(c => c.ClientName));
            // A country with no clients gives an empty list, not null.
            Assert.Empty(repository.GetByCountry(5));

            acme.ClientName = "Acme AS";
            acme.CountryID = 1;
            // SetGUID runs before Update because the key's parts, name and country, both changed:
            // the stored key becomes "1-Acme AS".
            repository.SetGUID(acme);
            repository.Update(acme);
            stored = repository.GetById(acme.Id);
            Assert.Equal(("Acme AS", "Norway"), (stored.ClientName, stored.CountryName));

            repository.Delete(acme.Id);
            // A deleted id gives null.
            Assert.Null(repository.GetById(acme.Id));
            Assert.Equal(new[] { "Fjord" }, repository.GetAll().Select(c => c.ClientName));
        }

        [Fact]
        public void Reports_are_read_back_by_week_by_client_and_by_both_with_their_names_updated_and_deleted()
        {
            var repository = new OperationsReportingRepository();
            var week = new ReportWeekRepository().GetCurrentWeek();
            var pastWeek = new ReportWeekRepository().GetPastWeeks().First();
            var acme = AddClient("Acme", 4);
            var other = AddClient("Fjord", 1);
            var report = AddReport(acme.Id, week.Id);
            AddReport(acme.Id, pastWeek.Id);
            // Acme has reports in two weeks and Fjord one in the current week, so reading by week,
            // by client and by both each give a different set.
            AddReport(other.Id, week.Id);

            var stored = repository.GetReportByClientNWeek(acme.Id, week.Id).Single();
            // The key is the week id, a hyphen and the client id: week 30 and client 1 give
            // "30-1". The unset Comments reads back as "".
            Assert.Equal((report.Id, week.Id + "-" + acme.Id, 1250.5, "Audit", "None", "Low", "Monitor", ""),
                (stored.Id, stored.GUID, stored.ActualRevenue, stored.KeyActivitiesSummary, stored.Issues, stored.Risks, stored.ActionsMitigations, stored.Comments));
            // The client's name, its country name (country 4) and the week's title and dates come
            // back with the report.
            Assert.Equal(("Acme", "Finland", week.Id), (stored.ClientName, stored.CountryName, stored.WeekId));
            Assert.Equal((week.Title, week.WeekStartDate, week.WeekEndDate, week.ReportDate),
                (stored.ReportWeek.Title, stored.ReportWeek.WeekStartDate, stored.ReportWeek.WeekEndDate, stored.ReportWeek.ReportDate));
            // The names are sorted because the query's order is not what is checked.
            Assert.Equal(new[] { "Acme", "Fjord" }, repository.GetReportByWeek(week.Id).Select(r => r.ClientName).OrderBy(n => n));
            Assert.Equal(new[] { pastWeek.Id, week.Id }, repository.GetReportByClient(acme.Id).Select(r => r.WeekId).OrderBy(id => id));

            report.Issues = "Late delivery";
            report.Comments = "Escalated";
            // Only text fields changed, so no SetGUID call is needed: the week and client in the
            // key are the same.
            repository.Update(report);
            stored = repository.GetReportByClientNWeek(acme.Id, week.Id).Single();
            Assert.Equal(("Late delivery", "Escalated"), (stored.Issues, stored.Comments));

            repository.Delete(report.Id);
            Assert.Empty(repository.GetReportByClientNWeek(acme.Id, week.Id));
            // Deleting the current-week report leaves Acme's past-week report.
            Assert.Single(repository.GetReportByClient(acme.Id));
        }

        [Fact]
        public void Forecasts_are_stored_read_back_with_their_names_updated_and_deleted()
        {
            var repository = new MonthlyForecastRepository();
            var acme = AddClient("Acme", 3);
            var forecast = new MonthlyForecast().createEmptyObject();
            forecast.ClientId = acme.Id;
            forecast.Month = "March";
            forecast.Year = "2027";
            forecast.ForecastedRevenue = 1000;
            forecast.Budget_ABP = 1200.25;
            forecast.Previous_Year_Actual_Revenue = 900.75;
            repository.SetGUID(forecast);
            forecast.Id = repository.Insert(forecast);

            var stored = repository.GetAll().Single();
            // The key is "March-2027-" followed by the client id, and the unset Comments reads
            // back as "".
            Assert.Equal((forecast.Id, "March-2027-" + acme.Id, "March", "2027", 1000.0, 1200.25, 900.75, ""),
                (stored.Id, stored.GUID, stored.Month, stored.Year, stored.ForecastedRevenue, stored.Budget_ABP, stored.Previous_Year_Actual_Revenue, stored.Comments));
            // The client's name and country, 3 giving Denmark, are read back with the forecast.
            Assert.Equal(("Acme", 3, "Denmark"), (stored.ClientName, stored.CountryID, stored.CountryName));

            forecast.ForecastedRevenue = 1500;
            forecast.Comments = "Revised";
            // Month, year and client are unchanged, so the key needs no SetGUID before the update.
            repository.Update(forecast);
            stored = repository.GetAll().Single();
            Assert.Equal((1500.0, "Revised"), (stored.ForecastedRevenue, stored.Comments));

            repository.Delete(forecast.Id);
            Assert.Empty(repository.GetAll());
        }

        [Fact]
        public void The_current_week_holds_today_and_past_weeks_end_before_it()
        {
            var repository = new ReportWeekRepository();
            var current = repository.GetCurrentWeek();
            // The current week holds today and starts on a Monday.
            Assert.InRange(DateTime.Today, current.WeekStartDate, current.WeekEndDate);
            Assert.Equal(DayOfWeek.Monday, current.WeekStartDate.DayOfWeek);

            var past = repository.GetPastWeeks();
            Assert.Equal(26, past.Count);
            Assert.All(past, week => Assert.True(week.WeekEndDate < DateTime.Today));
            // All weeks number 26 past weeks, the current week and 52 more: 79 in all.
            Assert.Equal(26 + 1 + 52, repository.GetAll().Count);
            Assert.Contains(repository.GetAll(), week => week.Id == current.Id && week.Title == current.Title);
        }

        [Fact]
        public void Countries_are_listed_and_found_by_id()
        {
            var repository = new CountryRepository();
            var countries = repository.GetAll();
            Assert.Equal(5, countries.Count);
            Assert.Equal(countries[1].CountryName, repository.GetById(countries[1].Id).CountryName);
            // An id with no country gives null.
            Assert.Null(repository.GetById(99));
        }

        [Fact]
        public void Duplicate_keys_are_refused_but_a_row_may_keep_its_own()
        {
            // The one existing client, Id 1, holds the key "2-Acme".
            var clients = new[] { new Client { Id = 1, GUID = "2-Acme" } }.ToList();
            // A new client (Id 0) named Acme in country 2 builds "2-Acme", which another row
            // holds, so it is refused.
            Assert.False(ClientRepository.IsValidGUID(new Client { ClientName = "Acme", CountryID = 2 }, clients));
            // The same key is accepted when it belongs to the row with the same Id, as when a
            // client is saved unchanged.
            Assert.True(ClientRepository.IsValidGUID(new Client { Id = 1, ClientName = "Acme", CountryID = 2 }, clients));
            // Country 3 builds "3-Acme", which no row holds.
            Assert.True(ClientRepository.IsValidGUID(new Client { ClientName = "Acme", CountryID = 3 }, clients));

            var reports = new[] { new OperationsReport { Id = 4, GUID = "12-5" } }.ToList();
            // Week 12 and client 5 build "12-5", with the week first.
            Assert.False(OperationsReportingRepository.IsValidGUID(new OperationsReport { WeekId = 12, ClientId = 5 }, reports));
            Assert.True(OperationsReportingRepository.IsValidGUID(new OperationsReport { Id = 4, WeekId = 12, ClientId = 5 }, reports));
            Assert.True(OperationsReportingRepository.IsValidGUID(new OperationsReport { WeekId = 13, ClientId = 5 }, reports));

            // The stored forecast has Id 7 and key "March-2024-7", in which the 7 is the client
            // id.
            var forecasts = new[] { new MonthlyForecast { Id = 7, GUID = "March-2024-7" } }.ToList();
            Assert.False(MonthlyForecastRepository.IsValidGUID(new MonthlyForecast { Month = "March", Year = "2024", ClientId = 7 }, forecasts));
            // Id 7 matches the stored row's Id, so the row may keep its own key. The client id 7
            // in the key plays no part in this.
            Assert.True(MonthlyForecastRepository.IsValidGUID(new MonthlyForecast { Id = 7, Month = "March", Year = "2024", ClientId = 7 }, forecasts));
            Assert.True(MonthlyForecastRepository.IsValidGUID(new MonthlyForecast { Month = "April", Year = "2024", ClientId = 7 }, forecasts));
        }

        [Fact]
        public void A_missing_database_gives_the_engine_message_that_names_the_file()
        {
            // A new random folder under the temp path means the file cannot exist.
            var missing = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "Weekly.accdb");
            var error = Assert.Throws<FileNotFoundException>(() => DbConnection.GetAccessConnectionString(missing));
            // The exception names the exact path that was asked for.
            Assert.Equal(missing, error.FileName);
        }
    }
}
