/*
 * Reads report weeks from the Report_Weeks table: all weeks, the week containing today, or the
 * weeks that have already ended. Each query maps the same five columns by position into a
 * ReportWeek. The date filters compare against DateTime.Today, the local date at midnight.
 */
using System.Collections.Generic;
using System;
using System.Data.OleDb;
using NorvaVik.Apps.Weekly_Reports.Models;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public class ReportWeekRepository : BaseRepository
    {        
        public List<ReportWeek> GetAll()
        {
            var weeks = new List<ReportWeek>();

            using (var conn = GetConnection())
            {
                // Columns are read by ordinal, so the SELECT list order must match the GetInt32,
                // GetString and GetDateTime calls below. GetString throws if a Title is null.
                using (var cmd = new OleDbCommand("SELECT ID, Title, [Report Date], [Week Start Date], [Week End Date] FROM Report_Weeks", conn))
                {
                    conn.Open();
                    var reader = cmd.ExecuteReader();
   
                    while (reader.Read())
                    {
                        weeks.Add(new ReportWeek
                        {
                            Id = reader.GetInt32(0),
                            Title = reader.GetString(1),
                            ReportDate = reader.GetDateTime(2),
                            WeekStartDate = reader.GetDateTime(3),
                            WeekEndDate = reader.GetDateTime(4)
                        });
                    }
                }
            }

            return weeks;
        }

        /// <summary>
        /// BETWEEN includes both ends, so a week also counts as current on its start and end dates.
        /// With no matching week this returns null. If weeks overlap, the first row read wins,
        /// since the query has no ORDER BY.
        /// </summary>
        public ReportWeek GetCurrentWeek()
        {
            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand("SELECT ID, Title, [Report Date], [Week Start Date], [Week End Date] FROM Report_Weeks WHERE ? BETWEEN [Week Start Date] AND [Week End Date]", conn))
                {
                    cmd.Parameters.AddWithValue("@today", DateTime.Today);
                    conn.Open();
                    var reader = cmd.ExecuteReader();

                    if (reader.Read())
                    {
                        return new ReportWeek
                        {
                            Id = reader.GetInt32(0),
                            Title = reader.GetString(1),
                            ReportDate = reader.GetDateTime(2),
                            WeekStartDate = reader.GetDateTime(3),
                            WeekEndDate = reader.GetDateTime(4)
                        };
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A week counts as past only once its end date is before today, so the week ending today
        /// is left out until the next day. Results come in no set order.
        /// </summary>
        public List<ReportWeek> GetPastWeeks()
        {
            var weeks = new List<ReportWeek>();

            using (var conn = GetConnection())
            {
                using (var cmd = new OleDbCommand("SELECT ID, Title, [Report Date], [Week Start Date], [Week End Date] FROM Report_Weeks WHERE [Week End Date] < ?", conn))
                {
                    cmd.Parameters.AddWithValue("@today", DateTime.Today);
                    conn.Open();
                    var reader = cmd.ExecuteReader();

                    while (reader.Read())
                    {
                        weeks.Add(new ReportWeek
                        {
                            Id = reader.GetInt32(0),
                            Title = reader.GetString(1),
                            ReportDate = reader.GetDateTime(2),
                            WeekStartDate = reader.GetDateTime(3),
                            WeekEndDate = reader.GetDateTime(4)
                        });
                    }
                }
            }

            return weeks;
        }
    }
}
