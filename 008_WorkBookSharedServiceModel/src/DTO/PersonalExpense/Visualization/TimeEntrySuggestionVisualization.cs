/*
 * Carries the same suggested time entry fields as TimeEntrySuggestion, plus a CustomerId tied to
 * Customer. It declares no table alias and no primary key, so rows are told apart only by their
 * values. ActivityId is still read from the AId column.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    public class TimeEntrySuggestionVisualization
    {      
        public int SuggestionType { get; set; }        
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id), displayProperty: "")]
        public int ResourceId { get; set; }       
        public string CustomerName { get; set; }       
        [ForeignKeyInformation(typeof(Customer), nameof(Customer.Id), displayProperty: "")]
        public int CustomerId { get; set; }       
        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id), displayProperty: "")]
        public int JobId { get; set; }       
        public string JobName { get; set; }       
        /// <summary>
        /// TaskId is nullable here, so a suggestion without a task reads as null. Copying it into
        /// TimeEntrySuggestion, whose TaskId is int, needs an explicit choice for that null case.
        /// </summary>
        public int? TaskId { get; set; }       
        public string Action { get; set; }       
        public DateTime RegistrationDate { get; set; }       
        public string WorkText { get; set; }       
        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), nameof(Activity.Id), displayProperty: "")]
        public int? ActivityId { get; set; }
    }
}
