/*
 * Maps FinProjectPostingRunningView rows, one per project posting run. Each row holds who started
 * the run, the company, the posting type and end date, the record count, start and end times and
 * the resulting journal number.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting
{
    [Alias("FinProjectPostingRunningView")]
    public class RunningBookingVisualization
    {
        /// <summary>
        /// The key is the temporary journal number TempJournNo.
        /// </summary>
        [PrimaryKey]
        [Alias("TempJournNo")]
        public int Id { get; set; }

        public int? StartedByResourceId { get; set; }

        public string StartedByResource { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }

        [Alias("CompName")]
        public string CompanyName { get; set; }

        public int? ProjectPostingType { get; set; }

        [Alias("ProjectPostingTypeDescr")]
        public string ProjectPostingTypeDescription { get; set; }

        public DateTime? ProjectPostingEndDate { get; set; }

        public int? ProjectRecordCount { get; set; }

        public DateTime? StartTime { get; set; }

        public DateTime? EndTime { get; set; }

        /// <summary>
        /// Nullable and separate from Id, which holds TempJournNo. It holds the JournNo column,
        /// which may be null.
        /// </summary>
        [Alias("JournNo")]
        public int? JournalNumber { get; set; }
    }
}
