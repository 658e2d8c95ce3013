/*
 * Carries one row of a daily time-entry view for the API. The row holds the entry's own columns,
 * its approval trail, correction data for moved hours, lock and edit flags, and a final block of
 * task, planning and weekday values. There are no methods. ApiMember attributes give each
 * documented property its API name, type, format and required flag, and ForeignKeyInformation
 * attributes tie id columns either to another DTO's Id or to a wbEnum header. Nullable properties
 * let an absent value stay null, while non-nullable ones read as 0, false or DateTime.MinValue
 * until they are set. Several properties are kept only as Obsolete placeholders.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization
{
    /// <summary>
    /// Nothing in this class checks ranges, enum codes or the IsRequired flags, so every value is
    /// exactly what the code filling the row put there; those flags only describe each field in the
    /// API metadata.
    /// </summary>
    public class TimeEntryDailyVisualization
    {
        /// <summary>
        /// This is a non-nullable int, so a row that was never filled reads 0 rather than null.
        /// </summary>
        [ApiMember(Name = nameof(Id), DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the time entry visualization row.")]
        public int Id { get; set; }
        
        /// <summary>
        /// ForeignKeyInformation points this at Resource.Id with a trailing 0. The same Resource
        /// link recurs on the approver, updater, creator and correction resource ids below, so all
        /// of them name rows of the same type.
        /// </summary>
        [ApiMember(Name = nameof(ResourceId), DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the resource on the time entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int ResourceId { get; set; }
        
        /// <summary>
        /// The type is written as Job.Job because inside this namespace a bare Job resolves to the
        /// WorkBook.Shared.ServiceModel.DTO.Job namespace rather than to the type. CorrectionJob
        /// below uses the same target.
        /// </summary>
        [ApiMember(Name = nameof(JobId), DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the job the time entry is associated with.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int JobId { get; set; }
        
        /// <summary>
        /// The type is fully qualified because this file imports both System.Threading.Tasks and
        /// the DTO.Task namespace, so a bare Task would be ambiguous. The property is nullable, so
        /// an entry without a task holds null, and TaskHours near the end is described as filled
        /// only when a task is present.
        /// </summary>
        [ApiMember(Name = nameof(TaskId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the task associated with the time entry.")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Task.Task), "Id", "", 0)]
        public int? TaskId { get; set; }

        /// <summary>
        /// This is required and non-nullable, so every row names an activity. Whether a client may
        /// change it depends on the two system variables in the description, and this class does
        /// not read them.
        /// </summary>
        [ApiMember(Name = nameof(ActivityId), DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the activity associated time entry. Is affected by system variable 177 (Allow change activity type in tim registration) and 857 (Only allow administrators to change the activity on time entries).")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        public int ActivityId { get; set; }
        
        /// <summary>
        /// This is a non-nullable date and time. The Date property near the end of the class is a
        /// separate value for the daily list, and nothing here keeps the two in step.
        /// </summary>
        [ApiMember(Name = nameof(RegistrationDate), DataType = "string", Format = "date-time", IsRequired = true, Description = "The exact date and time the time entry has been registered.")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Because this is a nullable decimal, null (no value) is distinct from 0 hours. C# lifted
        /// arithmetic makes Hours + 1 evaluate to null when Hours is null, so totals over many rows
        /// need explicit null handling.
        /// </summary>
        [ApiMember(Name = nameof(Hours), DataType = "number", Format = "decimal", IsRequired = false, Description = "The amount of hours registered on the time entry.")]
        public decimal? Hours { get; set; }

        [ApiMember(Name = nameof(Description), DataType = "string", Format = "string", IsRequired = false, Description = "The description of the time entry.")]
        public string Description { get; set; }
        
        /// <summary>
        /// Obsolete only raises compiler warnings where code references the property; the property
        /// still holds and carries a value like any other.
        /// </summary>
        [Obsolete("Whether a description is required is determined by system variables 750, 728, 567 among others. This field will be removed in a future version")]
        public bool DescriptionRequired { get; set; }

        /// <summary>
        /// Cost and Sale are in company currency, whereas CostCurrencyAmount and SaleCurrencyAmount
        /// further down hold the entry's totals in the currencies picked by CostCurrencyId and
        /// SaleCurrencyId. The class computes none of them.
        /// </summary>
        [ApiMember(Name = nameof(Cost), DataType = "number", Format = "decimal", IsRequired = false, Description = "The total cost amount in company currency of the time entry. Cannot be manually edited as it is calculated from Cost * CurrencyRate.")]
        public decimal? Cost { get; set; }
        
        /// <summary>
        /// Following the described formula, a CostCurrency of 200, a CurrencyRate of 150 and a
        /// PriceFactor of 1.2 give 200 * (150 / 100) * 1.2 = 360. The rate is divided by 100 before
        /// the factor applies. The value arrives already computed, and nothing here recalculates
        /// it.
        /// </summary>
        [ApiMember(Name = nameof(Sale), DataType = "number", Format = "decimal", IsRequired = false, Description = "The total sales amount in company currency of the time entry. Cannot be edited manually. It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.")]
        public decimal? Sale { get; set; }

        /// <summary>
        /// The wbEnum link passes HeaderId with 499, the same number the description names, so the
        /// meaningful values are the codes under that enum header. This enum-header pattern repeats
        /// for SaleMethod, Correction, EmployeeHolidayDayType, ApprovalStatus and UpdateType.
        /// </summary>
        [ApiMember(Name = nameof(CostMethod), DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the options for how to calculate the cost price on the time entry. The values must represent enum 499 - 1 (Calculate cost price by activity), 2 (Calculate cost price by employee), 4 (Cost price equals sales price), 5 (Department specific cost prices).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 499)]
        public int? CostMethod { get; set; }

        /// <summary>
        /// This follows the same pattern with header 500, and null means the row carries no sale
        /// method. Codes 1 and 3 depend on a price list, which for this entry is the one in
        /// PricelistId.
        /// </summary>
        [ApiMember(Name = nameof(SaleMethod), DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the options for how to calculate the sales price on the time entry. The values must represent enum 500 - 1 (Activity sales price on the price list (dependent on chosen activity and chosen price list)), 2 (Fixed employee sales price (same sales price whatever activity)), 3 (Fixed employee sales price (dependent on chosen price list but not on activity - employee price on price list)).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 500)]
        public int? SaleMethod { get; set; }

        /// <summary>
        /// This is a required int with no foreign-key link. SequenceHasEntry near the end is a
        /// separate flag about the sequence, and nothing here ties the two together.
        /// </summary>
        [ApiMember(Name = nameof(SequenceNumber), DataType = "integer", Format = "int32", IsRequired = true, Description = "The sequence number of the time entry.")]
        public int SequenceNumber { get; set; }
        
        [ApiMember(Name = nameof(JournalNumber), DataType = "integer", Format = "int32", IsRequired = true, Description = "The journal number of the time entry.")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// This is non-nullable, so a new instance holds 0, which under enum 25 is the default 'No
        /// correction'. The correction fields that follow are nullable and are described only for
        /// entries whose hours were moved.
        /// </summary>
        [ApiMember(Name = nameof(Correction), DataType = "integer", Format = "int32", IsRequired = true, Description = "Represents the options for time entry correction types when moving hours. The values must represent enum 25 - 0 (No correction (default)), 1 (Hours moved from the job), 2 (Hours moved to the job), 3 (Imported hours).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 25)]
        public int Correction { get; set; }
        
        /// <summary>
        /// This points at Job.Job like JobId. Together with the direction code in Correction, it
        /// identifies the job on the other side of a move.
        /// </summary>
        [ApiMember(Name = nameof(CorrectionJob), DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the job the hours have been moved to or from.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int? CorrectionJob { get; set; }

        /// <summary>
        /// CorrectionCost and CorrectionSale mirror Cost and Sale for the moved portion and are
        /// likewise supplied precomputed.
        /// </summary>
        [ApiMember(Name = nameof(CorrectionCost), DataType = "number", Format = "decimal", IsRequired = false, Description = "The correctional total cost amount in company currency of the time entry when the entry has been moved to or from. Cannot be manually edited as it is calculated from Cost * CurrencyRate.")]
        public decimal? CorrectionCost { get; set; }

        [ApiMember(Name = nameof(CorrectionSale), DataType = "number", Format = "decimal", IsRequired = false, Description = "The correctional total sales amount in company currency of the time entry when the entry has been moved to or from. Cannot be edited manually. It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.")]
        public decimal? CorrectionSale { get; set; }
        
        /// <summary>
        /// This is kept next to Sale and CorrectionSale, so a moved entry carries its original
        /// sales total alongside the correctional one.
        /// </summary>
        [ApiMember(Name = nameof(SaleOriginal), DataType = "number", Format = "decimal", IsRequired = false, Description = "The original total sales amount in company currency of the time entry when the entry has been moved to or from. Cannot be edited manually. It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.")]
        public decimal? SaleOriginal { get; set; }

        /// <summary>
        /// This links to ResourceVacation.Id. The property after it carries the day type as a code
        /// under enum header 339.
        /// </summary>
        [ApiMember(Name = nameof(EmployeeHolidayRecordId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the registered employee holiday absence record.")]
        [ForeignKeyInformation(typeof(ResourceVacation), "Id", "", 0)]
        public int? EmployeeHolidayRecordId { get; set; }

        [ApiMember(Name = nameof(EmployeeHolidayRecordId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the types of different holiday absence days on absence entries. Values must match enum 339.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 339)]
        public int? EmployeeHolidayDayType { get; set; }

        /// <summary>
        /// This links to FinanceJournal.Id rather than to a payroll-specific type.
        /// </summary>
        [ApiMember(Name = nameof(PayrollJournalId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the payroll journal.")]
        [ForeignKeyInformation(typeof(FinanceJournal), "Id", "", 0)]
        public int? PayrollJournalId { get; set; }

        /// <summary>
        /// This is a nullable decimal, so an entry with no moved hours can hold null rather than 0.
        /// </summary>
        [ApiMember(Name = nameof(HoursMoved), DataType = "number", Format = "decimal", IsRequired = false, Description = "The total hours of the time entry that have been moved to or from a job.")]
        public decimal? HoursMoved { get; set; }
        
        /// <summary>
        /// This is nullable. Under system variable 1147 an intercompany sale price may be absent,
        /// so null here can be a legitimate value.
        /// </summary>
        [ApiMember(Name = nameof(ICSale), DataType = "number", Format = "decimal", IsRequired = false, Description = "The intercompany sale amount. Dependant on system variabl 1147 (Allow for no IC sales price when using inter-company settlement method 'Hours, IC settlement price').")]
        public decimal? ICSale { get; set; }

        /// <summary>
        /// Unlike the other dates in this class, this is non-nullable. Before the creditor invoice
        /// is posted it holds default(DateTime), which is DateTime.MinValue, rather than null.
        /// </summary>
        [ApiMember(Name = nameof(PostDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The posting date and time for the creditor invoice tied to the time entry. Will be set when the creditor invoice is posted.")]
        public DateTime PostDate { get; set; }
        /// <summary>
        /// CorrectionNote, CorrectionDate, CorrectionOrgDate and CorrectionResId together record
        /// who moved the entry, when, with what note, and what its date was before.
        /// </summary>
        [ApiMember(Name = nameof(CorrectionNote), DataType = "string", Format = "string", IsRequired = false, Description = "Correctional note/comment for when the time entry has been to or from a job.")]
        public string CorrectionNote { get; set; }
        [ApiMember(Name = nameof(CorrectionDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The correctional date and time for when the time entry has been moved to or from a job.")]
        public DateTime? CorrectionDate { get; set; }
        /// <summary>
        /// This is linked to TimeRegDTO.Id rather than to this class, so it names the original time
        /// entry row, not a visualization row Id.
        /// </summary>
        [ApiMember(Name = nameof(CorrectionReferenceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the original time entry before it was moved to or from a job.")]
        [ForeignKeyInformation(typeof(TimeRegDTO), "Id", "", 0)]
        public int? CorrectionReferenceId { get; set; }
        [ApiMember(Name = nameof(CorrectionOrgDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The original date and time of the time entry before it was moved to or from a job.")]
        public DateTime? CorrectionOrgDate { get; set; }
        
        /// <summary>
        /// This is a required, non-nullable flag, so it reads false until set.
        /// </summary>
        [ApiMember(Name = nameof(Public), DataType = "bool", Format = "boolean", IsRequired = true, Description = "Flags whether or not the time entry is public.")]
        public bool Public { get; set; }
        [ApiMember(Name = nameof(CorrectionResId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource that was responsible for moving the time entry to or from a job.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? CorrectionResId { get; set; }

        [ApiMember(Name = nameof(PartInvoiceRefInvId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The reference id of the partial invoice associated with the time entry.")]
        [ForeignKeyInformation(typeof(Invoice), "Id", "", 0)]
        public int? PartInvoiceRefInvId { get; set; }

        /// <summary>
        /// This is required and non-nullable, so an unset row reads 0. SaleMethod codes 1 and 3
        /// depend on the price list this id names.
        /// </summary>
        [ApiMember(Name = nameof(PricelistId), DataType = "integer", Format = "int32", IsRequired = true, Description = "Id of the price list on the job the time entry is associated with.")]
        [ForeignKeyInformation(typeof(PriceList), "Id", "", 0)]
        public int PricelistId { get; set; }

        /// <summary>
        /// CostCurrencyId and SaleCurrencyId both link to CurrencyDTO.Id independently, so the cost
        /// and the sale of one entry can be in two different currencies.
        /// </summary>
        [ApiMember(Name = nameof(CostCurrencyId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The currency id for the cost of the time entry.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        public int? CostCurrencyId { get; set; }
        
        [ApiMember(Name = nameof(SaleCurrencyId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The currency id for the sales of the time entry.")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        public int? SaleCurrencyId { get; set; }

        [ApiMember(Name = nameof(CostCurrencyAmount), DataType = "number", Format = "decimal", IsRequired = false, Description = "The total cost price of the time entry in the currency specified by CostCurrencyId.")]
        public decimal? CostCurrencyAmount { get; set; }
        
        [ApiMember(Name = nameof(SaleCurrencyAmount), DataType = "number", Format = "decimal", IsRequired = false, Description = "The total sales price of the time entry in the currency specified by SaleCurrencyId.")]
        public decimal? SaleCurrencyAmount { get; set; }
        
        /// <summary>
        /// The approval trail pairs a resource id with a date for each of three stages: employee,
        /// project manager and admin. A rejection adds a resource id, a comment and a date.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalEmployeeResourceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource that approved the time entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ApprovalEmployeeResourceId { get; set; }

        /// <summary>
        /// This is nullable, and so are the other approval dates, so an unreached stage holds null.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalEmployeeDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The approval date and time of the time entry.")]
        public DateTime? ApprovalEmployeeDate { get; set; }

        /// <summary>
        /// This pair stays null unless the project manager role is part of the approval flow, so
        /// null alone cannot tell a skipped role from an approval still pending.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalProjectManagerResourceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource assigned as a project manager. Will only be set if the role is part of the approval flow for the time entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ApprovalProjectManagerResourceId { get; set; }
        
        [ApiMember(Name = nameof(ApprovalProjectManagerDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The approval date and time of when the resource assigned as a project manager has approved the time entry. Will only be set if the role is part of the approval flow and the resource has approved the time entry.")]
        public DateTime? ApprovalProjectManagerDate { get; set; }

        /// <summary>
        /// The admin stage follows the same id-and-date pairing as the employee and project manager
        /// stages above.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalAdminResourceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the admin resource that has approved the entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ApprovalAdminResourceId { get; set; }
        
        [ApiMember(Name = nameof(ApprovalAdminDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The approval date and time of when the admin resource has approved the time entry.")]
        public DateTime? ApprovalAdminDate { get; set; }
        
        /// <summary>
        /// ApprovalRejectResourceId, ApprovalRejectComment and ApprovalRejectDate form one
        /// rejection record, and each is independently nullable.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalRejectResourceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource that has rejected the time entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? ApprovalRejectResourceId { get; set; }
        
        [ApiMember(Name = nameof(ApprovalRejectComment), DataType = "string", Format = "string", IsRequired = false, Description = "The comment/description posted for why the time entry has been rejected.")]
        public string ApprovalRejectComment { get; set; }
        
        [ApiMember(Name = nameof(ApprovalRejectDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time of when the time entry has been rejected.")]
        public DateTime? ApprovalRejectDate { get; set; }
        
        /// <summary>
        /// The codes under header 491 are spaced in tens and rise from Draft (10) to Posted (60) in
        /// the listed order. Null means no status was carried on the row.
        /// </summary>
        [ApiMember(Name = nameof(ApprovalStatus), DataType = "integer", Format = "int32", IsRequired = false, Description = "Represents the approval status of the time entry. The values must represent enum 491 - 10 (Draft), 20 (Under approval), 30 (Approved by user), 40 (Approved by manager), 60 (Posted).")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 491)]
        public int? ApprovalStatus { get; set; }
        
        /// <summary>
        /// This is non-nullable, so it reads false unless set. The task-level and job-level
        /// billable rules in the description are not applied in this class.
        /// </summary>
        [ApiMember(Name = nameof(Billable), DataType = "bool", Format = "boolean", IsRequired = true, Description = "Flags whether or not the time entry should be billable. System variable 725 'Time entry: enable 'Billable' field' controls the property as well as the following scenarions: If the task is flagged as billable, the time entry will be too. If the job is flagged as billable, the time entry will be too.")]
        public bool Billable { get; set; }
        
        /// <summary>
        /// This is separate from Description. System variable 728, named here, is also among those
        /// listed in the Obsolete message on DescriptionRequired.
        /// </summary>
        [ApiMember(Name = nameof(InternalDescription), DataType = "string", Format = "string", IsRequired = false, Description = "Internal description of the time entry. System variable 728 'Time entry description: 'Internal description' field' controls its usage.")]
        public string InternalDescription { get; set; }
        
        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? MaxPerEntry { get; set; }
        
        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? MaxPerEntryCurrency { get; set; }
        
        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public int? PriceAdjustmentID { get; set; }
        
        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public DateTime? PriceAdjustmentChangeDate { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? PriceAdjustmentSaleRate { get; set; }
        
        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? PriceAdjustmentCostRate { get; set; }
        
        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? SaleOriginAmount { get; set; }
        
        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? CostOriginAmount { get; set; }
        
        /// <summary>
        /// UpdateResourceId, UpdateComment, UpdateDate and UpdateType describe the latest change to
        /// the entry, and each may be null when the row carries no update data.
        /// </summary>
        [ApiMember(Name = nameof(UpdateResourceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource that last updated the time entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? UpdateResourceId { get; set; }
        
        [ApiMember(Name = nameof(UpdateComment), DataType = "string", Format = "string", IsRequired = false, Description = "The comment/description of the update on the time entry.")]
        public string UpdateComment { get; set; }
        
        [ApiMember(Name = nameof(UpdateDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time of when the update on the time entry has occured.")]
        public DateTime? UpdateDate { get; set; }
        
        /// <summary>
        /// The codes come from enum header 291, the same number that appears in both the
        /// description and the wbEnum link.
        /// </summary>
        [ApiMember(Name = nameof(UpdateType), DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the update that has been made on the time entry. The values of the enum 291 hold log information regarding what type of update has happened to the entry.")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        public int? UpdateType { get; set; }
        
        
        /// <summary>
        /// These are plain initials strings without ForeignKeyInformation, so they cannot be joined
        /// back to Resource. The per-approver rows in TimeEntryApproverVisualization are a separate
        /// shape.
        /// </summary>
        [ApiMember(Name = nameof(HasApprovedResourceInitals), DataType = "string", Format = "string", IsRequired = false, Description = "Initials of the resource that has approved the time entry in the approval flow.")]
        public string HasApprovedResourceInitals { get; set; }
        
        [ApiMember(Name = nameof(HasApprovedNotResourceInitals), DataType = "string", Format = "string", IsRequired = false, Description = "Initials of the resource that has not approved the time entry in the approval flow.")]
        public string HasApprovedNotResourceInitals { get; set; }

        // Rate & Tarif fields
        
        [ApiMember(Name = nameof(TariffId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the rate associated with the time entry.")]
        [ForeignKeyInformation(typeof(Tariff), "Id", "", 0)]
        public int? TariffId { get; set; }
        
        /// <summary>
        /// The three tariff percentages are kept separately for cost, sale and intercompany sale.
        /// As nullable decimals, null stays distinct from 0 percent.
        /// </summary>
        [ApiMember(Name = nameof(TariffAdditionalPercentCost), DataType = "number", Format = "decimal", IsRequired = false, Description = "Additional percentage cost of the rate of the time entry.")]
        public decimal? TariffAdditionalPercentCost { get; set; }
        
        [ApiMember(Name = nameof(TariffAdditionalPercentSale), DataType = "number", Format = "decimal", IsRequired = false, Description = "Additional percentage sale of the rate of the time entry.")]
        public decimal? TariffAdditionalPercentSale { get; set; }
        
        [ApiMember(Name = nameof(TariffAdditionalPercentIcSale), DataType = "number", Format = "decimal", IsRequired = false, Description = "Additional percentage intercompany sale of the time entry.")]
        public decimal? TariffAdditionalPercentIcSale { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [System.Obsolete]
        [Description("The property is not used anywhere.")]
        public DateTime? Underposting { get; set; }

        /// <summary>
        /// This is non-nullable, so it reads false by default. When true, the entry is flagged as
        /// staged for deletion while its row is still present.
        /// </summary>
        [ApiMember(Name = nameof(DeletedMarked), DataType = "bool", Format = "boolean", IsRequired = true, Description = "Flags whether or not the time entry should be staged for being deleted.")]
        public bool DeletedMarked { get; set; }
        
        /// <summary>
        /// CreateDate and CreateResourceId are both nullable, so a row may carry neither creation
        /// value.
        /// </summary>
        [ApiMember(Name = nameof(CreateDate), DataType = "string", Format = "date-time", IsRequired = false, Description = "The creation date and time of the time entry.")]
        public DateTime? CreateDate { get; set; }
        [ApiMember(Name = nameof(CreateResourceId), DataType = "integer", Format = "int32", IsRequired = false, Description = "The id of the resource that created the time entry.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int? CreateResourceId { get; set; }
        
        [ApiMember(Name = nameof(LockNumber), DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the resource that created the time entry.")]
        public int LockNumber { get; set; }

        /// <summary>
        /// This is nullable, unlike CanEditWeek, so it has three states: true, false, or null when
        /// not filled. Testing it with == true treats null the same as false.
        /// </summary>
        [ApiMember(Name = nameof(Locked), DataType = "bool", Format = "boolean", IsRequired = false, Description = "Flags whether or not the time entry is locked for chagned after approval. Controlled by system variable 179 (Time sheet approval also locks time sheet).")]
        public bool? Locked { get; set; }
        
        /// <summary>
        /// This is nullable as well. CanEditWeek below is not, so the week-level answer is always
        /// true or false, while the entry-level answer may be null.
        /// </summary>
        [ApiMember(Name = nameof(CanEdit), DataType = "boolean", Format = "bool", IsRequired = false, Description = "Flags whether or not the time entry can be edited.")]
        public bool? CanEdit { get; set; }
        
        [ApiMember(Name = nameof(CanEditWeek), DataType = "boolean", Format = "bool", IsRequired = false, Description = "Flags whether or not the week in time entry can be edited.")]
        public bool CanEditWeek { get; set; }

        [ApiMember(Name = nameof(LockDescription), DataType = "string", Format = "string", IsRequired = false, Description = "Description of the lock on the time entry.")]
        public string LockDescription { get; set; }

        /// <summary>
        /// Pinned, Access and SequenceHasEntry are required, non-nullable flags, so each reads
        /// false until set.
        /// </summary>
        [ApiMember(Name = nameof(Pinned), DataType = "boolean", Format = "bool", IsRequired = true, Description = "Flags whether or not the time entry is pinned.")]
        public bool Pinned { get; set; }
        
        /// <summary>
        /// TaskHours holds booked hours and TaskHoursTimeRegistration holds used hours on the
        /// linked task. TaskHours is filled only when TaskId names a task, so comparing the two
        /// needs a null check first.
        /// </summary>
        [ApiMember(Name = nameof(TaskHours), DataType = "number", Format = "decimal", IsRequired = false, Description = "Booked hours on the task associated with the time entry. Filled in when there is a task associated with the time entry.")]
        public decimal? TaskHours { get; set; }

        [ApiMember(Name = nameof(TaskHoursTimeRegistration), DataType = "number", Format = "decimal", IsRequired = false, Description = "Total used hours on the task associated with the time entry.")]
        public decimal? TaskHoursTimeRegistration { get; set; }
        
        [ApiMember(Name = nameof(TaskPhaseName), DataType = "string", Format = "string", IsRequired = false, Description = "Name of the phase associated with the task on the time entry.")]
        public string TaskPhaseName { get; set; }

        [ApiMember(Name = nameof(Access), DataType = "boolean", Format = "bool", IsRequired = true, Description = "Flags whether or not the time entry has access.")]
        public bool Access { get; set; }

        [ApiMember(Name = nameof(SequenceHasEntry), DataType = "boolean", Format = "bool", IsRequired = true, Description = "Flags whether or not the sequence has entries.")]
        public bool SequenceHasEntry { get; set; }

        /// <summary>
        /// This links to CostingCode.Id. IsCostingCodeValid below is non-nullable, so a row with no
        /// costing code still reads false rather than null.
        /// </summary>
        [ApiMember(Name = nameof(CostingCodeId), DataType = "integer", Format = "int32", IsRequired = false, Description = "Id of the costing code associated with a job or task.")]
        [ForeignKeyInformation(typeof(CostingCode), "Id", "", 0)]
        public int? CostingCodeId { get; set; }

        [ApiMember(Name = nameof(IsCostingCodeValid), DataType = "boolean", Format = "bool", IsRequired = false, Description = "Flags whether or not the costing code is valid.")]
        public bool IsCostingCodeValid { get; set; }

        // Written for 029's daily time entry list (TimeEntryVisualizationService Get(TimeEntryDailyRequest)): the columns it
        // reads from fnResourceDailyTaskVisualizationView and the values it works out afterwards.
        public DateTime Date { get; set; }
        /// <summary>
        /// The properties from here on have no ApiMember attribute, so they carry no documented
        /// name, type or required flag in the API metadata. This one is a non-nullable int with no
        /// enum link, so it reads 0 when unfilled.
        /// </summary>
        public int CustomerType { get; set; }
        /// <summary>
        /// The planning figures are nullable decimals, and a null stays null through lifted
        /// arithmetic. For example, a PlanHours of 8 minus an ActualHours of null gives null, not
        /// 8.
        /// </summary>
        public decimal? PlanHours { get; set; }
        public decimal? ActualHours { get; set; }
        public decimal? BookedHours { get; set; }
        public decimal? RemainingWork { get; set; }
        /// <summary>
        /// Task-wide and per-resource variants are kept as separate fields, and nothing here
        /// derives one from the other.
        /// </summary>
        public decimal? RemainingPlanHoursTaskTotal { get; set; }
        public decimal? RemainingPlanHoursTaskResource { get; set; }
        public decimal? AllowedHoursTotal { get; set; }
        public decimal? AllowedHoursResource { get; set; }
        /// <summary>
        /// RemainingTime and the Total figures below are carried values, not sums this class
        /// computes from the per-row hours above.
        /// </summary>
        public decimal? RemainingTime { get; set; }
        public decimal? TotalBookedHours { get; set; }
        public decimal? TotalRemainingWork { get; set; }
        public decimal? TotalPlanHours { get; set; }
        public decimal? TaskPercentageCompleted { get; set; }
        /// <summary>
        /// HasSignificantResource and SignificantResource are both nullable and set independently,
        /// and nothing here keeps them consistent with each other.
        /// </summary>
        public bool? HasSignificantResource { get; set; }
        public SignificantResourceEnum? SignificantResource { get; set; }
        /// <summary>
        /// There are seven nullable flags, one per weekday from Monday to Sunday. Null is a third
        /// state besides true and false, so test a flag with == true rather than casting it.
        /// </summary>
        public bool? Monday { get; set; }
        public bool? Tuesday { get; set; }
        public bool? Wednesday { get; set; }
        public bool? Thursday { get; set; }
        public bool? Friday { get; set; }
        public bool? Saturday { get; set; }
        public bool? Sunday { get; set; }
        /// <summary>
        /// Week and WeekKey are both nullable ints with no foreign-key link or stated range.
        /// </summary>
        public int? Week { get; set; }
        public int? WeekKey { get; set; }
        /// <summary>
        /// This is a System.DayOfWeek, whose numbering runs from Sunday = 0 to Saturday = 6.
        /// Ordering by DayKey therefore puts Sunday before Monday (1), unlike the Monday-first
        /// order of the flags above.
        /// </summary>
        public DayOfWeek? DayKey { get; set; }
        /// <summary>
        /// This is non-nullable, so it reads false unless the code filling the row sets it.
        /// </summary>
        public bool IsLateTimeEntry { get; set; }
    }
}
