/*
 * Holds one confirmation record per row, tying a time entry to the resource who confirmed it and
 * to the entry's owner, with the confirmation date; Id is database-generated.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry
{
    public class ConfirmationLog
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int TimeEntryId { get; set; }
        public int ConfirmationResourceId { get; set; }
        public int TimeEntryOwnerResourceId { get; set; }
        public DateTime ConfirmationDate { get; set; }
    }
}
