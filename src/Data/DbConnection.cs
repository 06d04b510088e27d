using System;
using System.Data.OleDb;
using System.IO;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public static class DbConnection
    {
        /// <summary>
        /// Null until Init runs; Init must run before any repository call.
        /// </summary>
        public static string _connStr;

        static string dbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"AccessApps", @"CALTETIA OPS Weekly Report - V1.0.accdb");

        public static void Init()
        {
            _connStr = GetAccessConnectionString(dbPath);
        }

        /// <summary>
        /// The newer ACE provider is tried first. A provider that is not registered moves on to the
        /// next one and finally to the "not found" exception; any other failure to open, such as a
        /// missing or locked file, is thrown as it is.
        /// </summary>
        public static string GetAccessConnectionString(string dbPath)
        {
            string[] providers =
            {
                "Microsoft.ACE.OLEDB.16.0",
                "Microsoft.ACE.OLEDB.12.0"
            };

            foreach (var provider in providers)
            {
                try
                {
                    // OLE DB Services=-4 turns off session pooling, so Close really ends the
                    // session.
                    string connStr =
                        $"Provider={provider};" +
                        $"Data Source={dbPath};" +
                        $"Persist Security Info=False;" +
                        $"OLE DB Services=-4;";
                    using (var conn = new OleDbConnection(connStr))
                    {
                        conn.Open(); // test
                        return connStr;
                    }
                }
                catch (InvalidOperationException)
                {
                }
            }

            throw new Exception(
                "Microsoft Access Database Engine not found. " +
                "Please install Access Runtime.");
        }

        public static OleDbConnection GetConnection()
        {
            return new OleDbConnection(_connStr);
        }

        /// <summary>
        /// The connection is returned open, and the caller must dispose it.
        /// </summary>
        public static OleDbConnection GetDisposableConnection()
        {
            OleDbConnection conn = new OleDbConnection(_connStr);
            conn.Open();
            return conn;
        }

        /// <summary>
        /// Collects, waits for finalizers, then collects again so objects released by finalizers
        /// are reclaimed too; this blocks the caller.
        /// </summary>
        public static void ForceCleanup()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }   
}
