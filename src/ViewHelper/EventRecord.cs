/*
 * Holds one event row as three strings (start date, end date and description) that stay settable
 * after construction.
 */
namespace PrivoZa.ViewHelper
{
    public class EventRecord
    {
        public string StartDate { get; set; }
        public string EndDate { get; set; }
        public string Description { get; set; }

        public EventRecord(string startDate, string endDate, string description)
        {
            StartDate = startDate;
            EndDate = endDate;
            Description = description;
        }
    }
}
