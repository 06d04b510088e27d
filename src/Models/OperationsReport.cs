/*
 * One client's weekly operations report: actual revenue, activity, issue, risk and action text,
 * and the week it belongs to. Edits follow the same snapshot pattern as the other models, and
 * cancel restores every field except Id.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NorvaVik.Apps.Weekly_Reports.Models
{
    public class OperationsReport: IEditableObject
    {
        public int Id {  get; set; }
        public string GUID { get; set; }
        public string Title { get; set; }
        public double ActualRevenue {  get; set; }
        public string KeyActivitiesSummary { get; set; }
        public string Issues {  get; set; }
        public string Risks { get; set; }
        public string ActionsMitigations {  get; set; }
        public string Comments { get; set;  }
        //Client Fields
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public string CountryName { get; set; }
        /// <summary>
        /// WeekId and ReportWeek are set separately; nothing here keeps them in agreement.
        /// </summary>
        public int WeekId { get; set; }
        public ReportWeek ReportWeek { get; set; }

        private OperationsReport _backup;
        private bool _inEdit;

        public void BeginEdit()
        {
            if (_inEdit) return;
            // MemberwiseClone copies the ReportWeek reference, not the ReportWeek object itself.
            _backup = (OperationsReport)MemberwiseClone();
            _inEdit = true;
        }

        public void CancelEdit()
        {
            if (!_inEdit) return;
            {
                GUID = _backup.GUID;
                Title = _backup.Title;
                ActualRevenue = _backup.ActualRevenue;
                KeyActivitiesSummary = _backup.KeyActivitiesSummary;
                Issues = _backup.Issues;
                Risks = _backup.Risks;
                ActionsMitigations = _backup.ActionsMitigations;
                Comments = _backup.Comments;
                ClientId = _backup.ClientId;
                ClientName = _backup.ClientName;
                CountryName = _backup.CountryName;
                WeekId = _backup.WeekId;
                // Because the snapshot shares the ReportWeek object, changes made to its
                // properties during the edit are not undone, only the reference is restored.
                ReportWeek = _backup.ReportWeek;
                _inEdit = false;
            }
        }

        public void EndEdit()
        {
            // Ends the edit with current values kept; safe to call without BeginEdit.
            _backup = null;
            _inEdit = false;
        }

    }
}
