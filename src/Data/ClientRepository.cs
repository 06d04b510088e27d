/*
 * Reads and writes the Access "Clients List" table through OLE DB, joining Countries so each
 * Client carries its country name. Each method makes its own connection: GetAll takes one already
 * opened and forces a garbage collection afterwards, while the rest open theirs just before
 * executing. Parameters are positional "?" markers, so values must be added in the order they
 * appear in the SQL, whatever names are passed. Insert finds the new row's ID by its GUID, which
 * SetGUID builds from country ID and client name and IsValidGUID checks for duplicates against a
 * loaded list.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;
using NorvaVik.Apps.Weekly_Reports.Models;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public class ClientRepository : BaseRepository
    {

        public List<Client> GetAll()
        {
            var list = new List<Client>();

            using (OleDbConnection conn = DbConnection.GetDisposableConnection())
            {
                // The INNER JOIN drops any client whose Country has no matching Countries row;
                // GetByCountry and GetById share this behaviour.
                var query =
                    " FROM [Clients List] cl" +
                    " INNER JOIN Countries c on c.ID = cl.Country";


                string select = "SELECT cl.ID, cl.GUID, cl.Title, cl.[Client Name], cl.Country, c.[Country Name]" + query;

                using (var cmd = new OleDbCommand(select, conn))
                using (var reader = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection))
                {


                    while (reader.Read())
                    {
                        list.Add(new Client
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("ID")),
                            GUID = reader["GUID"]?.ToString(),
                            ClientName = reader["Client Name"]?.ToString(),
                            CountryID = reader["Country"] as int? ?? 0,
                            CountryName = reader["Country Name"]?.ToString()
                        });
                    }

                    reader.Close();
                }

                conn.Close();
            }
            // Blocks on a full collection and finalizer pass on every call.
            DbConnection.ForceCleanup();
            return list;
        }

        public List<Client> GetByCountry(int countryId)
        {
            var list = new List<Client>();
            using (var conn = GetConnection())
            {
                var query =
                    " FROM [Clients List] cl" +
                    " INNER JOIN Countries c on c.ID = cl.Country" +
                    " WHERE Country = ?";


                string select = "SELECT cl.ID, cl.GUID, cl.Title, cl.[Client Name], cl.Country, c.[Country Name]" + query;
                using (var cmd = new OleDbCommand(select, conn))
                {
                    // The single marker is bound to the country ID; clients of other countries and
                    // unmatched joins are excluded.
                    cmd.Parameters.AddWithValue("?", countryId);
                    conn.Open();
                    var reader = cmd.ExecuteReader();
                    while (reader.Read())
                        list.Add(new Client
                        {
                            Id = reader.GetInt32(reader.GetOrdinal("ID")),
                            GUID = reader["GUID"]?.ToString(),
                            ClientName = reader["Client Name"]?.ToString(),
                            CountryID = reader["Country"] as int? ?? 0,
                            CountryName = reader["Country Name"]?.ToString()
                        });
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null when no row has this ID.
        /// </summary>
        public Client GetById(int id)
        {
            Client item = null;
            using (var conn = DbConnection.GetConnection())
            {
                var query =
                    " FROM [Clients List] cl" +
                    " INNER JOIN Countries c on c.ID = cl.Country" +
                    " WHERE cl.ID = ?";


                // GUID is not selected here, so the returned Client has a null GUID; the reads
                // below rely on this column order (0 ID, 1 Title, 2 name, 3 country, 4 country
                // name).
                string select = "SELECT cl.ID, cl.Title, cl.[Client Name], cl.Country, c.[Country Name]" + query;
                using (var cmd = new OleDbCommand(select, conn))
                {
                    cmd.Parameters.AddWithValue("?", id);
                    conn.Open();
                    using (var reader = cmd.ExecuteReader())
                        if (reader.Read())
                        {
                            item = new Client
                            {
                                Id = reader.GetInt32(0),
                                Title = reader["Title"]?.ToString(),
                                ClientName = reader.GetString(2),
                                CountryID = reader.GetInt32(3),
                                CountryName = reader.GetString(4)
                                
                            };
                        }
                }
            }
            return item;
        }

        public int Insert(Client item)
        {
            using (var conn = GetConnection())
            {

                string insert = "INSERT INTO [Clients List] ([Client Name], Country, [GUID])" +
                                        " VALUES (?, ?, ?)";
                using (var cmd = new OleDbCommand(insert, conn))
                {

                    // Bound by position: name, country, GUID, matching the three markers in order.
                    cmd.Parameters.AddWithValue("@p1", item.ClientName);
                    cmd.Parameters.AddWithValue("@p2", item.CountryID);
                    cmd.Parameters.AddWithValue("@p3", item.GUID);

                    // Debug.WriteLine only runs in builds with DEBUG defined.
                    Debug.WriteLine(insert);
                    foreach (OleDbParameter param in cmd.Parameters)
                        Debug.WriteLine($"{param.Value} ({param.OleDbType})");

                    conn.Open();
                    cmd.ExecuteNonQuery();

                    // The same command is reused to fetch the new row's ID; if several rows share
                    // the GUID, ORDER BY ID DESC returns the highest ID.
                    cmd.CommandText = "SELECT TOP 1 m.ID FROM [Clients List] m where m.[GUID] = ? ORDER BY m.ID DESC;";
                    cmd.Parameters.Clear();
                    // A null GUID becomes DBNull, which "= ?" never matches, so ExecuteScalar
                    // returns null and Convert.ToInt32 gives 0; call SetGUID before Insert to
                    // avoid that.
                    cmd.Parameters.AddWithValue("@p1", (object)item.GUID ?? DBNull.Value);
                    return Convert.ToInt32(cmd.ExecuteScalar());
                    
                }
            }
        }

        public void Update(Client item)
        {
            using (var conn = GetConnection())
            {

                string update = "UPDATE [Clients List] SET\r\n" +
                                  "[Client Name] = ?, Country = ?, [GUID] = ?\r\n" +
                                  "WHERE ID = ?";
            using (var cmd = new OleDbCommand(update, conn))
                {
                    // Order matters: the three SET values come first, then the ID for the WHERE
                    // marker.
                    cmd.Parameters.AddWithValue("@p1", item.ClientName);
                    cmd.Parameters.AddWithValue("@p2", item.CountryID);
                    cmd.Parameters.AddWithValue("@p3", item.GUID);
                    cmd.Parameters.AddWithValue("@p4", item.Id);
 
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Delete(int id)
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand("DELETE FROM [Clients List] WHERE ID = ?", conn))
                {
                    // An ID with no matching row deletes nothing and raises no error.
                    cmd.Parameters.AddWithValue("@p1", id);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        //GUID

        private static string GenerateClientGuid(Client client)
        {
            // Example: CountryID 3 and name "Acme Ltd " give "3-Acme Ltd"; Trim only affects the
            // name's trailing spaces, and a null name gives "3-".
            return $"{client.CountryID}-{client.ClientName}".Trim();
        }

        public void SetGUID(Client client)
        {
            // Overwrites any existing GUID, so changing the name or country and calling this
            // yields a new value.
            client.GUID = GenerateClientGuid(client);
        }

        /// <summary>
        /// Returns true for an empty list; comparison is exact and case-sensitive.
        /// </summary>
        public static bool IsValidGUID(Client client, List<Client> clientsList)
        {
            var generatedGuid = GenerateClientGuid(client);
            foreach (Client c in clientsList)
            {
                // Skipping the same Id lets a client being edited keep its own GUID. Example: list
                // holds {Id 5, "3-Acme"}; a new client (Id 0) for country 3 named "Acme" fails,
                // while client 5 passes.
                if (c.GUID == generatedGuid && c.Id != client.Id)
                    return false;
            }
            return true;
        }
    }
}
