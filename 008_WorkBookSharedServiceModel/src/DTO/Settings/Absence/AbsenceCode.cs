/*
 * Defines absence codes and the data around them. AbsenceCode is both a table row and the body of
 * a PUT to /settings/absence/code, tying a company, a day type, an optional job and a validity
 * window together. AbsenceCodeLimitation and AbsenceCodeNotification link a code to resources, and
 * AbsenceCodeNotification is also a PUT request body. AbsenceRequestReturn and
 * AbsenceCodeRestrictedData carry results and lookup sets rather than table rows.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Absence
{
    [Route("/settings/absence/code", "PUT")]
    public class AbsenceCode
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Core.Company), "Id", "", (int)wbEnums.Foreign_Keys.Company)]
        public int CompanyId { get; set; }

        /// <summary>
        /// Only the Description attribute records that the day type must be above 4; no code in
        /// this class enforces it.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnums.Enumerations.DAY_Type)]
        [Description("Enum 339, but has to be higher than 4.")]
        public int DayTypeId { get; set; }

        [Alias("Descr")]
        public string Description { get; set; }

        [Alias("ExtCode")]
        public string ExternalCode { get; set; }

        [ForeignKeyInformation(typeof(DTO.Job.Job), "Id", "", (int)wbEnums.Foreign_Keys.Job)]
        public int? JobId { get; set; }

        public bool Blocked { get; set; }

        /// <summary>
        /// ValidFrom and ValidThru are both nullable, so either end of the validity window can be
        /// open.
        /// </summary>
        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidThru { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnums.Enumerations.DayType_Vacation)]
        public int? VacationTypeId { get; set; }

        public bool EnableApproval { get; set; }

        public bool CommentIsRequered { get; set; }

        public bool RestrictDetails { get; set; }
    }

    [DatabaseTable(false)]
    public class AbsenceRequestReturn
    {
        public bool Accepted { get; set; }

        public string Message { get; set; }
    }

    [DatabaseTable(false)]
    public class AbsenceCodeRestrictedData
    {
        /// <summary>
        /// HashSet gives constant-time membership checks and drops duplicate ids added to it.
        /// </summary>
        public HashSet<int> RestrictedEmployees { get; set; }

        public HashSet<int> RestrictedAbsenceCodes { get; set; }
        public Dictionary<int, int> CompanyMappings { get; set; }
    }

    public class AbsenceCodeLimitation
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(AbsenceCode), "Id", "", (int)wbEnums.Foreign_Keys.Absence_Code)]
        public int AbsenceCodeId { get; set; }

        /// <summary>
        /// Nullable here, while the ResourceId on AbsenceCodeNotification below is required.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id", "", (int)wbEnums.Foreign_Keys.Resource)]
        public int? ResourceId { get; set; }
    }

    [Route("/settings/absence/code/notification", "PUT", Summary = "Update a single absence code notification")]
    public class AbsenceCodeNotification
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(AbsenceCode), "Id", "", (int)wbEnums.Foreign_Keys.Absence_Code)]
        public int AbsenceCodeId { get; set; }

        [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id", "", (int)wbEnums.Foreign_Keys.Resource)]
        public int ResourceId { get; set; }
    }
}
