/*
 * Maps one row of TimeEntrySuggestions: a suggested time entry for a resource on a customer's job
 * and task. It holds the registration date, the action, the work text and an optional activity
 * read from the AId column.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    [Alias("TimeEntrySuggestions")]
    public class TimeEntrySuggestion
    {
        /// <summary>
        /// The key is a long read from RowNumber and has no AutoIncrement, so its value comes from
        /// the rows themselves. TaskId below is non-nullable, unlike in
        /// TimeEntrySuggestionVisualization.
        /// </summary>
        [PrimaryKey]
        [Alias("RowNumber")]
        public long Id { get; set; }
        public int SuggestionType { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), displayProperty: "")]
        public int ResourceId { get; set; }
        public string CustomerName { get; set; }
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id), displayProperty: "")]
        public int JobId { get; set; }
        public string JobName { get; set; }
        public int TaskId { get; set; }
        public string Action { get; set; }
        public DateTime RegistrationDate { get; set; }
        public string WorkText { get; set; }
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id), displayProperty: "")]
        public int? ActivityId { get; set; }
    }
}
