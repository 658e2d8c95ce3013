/*
 * Mutable value type holding one approval day's state: completion flag, comment, resource and
 * date, identified by Id.
 */
namespace WorkBook.PersonalExpense.Logic
{
    public struct TimeEntryApprovalDayItem
    {
        public int Id { get; set; }

        public bool? Completed { get; set; }

        public string? Comment { get; set; }

        public int? ResourceId { get; set; }

        public DateTime? Date { get; set; }
    }
}
