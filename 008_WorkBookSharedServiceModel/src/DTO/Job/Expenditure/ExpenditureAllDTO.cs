/*
 * Holds one row of the expenditure listing for a job: who registered it, when, against which
 * activity and task, the hours, cost and sale amounts in a currency, journal and posting data, and
 * approval, correction, tariff and invoicing state. The class is marked as the output shape of the
 * GetJobExpenseTimeEntry01All stored procedure, so its property names, or their aliases, have to
 * match that result's columns. Aliased properties such as RegHrs and JournNo keep the column name
 * while exposing a readable property name.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry01All")]
    public class ExpenditureAllDTO
    {
        [AliasAttribute("RecId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [PrimaryKey, AutoIncrement, ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        [AliasAttribute("JobID")]
        public int JobId { get; set; }

        [AliasAttribute("EmpName")]
        public string EmployeeName { get; set; }

        public string ActivityText { get; set; }

        [AliasAttribute("RegDate")]
        public DateTime RegistrationDate { get; set; }

        public string TaskText { get; set; }

        public int? TaskId { get; set; }

        /// <summary>
        /// Hours and the money fields are nullable, so a row can come back with no value for them,
        /// and callers must handle null rather than assume zero.
        /// </summary>
        [AliasAttribute("RegHrs")]
        public decimal? Hours { get; set; }

        [AliasAttribute("RegDescr")]
        public string RegistrationDescription { get; set; }

        /// <summary>
        /// Obsolete makes the compiler warn wherever this property is read or written; the
        /// attribute's message names system variables as the place where the rule now lives.
        /// </summary>
        [AliasAttribute("RegDescrReq")]
        [Obsolete("Whether a description is required is determined by system variables 750, 728, 567 among others. This field will be removed in a future version")]
        public bool RegistrationDescriptionRequried { get; set; }

        public string CurrencyCode { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Sale { get; set; }
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }

        [AliasAttribute("JournNo")]
        public int? JournalNumber { get; set; }
        public DateTime PostDate { get; set; }
        public string EmpCompName { get; set; }
        public string UpdateResource { get; set; }
        public DateTime? UpdateDate { get; set; }
        public int? ApprovalStatus { get; set; }
        public string ApprovalStatusDescr { get; set; }
        public string ApprovelIcon { get; set; }
        public bool DoInvoice { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public bool IsSettled { get; set; }
        public string CorrectionType { get; set; }
        public DateTime? CorrectionDate { get; set; }
        public int? CorrectionJob { get; set; }
        public string CorrectionResourceName { get; set; }
        public string CorrectionNote { get; set; }
        public string TariffName { get; set; }
        public decimal? TariffAdditionalPercentCost { get; set; }
        public decimal? TariffAdditionalPercentSale { get; set; }
        public bool RecCustVis { get; set; }

        [AliasAttribute("IsBillable")]
        public bool? Billable { get; set; }
    }
}
