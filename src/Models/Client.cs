/*
 * Client row from the clients table, with IEditableObject support that lets a bound grid snapshot
 * the row when editing starts and restore it on cancel.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NorvaVik.Apps.Weekly_Reports.Models
{
    public class Client: IEditableObject
    {
        public int Id {  get; set; }
        public string GUID { get; set; }
        public string Title { get; set; }
        public string ClientName { get; set; }
        public int CountryID { get; set; }
        public string CountryName { get; set; }

        private Client _backup;
        private bool _inEdit;

        public void BeginEdit()
        {
            // A repeated BeginEdit keeps the first snapshot, so cancel returns to the state before
            // the edit began.
            if (_inEdit) return;
            // A shallow copy is enough because every property is a value type or string.
            _backup = (Client)MemberwiseClone();
            _inEdit = true;
        }

        /// <summary>
        /// Copies title, name, country and GUID back from the BeginEdit snapshot; with no edit open
        /// it does nothing.
        /// </summary>
        public void CancelEdit()
        {
            if (!_inEdit) return;
            Title = _backup.Title;
            ClientName = _backup.ClientName;
            CountryID = _backup.CountryID;
            CountryName = _backup.CountryName;
            GUID = _backup.GUID;
            _inEdit = false;
        }

        public void EndEdit()
        {
            // Keeps the current values; calling it with no edit open is harmless.
            _backup = null;
            _inEdit = false;
        }

    }
}
