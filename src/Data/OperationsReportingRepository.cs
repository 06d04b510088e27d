/*
 * Reads and writes the Operations_Reporting table, where each row is one client's report for one
 * report week. The three read methods run the same query and differ only in the WHERE clause and
 * its parameters. That query joins each report to its week through an inner join and to its client
 * and country through left joins, and builds an OperationsReport holding a nested ReportWeek.
 * Insert, Update and Delete each open their own connection from the inherited GetConnection. The
 * GUID key is the week id and client id joined by a hyphen: SetGUID fills it before saving, Insert
 * reads the new ID back by it, and IsValidGUID rejects a second report for the same client and
 * week.
 */
using NorvaVik.Apps.Weekly_Reports.Models;
using System.Collections.Generic;
using System.Data.OleDb;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public class OperationsReportingRepository : BaseRepository
    {
        /// <summary>
        /// Returns the reports of one week. The inner join drops any report whose Parent_Week_ID
        /// names no Report_Weeks row, so such reports never appear in any of the three reads.
        /// </summary>
        public List<OperationsReport> GetReportByWeek(int weekId)
        {
            var operationsReportingList = new List<OperationsReport>();

            using (var conn = GetConnection())
            {
                // Both o.* and w.Title supply a Title column, so the reader reads them by the
                // qualified names o.Title and w.Title. A plain "Title" would not tell the report
                // title from the week title.
                using (var cmd = new OleDbCommand(@"SELECT o.*, w.Title, w.[Report Date], w.[Week Start Date], w.[Week End Date],
                  cl.[Client Name], cl.Country, c.[Country Name]
                  FROM ((Operations_Reporting o inner join Report_Weeks w on o.Parent_Week_ID = w.ID) left join 
                   [Clients List] cl on o.Client_Obj = cl.ID) left join Countries c on c.ID = cl.Country
                  WHERE Parent_Week_ID = ?", conn))
                {
                    // OleDb binds the ? marker by position, so the parameter name plays no part.
                    cmd.Parameters.AddWithValue("?", weekId);

                    conn.Open();
                    var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        // The direct casts for ID, Parent_Week_ID, Client_Obj and the three week
                        // dates need those columns to hold values, since casting DBNull throws.
                        // Actual_Revenue falls back to 0 when null, and text columns become "" for
                        // DBNull, so ClientName and CountryName are "" when the client or country
                        // row is missing. WeekId and ReportWeek.Id both come from Parent_Week_ID.
                        operationsReportingList.Add(new OperationsReport
                        {
                            Id = (int)reader["ID"],
                            GUID = reader["GUID"]?.ToString(),
                            ActualRevenue = reader["Actual_Revenue"] as double? ?? default(double),
                            Comments = reader["Comments"]?.ToString(),
                            Title = reader["o.Title"]?.ToString(),
                            KeyActivitiesSummary = reader["Key_Activities_Summary"]?.ToString(),
                            Issues = reader["Issues"]?.ToString(),
                            Risks = reader["Risks"]?.ToString(),
                            ActionsMitigations = reader["Actions_Mitigations"]?.ToString(),
                            ReportWeek = new ReportWeek
                            {
                                Id = (int)reader["Parent_Week_ID"],
                                Title = reader["w.Title"]?.ToString(),
                                ReportDate = (System.DateTime)reader["Report Date"],
                                WeekStartDate = (System.DateTime)reader["Week Start Date"],
                                WeekEndDate = (System.DateTime)reader["Week End Date"]
                            },
                            WeekId = (int)reader["Parent_Week_ID"],
                            ClientId = (int)reader["Client_Obj"],
                            ClientName = reader["Client Name"]?.ToString(),
                            CountryName = reader["Country Name"]?.ToString(),
                        });
                    }
                }
            }

            return operationsReportingList;
        }

        /// <summary>
        /// Returns every report of one client across all weeks. Rows are mapped exactly as in
        /// GetReportByWeek, so any change to the column mapping has to be repeated in all three
        /// read methods.
        /// </summary>
        public List<OperationsReport> GetReportByClient(int clientId)
        {
            var operationsReportingList = new List<OperationsReport>();

            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand(@"SELECT o.*, w.Title, w.[Report Date], w.[Week Start Date], w.[Week End Date],
                  cl.[Client Name], cl.Country, c.[Country Name]
                  FROM ((Operations_Reporting o inner join Report_Weeks w on o.Parent_Week_ID = w.ID) left join 
                   [Clients List] cl on o.Client_Obj = cl.ID) left join Countries c on c.ID = cl.Country
                  WHERE o.Client_Obj = ?", conn))
                {
                    cmd.Parameters.AddWithValue("?", clientId);

                    conn.Open();
                    var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        operationsReportingList.Add(new OperationsReport
                        {
                            Id = (int)reader["ID"],
                            GUID = reader["GUID"]?.ToString(),
                            ActualRevenue = reader["Actual_Revenue"] as double? ?? default(double),
                            Comments = reader["Comments"]?.ToString(),
                            Title = reader["o.Title"]?.ToString(),
                            KeyActivitiesSummary = reader["Key_Activities_Summary"]?.ToString(),
                            Issues = reader["Issues"]?.ToString(),
                            Risks = reader["Risks"]?.ToString(),
                            ActionsMitigations = reader["Actions_Mitigations"]?.ToString(),
                            ReportWeek = new ReportWeek
                            {
                                Id = (int)reader["Parent_Week_ID"],
                                Title = reader["w.Title"]?.ToString(),
                                ReportDate = (System.DateTime)reader["Report Date"],
                                WeekStartDate = (System.DateTime)reader["Week Start Date"],
                                WeekEndDate = (System.DateTime)reader["Week End Date"]
                            },
                            WeekId = (int)reader["Parent_Week_ID"],
                            ClientId = (int)reader["Client_Obj"],
                            ClientName = reader["Client Name"]?.ToString(),
                            CountryName = reader["Country Name"]?.ToString(),
                        });
                    }
                }
            }

            return operationsReportingList;
        }

        /// <summary>
        /// Returns the reports of one client in one week as a list, which is empty when no such
        /// report exists.
        /// </summary>
        public List<OperationsReport> GetReportByClientNWeek(int clientId, int weekId)
        {
            var operationsReportingList = new List<OperationsReport>();

            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand(@"SELECT o.*, w.Title, w.[Report Date], w.[Week Start Date], w.[Week End Date],
                  cl.[Client Name], cl.Country, c.[Country Name]
                  FROM ((Operations_Reporting o inner join Report_Weeks w on o.Parent_Week_ID = w.ID) left join 
                   [Clients List] cl on o.Client_Obj = cl.ID) left join Countries c on c.ID = cl.Country
                  WHERE o.Client_Obj = ? AND o.Parent_Week_ID = ?", conn))
                {
                    // Parameters must be added in WHERE-clause order, client id first and week id
                    // second, because OleDb ignores the names and binds by position.
                    cmd.Parameters.AddWithValue("?", clientId);
                    cmd.Parameters.AddWithValue("?", weekId);

                    conn.Open();
                    var reader = cmd.ExecuteReader();
                    while (reader.Read())
                    {
                        operationsReportingList.Add(new OperationsReport
                        {
                            Id = (int)reader["ID"],
                            GUID = reader["GUID"]?.ToString(),
                            ActualRevenue = reader["Actual_Revenue"] as double? ?? default(double),
                            Comments = reader["Comments"]?.ToString(),
                            Title = reader["o.Title"]?.ToString(),
                            KeyActivitiesSummary = reader["Key_Activities_Summary"]?.ToString(),
                            Issues = reader["Issues"]?.ToString(),
                            Risks = reader["Risks"]?.ToString(),
                            ActionsMitigations = reader["Actions_Mitigations"]?.ToString(),
                            ReportWeek = new ReportWeek
                            {
                                Id = (int)reader["Parent_Week_ID"],
                                Title = reader["w.Title"]?.ToString(),
                                ReportDate = (System.DateTime)reader["Report Date"],
                                WeekStartDate = (System.DateTime)reader["Week Start Date"],
                                WeekEndDate = (System.DateTime)reader["Week End Date"]
                            },
                            WeekId = (int)reader["Parent_Week_ID"],
                            ClientId = (int)reader["Client_Obj"],
                            ClientName = reader["Client Name"]?.ToString(),
                            CountryName = reader["Country Name"]?.ToString(),
                        });

                    }
                }
            }

            return operationsReportingList;
        }

        /// <summary>
        /// Returns the new row's ID. The nine parameters follow the column list in order because
        /// the ? markers are bound by position. A null Comments is stored as "".
        /// </summary>
        public int Insert(OperationsReport item)
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand(@"INSERT INTO Operations_Reporting (Actual_Revenue, Comments, Key_Activities_Summary, 
                Issues, Risks, Actions_Mitigations, Parent_Week_ID, Client_Obj, [GUID]
                ) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)", conn))
                {
                    cmd.Parameters.AddWithValue("@p1", item.ActualRevenue);
                    cmd.Parameters.AddWithValue("@p2", item.Comments == null ? "" : item.Comments);
                    cmd.Parameters.AddWithValue("@p3", item.KeyActivitiesSummary);
                    cmd.Parameters.AddWithValue("@p4", item.Issues);
                    cmd.Parameters.AddWithValue("@p5", item.Risks);
                    cmd.Parameters.AddWithValue("@p6", item.ActionsMitigations);
                    cmd.Parameters.AddWithValue("@p7", item.WeekId);
                    cmd.Parameters.AddWithValue("@p8", item.ClientId);
                    cmd.Parameters.AddWithValue("@p9", item.GUID);
    
                    conn.Open();
                    cmd.ExecuteNonQuery();

                    // A second query on the same open connection finds the inserted row again by
                    // GUID, taking the highest ID if several rows share it. With no match,
                    // ExecuteScalar gives null and Convert.ToInt32 returns 0.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "SELECT TOP 1 m.ID FROM Operations_Reporting m where m.[GUID] = ? ORDER BY m.ID DESC;";
                    cmd.Parameters.AddWithValue("@p1", (object)item.GUID ?? System.DBNull.Value);
                    return System.Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Overwrites all nine data columns of the row whose ID is item.Id, including week, client
        /// and GUID. Moving a report to another week or client therefore needs a fresh SetGUID
        /// first so that the key stays in step.
        /// </summary>
        public void Update(OperationsReport item)
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand(@"UPDATE Operations_Reporting SET
                  Actual_Revenue = ?, Comments = ?, Key_Activities_Summary = ?, Issues = ?, Risks = ?, 
                    Actions_Mitigations = ?, Parent_Week_ID = ?, Client_Obj = ?, [GUID] = ? 
                  WHERE ID = ?", conn))
                {
                    cmd.Parameters.AddWithValue("@p1", item.ActualRevenue);
                    cmd.Parameters.AddWithValue("@p2", item.Comments == null ? "" : item.Comments);
                    cmd.Parameters.AddWithValue("@p3", item.KeyActivitiesSummary);
                    cmd.Parameters.AddWithValue("@p4", item.Issues);
                    cmd.Parameters.AddWithValue("@p5", item.Risks);
                    cmd.Parameters.AddWithValue("@p6", item.ActionsMitigations);
                    cmd.Parameters.AddWithValue("@p7", item.WeekId);
                    cmd.Parameters.AddWithValue("@p8", item.ClientId);
                    cmd.Parameters.AddWithValue("@p9", item.GUID);
                    // The ID for the WHERE clause is bound tenth and must stay last to line up
                    // with the final ? marker.
                    cmd.Parameters.AddWithValue("@p10", item.Id);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the report with the given ID. A missing ID affects no rows and throws nothing.
        /// </summary>
        public void Delete(int id)
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand("DELETE FROM Operations_Reporting WHERE ID = ?", conn))
                {
                    cmd.Parameters.AddWithValue("@p1", id);
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Week id 12 and client id 7 give "12-7". Both parts are ints, so Trim has no whitespace
        /// to remove.
        /// </summary>
        private static string GenerateReportGuid(OperationsReport operationsReport)
        {
            return (operationsReport.WeekId + "-" + operationsReport.ClientId).Trim();
        }

        /// <summary>
        /// Builds the key from the report's current WeekId and ClientId, so call it after those are
        /// assigned and before Insert or Update.
        /// </summary>
        public void SetGUID(OperationsReport operationsReport)
        {
            operationsReport.GUID = GenerateReportGuid(operationsReport);
        }

        /// <summary>
        /// Walks the given list and returns false on the first report that has the same key but a
        /// different Id. The report being edited carries its own Id and so never clashes with its
        /// stored copy. The result reflects only the list passed in, such as the output of
        /// GetReportByClientNWeek.
        /// </summary>
        public static bool IsValidGUID(OperationsReport operationsReport, List<OperationsReport> operationsReportingList)
        {
            var guid = GenerateReportGuid(operationsReport);
            foreach (var opsReport in operationsReportingList)
            {
                if (opsReport.GUID == guid && opsReport.Id != operationsReport.Id)
                {
                    return false;
                }
            }
            return true;
        }
    }
}
