/*
 * Holds three nullable integer ids, Id, TaskId and JobId, any of which a caller may leave null.
 */
namespace WorkBook.PersonalExpense.Logic.DTO
{
    public class GetAllTimeEntryDescriptionDto
    {
        public int? Id { get; set; }
        public int? TaskId { get; set; }
        public int? JobId { get; set; }
    }
}
