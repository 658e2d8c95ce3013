/*
 * Flattens an AbsenceRequest and its absence code into one object. Beside the request fields it
 * adds the company, description, external code, blocked flag, validity dates and the
 * enable-approval flag.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence
{
    #region Absence request
    public class AbsenceRequestAndCodeVisualization
    {
        /// <summary>
        /// AbsenceRequestId is marked as key and auto-increment and refers to AbsenceRequest.Id,
        /// while the separate Id property below has no alias.
        /// </summary>
        [Alias("AbsenceRequestId")]
        [PrimaryKey]
        [AutoIncrement]
        [ForeignKeyInformation(typeof(AbsenceRequest), nameof(AbsenceRequest.Id))]
        public int AbsenceRequestId { get; set; }
        public int Id { get; set; }
        public string AbsenceName { get; set; }

        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        public DateTime StartDate { get; set; }
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// This obsolete read-only property only returns AbsenceId, so any code that sets the value
        /// must write AbsenceId.
        /// </summary>
        [Obsolete("Use " + nameof(AbsenceId))]
        public int AbsenceID => AbsenceId;

        /// <summary>
        /// Aliased to AbsenceID so the column name matches the one AbsenceRequest uses.
        /// </summary>
        [Alias("AbsenceID")]
        public int AbsenceId { get; set; }

        [Alias("Hrs")]
        public decimal? Hours { get; set; }

        [ForeignKeyInformation(typeof(Job.Job), nameof(Job.Job.Id))]
        public int? JobId { get; set; }

        public int ApprovalStatus { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// Unlike in AbsenceRequest, the update and reject resource ids carry no foreign key
        /// information here.
        /// </summary>
        public int? UpdateResourceId { get; set; }
        public DateTime? RejectDate { get; set; }
        public int? RejectResourceId { get; set; }
        public string RejectComment { get; set; }

        [Alias("IsDeleted")]
        public bool Deleted { get; set; }

        public string HasApproved { get; set; }
        public string HasNotApproved { get; set; }
        public int? DayTypeId { get; set; }
        public int? VacationTypeId { get; set; }

        /// <summary>
        /// The company key is read from the CompId column.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        [Alias("Descr")]
        public string Description { get; set; }

        [Alias("ExtCode")]
        public string ExternalCode { get; set; }

        public bool Blocked { get; set; }
        public DateTime? ValidFrom { get; set; }

        [Alias("ValidThru")]
        public DateTime? ValidThrough { get; set; }

        public bool EnableApproval { get; set; }
    }
    #endregion
}
