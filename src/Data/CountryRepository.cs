/*
 * Reads the Countries table, either the whole list or one row by ID, on a new connection per call.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;
using NorvaVik.Apps.Weekly_Reports.Models;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public class CountryRepository : BaseRepository
    {
        public List<Country> GetAll()
        {
            var list = new List<Country>();
            using (var conn = GetConnection())
            {
                // There is no ORDER BY, so the list comes back in whatever order the provider
                // returns.
                using (var cmd = new OleDbCommand("SELECT ID, [Country Name] FROM Countries", conn))
                {
                    conn.Open();
                    var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        list.Add(new Country
                        {
                            Id = reader.GetInt32(0),
                            CountryName = reader.GetString(1)
                        });
                    }
                        
                }
            }
            return list;
        }


        /// <summary>
        /// Returns null when no country has this ID.
        /// </summary>
        public Country GetById(int id)
        {
            Country item = null;
            using (var conn = DbConnection.GetConnection())
            {
                using (var cmd = new OleDbCommand("SELECT ID, [Country Name] FROM Countries WHERE ID = ?", conn))
                {
                    cmd.Parameters.AddWithValue("?", id);
                    conn.Open();
                    using (var reader = cmd.ExecuteReader())
                        if (reader.Read())
                        {
                            item = new Country
                            {
                                Id = reader.GetInt32(0),
                                CountryName = reader.GetString(1)
                            };
                        }
                }
            }
            return item;
        }
    }
}
