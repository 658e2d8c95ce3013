using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Persistence;
using WorkBook.Shared.ServiceModel.Requests.Job.Expenditure;
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    /// <summary>
    /// Dto returned from a visualization (stored procedure).<br/><br/>
    /// Corresponds to the stored procedure: 'GetJobExpenseTimeEntry12EditViewSettings'
    /// </summary>
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry12EditViewSettings")]
    public class ExpenditureEditSettingsVisualization
    {
        /// <summary>
        /// Key as 'RecId'
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Key as 'JobId'
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("JobID")]
        [ForeignKeyInformation(typeof(Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Employee name, the one registering the time entry.
        /// </summary>
        [Alias("EmpName")]
        public string EmployeeName { get; set; }

        /// <summary>
        /// Visual text of the activity '(id) - description'. 
        /// </summary>
        public string ActivityText { get; set; }

        /// <summary>
        /// Date of the registration.
        /// </summary>
        [Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Visual text of the task '(id) - description'.
        /// </summary>
        public string TaskText { get; set; }

        /// <summary>
        /// Number of hours of the time entry.
        /// </summary>
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// Description of the time entry registration.
        /// </summary>
        [Alias("RegDescr")]
        public string RegistrationDescription { get; set; }

        /// <summary>
        /// A description is required on this time entry, calculated based on system variables 750/728/567 and registration data.
        /// </summary>
        [Alias("RegDescrReq")]
        [Obsolete("Whether a description is required is determined by system variables 750, 728, 567 among others. This field will be removed in a future version")]
        public bool RegistrationDescriptionRequried { get; set; }

        /// <summary>
        /// Currency code of the job.
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Cost of one hours (non-total).
        /// </summary>
        public decimal? Cost { get; set; }

        /// <summary>
        /// Sale of one hours (non-total).
        /// </summary>
        public decimal? Sale { get; set; }

        /// <summary>
        /// Cost of total time entry (cost*hours).
        /// </summary>
        public decimal? CostTotal { get; set; }

        /// <summary>
        /// Sale of total time entry (sale*hours).
        /// </summary>
        public decimal? SaleTotal { get; set; }

        /// <summary>
        /// Journal number (should probably not be set).
        /// </summary>
        [Alias("JournNo")]
        public int? JournalNumber { get; set; }
        
        /// <summary>
        /// PostDate of the time entry.
        /// </summary>
        public DateTime PostDate { get; set; }

        /// <summary>
        /// Name of the company of which the employee belongs.
        /// </summary>
        [Alias("EmpCompName")]
        public string EmployeeCompanyName { get; set; }
        
        /// <summary>
        /// Name of the resource that last updated the item
        /// </summary>
        public string UpdateResource { get; set; }
        
        /// <summary>
        /// Date of when it last was updated.
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        
        /// <summary>
        /// Approval status of the registration.
        /// </summary>
        public int? ApprovalStatus { get; set; }
        
        /// <summary>
        /// Description/Text of the approval status
        /// </summary>
        [Alias("ApprovalStatusDescr")]
        public string ApprovalStatusDescription { get; set; }
        
        /// <summary>
        /// Icon character (FontAwesome) of approval status.
        /// </summary>
        public string ApprovelIcon { get; set; }
        
        /// <summary>
        /// Whether to do an invoice on any registration sync.
        /// </summary>
        public bool DoInvoice { get; set; }
        
        /// <summary>
        /// Amount to be invoiced if and when invoiced (calculated at visualization).
        /// </summary>
        public decimal? InvoiceAmount { get; set; }
        
        /// <summary>
        /// Whether the registration is settled and thus cannot on any conditions be changed.
        /// </summary>
        public bool IsSettled { get; set; }
        
        /// <summary>
        /// Type of correction of the registration.
        /// </summary>
        public string CorrectionType { get; set; }
        
        /// <summary>
        /// Date of the correction of the registration.
        /// </summary>
        public DateTime? CorrectionDate { get; set; }
        
        /// <summary>
        /// Job of the correction of the registration.
        /// </summary>
        public int? CorrectionJob { get; set; }
        
        /// <summary>
        /// Name of the resource making the correction.
        /// </summary>
        public string CorrectionResourceName { get; set; }
        
        /// <summary>
        /// Note of the correction.
        /// </summary>
        public string CorrectionNote { get; set; }
        
        /// <summary>
        /// Text name of the tariff on employee.
        /// </summary>
        public string TariffName { get; set; }
        
        /// <summary>
        /// Additional procentual cost of the tariff on employee.
        /// </summary>
        public decimal? TariffAdditionalPercentCost { get; set; }
        
        /// <summary>
        /// Additional procentual sale of the tariff on employee.
        /// </summary>
        public decimal? TariffAdditionalPercentSale { get; set; }

        /// <summary>
        /// Whether the time regisrations visibility is public (bypasses the regular visibility logic).
        /// </summary>
        [Alias("RecCustVis")]
        public bool Public { get; set; }

        /// <summary>
        /// Billable status on registration
        /// </summary>
        [Alias("IsBillable")]
        public bool Billable { get; set; }
    }
}
