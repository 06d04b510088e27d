/*
 * Process-wide notice that client data changed; raising it with no subscribers does nothing.
 */
using System;

namespace NorvaVik.Apps.Weekly_Reports.Data
{
    public static class AppEvents
    {
        public static event Action ClientsChanged;

        public static void RaiseClientsChanged()
        {
            ClientsChanged?.Invoke();
        }
    }
}
