/*
 * Maps a per-employee, per-day row from MissingTimeRegFollowupView that sets the employee's norm
 * hours against the hours registered that day.
 */
using System;
using System.Linq;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    /// <summary>
    /// Every use of the type raises a build warning that points to
    /// TimeEntryIncompleteListVisualizationRequest.
    /// </summary>
    [Obsolete("Use TimeEntryIncompleteListVisualizationRequest instead. Removed from version 9.5.0")]
    [Alias("MissingTimeRegFollowupView")]
    public class MissingTimeRegistrationVisualization
    {
        /// <summary>
        /// The names cross over: Id reads the RecordId column, while the RecordId property reads
        /// RecId as a long.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }
        [Alias("RecId")]
        public long RecordId { get; set; }

        [PrimaryKey]
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }

        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        [PrimaryKey]
        [Alias("DayDate")]
        public DateTime Date { get; set; }
        /// <summary>
        /// BasicHours is nullable, but RegisteredHours is not, so RegisteredHours cannot represent
        /// a missing value.
        /// </summary>
        [Alias("HrsNorm")]
        public decimal? BasicHours { get; set; }
        [Alias("RegHrs")]
        public decimal RegisteredHours { get; set; }
    }
}
