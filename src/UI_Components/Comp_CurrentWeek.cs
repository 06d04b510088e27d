using NorvaVik.Apps.Weekly_Reports.Models;
using System.Windows.Forms;

namespace NorvaVik.Apps.Weekly_Reports.UI_Components
{
    /// <summary>
    /// Header row of the weekly report: the week being reported.
    /// </summary>
    public partial class Comp_CurrentWeek : UserControl
    {
        /// <summary>
        /// reportWeek must not be null. Its fields are read once here, so later changes to it are
        /// not shown.
        /// </summary>
        public Comp_CurrentWeek(ReportWeek reportWeek)
        {
            InitializeComponent();
            titleLabel.Text = reportWeek.Title;
            reportDateLabel.Text = "Report Date: " + reportWeek.ReportDate.ToString("dd MMM yyyy");
            weekDatesLabel.Text = reportWeek.WeekStartDate.ToString("dd MMM yyyy") + " - " + reportWeek.WeekEndDate.ToString("dd MMM yyyy");
        }
    }
}
