/*
 * Base for repositories; each GetConnection call returns a new, unopened connection built from the
 * shared connection string.
 */
using System.Data.OleDb;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public abstract class BaseRepository
    {
        protected OleDbConnection GetConnection()
        {
            return DbConnection.GetConnection();
        }
    }
}
