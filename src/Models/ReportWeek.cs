/*
 * One reporting week: its ID, title, report date, and the start and end dates it covers.
 */
using System;

namespace NorvaVik.Apps.Weekly_Reports.Models
{
    public class ReportWeek
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public DateTime ReportDate { get; set; }
        public DateTime WeekStartDate { get; set; }
        public DateTime WeekEndDate { get; set; }
    }
}
