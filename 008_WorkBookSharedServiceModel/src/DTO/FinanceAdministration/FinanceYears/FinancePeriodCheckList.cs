/*
 * Holds one checklist item for a company's finance period. The item has a number and description,
 * a done flag with who and when, and the last update with who, when and an update type. It also
 * carries an active flag, a due date and a Responsible number. IsTemplate sits in the same row, so
 * template and period items share one table. OpenApiExport tags the class, and OrmLite stores it
 * in FinPeriodCheckList keyed by RowId.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears
{
    [OpenApiExport]
    [Alias("FinPeriodCheckList")]
    public class FinancePeriodCheckList
    {
        [PrimaryKey, AutoIncrement, Alias("RowId")]
        public int Id { get; set; }

        [Alias("FinPeriodId"), ForeignKeyInformation(typeof(FinancePeriod), nameof(FinancePeriod.Id))]
        public int FinancePeriodId { get; set; }

        [Alias("ChkNum")]
        public int CheckNumber { get; set; }

        [Alias("ChkDescr")]
        public string CheckDescription { get; set; }

        public bool IsTemplate { get; set; }

        public string Comment { get; set; }

        /// <summary>
        /// IsDone is a bool, while IsDoneResourceId and IsDoneDate are nullable and can stay empty.
        /// </summary>
        public bool IsDone { get; set; }

        [Alias("IsDoneResId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? IsDoneResourceId { get; set; }

        public DateTime? IsDoneDate { get; set; }

        [Alias("UpdateResId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Tagged as a wbEnum HeaderId reference with an extra argument, as OperationTypeId is on
        /// DebtorReminder, but nullable here.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", 291)]
        public int? UpdateType { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        public DateTime? DueDate { get; set; }

        /// <summary>
        /// A plain nullable int with no reference tag.
        /// </summary>
        public int? Responsible { get; set; }
    }
}
