using System;
using System.IO;
using System.Reflection;
using NorvaVik.Apps.Weekly_Reports.Data;
using NorvaVik.Apps.Weekly_Reports.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorvaVik.Apps.Weekly_Reports.Tests
{
    /// <summary>
    /// Each test gets a fresh database made from the shipped script in a folder of its own.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "weekly-reports-" + Guid.NewGuid());

        protected TestDatabase()
        {
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AccessApps", "CALTETIA OPS Weekly Report - V1.0.sql"),
                Path.Combine(folder, "Weekly.sql"));
            DbConnection._connStr = DbConnection.GetAccessConnectionString(Path.Combine(folder, "Weekly.accdb"));
        }

        protected static Client AddClient(string name, int countryId)
        {
            var repository = new ClientRepository();
            var client = new Client { ClientName = name, CountryID = countryId };
            repository.SetGUID(client);
            client.Id = repository.Insert(client);
            return client;
        }

        public virtual void Dispose()
        {
            // The screens of one test stop listening to the client list of the next.
            typeof(AppEvents).GetField("ClientsChanged", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            Directory.Delete(folder, true);
        }
    }
}
