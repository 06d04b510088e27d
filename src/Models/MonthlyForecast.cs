/*
 * One client's forecast for a month and year, with budget and previous-year revenue, plus copied
 * client and country fields. It supports the same begin/cancel/end edit snapshot as the other
 * models, restoring every field except Id on cancel.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NorvaVik.Apps.Weekly_Reports.Models
{  
    public class MonthlyForecast: IEditableObject 
    {
        public int Id {  get; set; }
        public string GUID { get; set; }
        /// <summary>
        /// Month and Year are stored as strings, not numbers or dates.
        /// </summary>
        public string Month { get; set; }
        public string Year { get; set; }
        public double ForecastedRevenue {  get; set; }
        public string Comments { get; set; }
        public double Budget_ABP { get; set; }
        public double Previous_Year_Actual_Revenue { get; set; }

        //Client Fields
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public int CountryID { get; set; }
        public string CountryName { get; set; }

        /// <summary>
        /// Returns a new object and leaves this one untouched; strings are set to "" rather than
        /// null, while GUID stays null and Budget_ABP and Previous_Year_Actual_Revenue stay 0.
        /// </summary>
        public MonthlyForecast createEmptyObject()
        {
            MonthlyForecast forecast = new MonthlyForecast
            {
                Id = 0,
                ClientId = 0,
                ClientName = "",
                Comments = "",
                CountryID = 0,
                CountryName = "",
                ForecastedRevenue = 0,
                Month = "",
                Year=""
            };
            return forecast;
        }

        private MonthlyForecast _backup;
        private bool _inEdit;

        public void BeginEdit()
        {
            // A second BeginEdit before EndEdit or CancelEdit keeps the first snapshot.
            if (_inEdit) return;
            _backup = (MonthlyForecast)MemberwiseClone();
            _inEdit = true;
        }

        public void CancelEdit()
        {
            // Without an open edit there is no snapshot, so this returns early.
            if (!_inEdit) return;
            ClientName = _backup.ClientName;
            CountryID = _backup.CountryID;
            CountryName = _backup.CountryName;
            GUID = _backup.GUID;
            Month = _backup.Month;
            Year = _backup.Year;
            ForecastedRevenue = _backup.ForecastedRevenue;
            Comments = _backup.Comments;
            Budget_ABP = _backup.Budget_ABP;
            Previous_Year_Actual_Revenue = _backup.Previous_Year_Actual_Revenue;
            ClientId = _backup.ClientId;
            _inEdit = false;
        }

        public void EndEdit()
        {
            // Commits by dropping the snapshot; the current values stay.
            _backup = null;
            _inEdit = false;
        }

    }
}
