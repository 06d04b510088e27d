/*
 * Reads, inserts, updates and deletes rows of the Monthly_Forecast table through OleDb, each
 * method opening its own connection from the inherited GetConnection. Reads join each forecast to
 * its client and that client's country, so the client and country names come back with the row.
 * Each forecast carries a GUID text key built from month, year and client id. Callers set it with
 * SetGUID before Insert, because Insert finds the new row's ID again by that key, and they can
 * check it with IsValidGUID against a loaded list to keep one forecast per client and month.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using NorvaVik.Apps.Weekly_Reports.Models;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public class MonthlyForecastRepository : BaseRepository
    {
        public List<MonthlyForecast> GetAll()
        {
            var monthlyForecastingList = new List<MonthlyForecast>();
    
            using (var conn = GetConnection()) 
            {
                // Both joins are left joins, so forecasts whose Client_Obj matches no client still
                // come back, with null client and country columns.
                using (var cmd = new OleDbCommand(@"SELECT m.ID, m.[GUID], m.[Month], m.[Year], m.Rolling_Forecast, m.[Comments], m.Client_Obj, m.Budget_ABP, 
                    m.Previous_Year_Actual_Revenue, cl.[Client Name], cl.Country, c.[Country Name] 
                        FROM (Monthly_Forecast m left join [Clients List] cl on m.Client_Obj = cl.ID ) left JOIN Countries c on c.ID = cl.Country", conn))
                {
                    conn.Open();
                    // CloseConnection makes closing the reader also close conn, so the connection
                    // is released as soon as reading ends.
                    using (var reader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                    {
                        while (reader.Read())
                        {
                            // Null columns read through as int? or as double? become 0, and
                            // DBNull.ToString() gives "", so a forecast with no matching client
                            // gets ClientName and CountryName of "". Rolling_Forecast is read by
                            // position 4 and must be stored as a double for GetDouble.
                            monthlyForecastingList.Add(new MonthlyForecast
                            {
                                Id = reader["ID"] as int? ?? default(int),
                                GUID = reader["GUID"]?.ToString(),
                                Month = reader["Month"]?.ToString(),
                                Year = reader["Year"]?.ToString(),
                                ForecastedRevenue = reader.IsDBNull(4) ? 0.0 : reader.GetDouble(4),
                                Comments = reader["Comments"]?.ToString(),
                                ClientId = reader["Client_Obj"] as int? ?? default(int),
                                ClientName = reader["Client Name"]?.ToString(),
                                CountryID = reader["Country"] as int? ?? default(int),
                                CountryName = reader["Country Name"]?.ToString(),
                                Budget_ABP = reader["Budget_ABP"] as double? ?? default(double),
                                Previous_Year_Actual_Revenue = reader["Previous_Year_Actual_Revenue"] as double? ?? default(double),
                            });
                        }
                        reader.Close();
                    }
      
                    return monthlyForecastingList;
                }
            }
        }

        public int Insert(MonthlyForecast item)
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand(@"INSERT INTO Monthly_Forecast
                  ([Month], [Year], Rolling_Forecast, Comments, Client_Obj, [GUID], Budget_ABP, 
                Previous_Year_Actual_Revenue)
                  VALUES (?, ?, ?, ?, ?, ?, ?, ?)", conn))

                {
                    cmd.Parameters.AddWithValue("@p1", item.Month);
                    cmd.Parameters.AddWithValue("@p2", item.Year);
                    cmd.Parameters.AddWithValue("@p3", item.ForecastedRevenue);
                    cmd.Parameters.AddWithValue("@p4", item.Comments == null ? "" : item.Comments);
                    cmd.Parameters.AddWithValue("@p5", item.ClientId);
                    cmd.Parameters.AddWithValue("@p6", item.GUID);
                    cmd.Parameters.AddWithValue("@p7", item.Budget_ABP);
                    cmd.Parameters.AddWithValue("@p8", item.Previous_Year_Actual_Revenue);

                    conn.Open();
                    cmd.ExecuteNonQuery();

                    // The same open connection looks the row up again by its GUID. If several rows
                    // share that GUID, ORDER BY ID DESC picks the highest ID. If none match,
                    // ExecuteScalar gives null and Convert.ToInt32 returns 0.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT TOP 1 m.ID FROM Monthly_Forecast m where m.[GUID] = ? ORDER BY m.ID DESC;";
                    cmd.Parameters.AddWithValue("@p1", (object)item.GUID ?? System.DBNull.Value);
                    return System.Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Overwrites every stored column, GUID included, of the row whose ID is item.Id. The ID
        /// for the WHERE clause must stay the last parameter added.
        /// </summary>
        public void Update(MonthlyForecast item)
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand(@"UPDATE Monthly_Forecast SET
                  [Month] = ?, [Year] = ?, Rolling_Forecast = ?, 
                  Comments = ?, Client_Obj = ?, [GUID] = ?, Budget_ABP = ?, 
                Previous_Year_Actual_Revenue = ? 
                  WHERE ID = ?", conn))
                {
                    cmd.Parameters.AddWithValue("@p1", item.Month);
                    cmd.Parameters.AddWithValue("@p2", item.Year);
                    cmd.Parameters.AddWithValue("@p3", item.ForecastedRevenue);
                    cmd.Parameters.AddWithValue("@p4", item.Comments == null ? "" : item.Comments);
                    cmd.Parameters.AddWithValue("@p5", item.ClientId);
                    cmd.Parameters.AddWithValue("@p6", item.GUID);
                    cmd.Parameters.AddWithValue("@p7", item.Budget_ABP);
                    cmd.Parameters.AddWithValue("@p8", item.Previous_Year_Actual_Revenue);
                    cmd.Parameters.AddWithValue("@p9", item.Id);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Delete(int id)
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand("DELETE FROM Monthly_Forecast WHERE ID = ?", conn))
                {
                    cmd.Parameters.AddWithValue("@p1", id);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Month "M", Year "Y" and ClientId 7 give "M-Y-7". A null month or year adds nothing,
        /// giving "-Y-7", and Trim strips whitespace only at the two ends.
        /// </summary>
        private static string GenerateForecastGuid(MonthlyForecast monthlyForecast)
        {
            return (monthlyForecast.Month + "-" + monthlyForecast.Year + "-" + monthlyForecast.ClientId).Trim();
        }

        public void SetGUID(MonthlyForecast monthlyForecast)
        {
            monthlyForecast.GUID = GenerateForecastGuid(monthlyForecast);
        }

        /// <summary>
        /// Returns false if any list entry with a different Id already holds the key this forecast
        /// would get. Re-saving an existing forecast therefore passes, but a second forecast for
        /// the same client and month fails.
        /// </summary>
        public static bool IsValidGUID(MonthlyForecast monthlyForecast, List<MonthlyForecast> monthlyForecastingList)
        {
            var guid = GenerateForecastGuid(monthlyForecast);
            foreach(var monthlyForecasting in monthlyForecastingList)
            {
                if (monthlyForecasting.GUID == guid && monthlyForecasting.Id != monthlyForecast.Id)
                {
                    return false;
                }
            }
            return true;
        }

    }
}
