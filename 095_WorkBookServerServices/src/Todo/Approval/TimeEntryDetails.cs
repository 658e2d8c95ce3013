using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// One label and value of a time entry's details (the client's TimeEntryDetails: key KeyId), the rows of
    /// dbo.GetTimeEntryDetails.
    /// </summary>
    public class TimeEntryDetails
    {
        [Key]
        [Column]
        public int KeyId { get; set; }

        [Column]
        public string Label { get; set; }

        [Column]
        public string Value { get; set; }

        [Column]
        public System.Nullable<int> EnumVal { get; set; }

        [Column]
        public System.Nullable<bool> IsHeadLine { get; set; }
    }
}
