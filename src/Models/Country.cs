/*
 * Country row: numeric ID and display name, from Countries.
 */
namespace NorvaVik.Apps.Weekly_Reports.Models
{
    public class Country
    {
        public int Id { get; set; }
        public string CountryName { get; set; }
    }
}
