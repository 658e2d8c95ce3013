using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Abstract.Approval;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry
{
    /// <summary>
    /// TIM_REG stores time entries.
    /// </summary>
    [Alias("TimeReg")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class TimeRegDTO : ApprovalItemBase<TimeRegDTO>
    {
        /// <summary>
        /// Id of the Time entry.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(Description = "The id of the time entry.",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "Id")]
        [Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Id of the ValueHolder
        /// </summary>
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), "Id")]
        [ApiMember(Description = "The id of the resource on the time entry.",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "ResourceId")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Id of the associated Job.
        /// </summary>
        [ApiMember(Description = "The id of the job the time entry is associated with.",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "JobId")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int JobId { get; set; }

        /// <summary>
        /// Id of the associated Task.
        /// </summary>
        [ApiMember(Description = "The id of the task associated with the time entry.",
        DataType = "integer",
        IsRequired = false,
        Format = "int32",
        Name = "TaskId")]
        [ForeignKeyInformation(typeof(Task.Task), "Id")]
        public int? TaskId { get; set; }

        /// <summary>
        /// Id of the associated Activity.
        /// </summary>
        [Alias("AId")]
        [ApiMember(Description = "The id of the activity associated time entry. Is affected by system variable 177 (Allow change activity type in tim registration) and 857 (Only allow administrators to change the activity on time entries).",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "ActivityId")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int ActivityId { get; set; }

        /// <summary>
        /// The date of the registered entry.
        /// </summary>
        [Alias("RegDate")]
        [ApiMember(Description = "The exact date and time the time entry has been registered.",
            DataType = "string",
            IsRequired = true,
            Format = "date-time",
            Name = "RegistrationDate")]
        public DateTime RegistrationDate { get; set; }

        /// <summary>
        /// Number of registered hours.
        /// </summary>
        [Alias("RegHrs")]
        [ApiMember(Description = "The amount of hours registered on the time entry.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "Hours")]
        public decimal? Hours { get; set; }

        /// <summary>
        /// Description of registered entry.
        /// </summary>
        [Alias("RegDescr")]
        [ApiMember(Description = "The description of the time entry.",
            DataType = "string",
            IsRequired = false,
            Format = "string",
            Name = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Flags whether or not a description is required, when registering time.
        /// </summary>
        [Alias("RegDescrReq")]
        [System.Obsolete("Whether a description is required is determined by system variables 750, 728, 567 among others. This field will be removed in a future version")]
        public bool DescriptionRequired { get; set; }

        /// <summary>
        /// Cost amount in company currency.
        /// </summary>
        [ApiMember(Description = "The total cost amount in company currency of the time entry. Cannot be manually edited as it is calculated from Cost * CurrencyRate.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "Cost")]
        public decimal? Cost { get; set; }

        /// <summary>
        /// Sale amount in company currency.
        /// </summary>
        [ApiMember(Description = "The total sales amount in company currency of the time entry. Cannot be edited manually. It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "Sale")]
        public decimal? Sale { get; set; }

        /// <summary>
        /// Method for Calculating cost, on registration. Refers to system variable <see cref="SystemVariableData.SystemVariable.TIME_REGISTRATION_COST_METHOD"/>
        /// </summary>
        /// <remarks>
        /// Calculate Cost Price:
        /// 1: From normal price method. Refers to <see cref="SystemVariableData.VALUEDATA.TIME_REGISTRATION_COST_METHOD.CALCULATE_COST_PRICE_BY_ACTIVITY"/>
        /// 2: From employee / activity costs. Refers to <see cref="SystemVariableData.VALUEDATA.TIME_REGISTRATION_COST_METHOD.CALCULATE_COST_PRICE_BY_EMPLOYEE"/>
        /// 4: Item not Used. Refers to <see cref="SystemVariableData.VALUEDATA.TIME_REGISTRATION_COST_METHOD.COST_PRICE_EQUALS_SALES"/>
        /// 5: Department specific cost prices. Refers to <see cref="SystemVariableData.VALUEDATA.TIME_REGISTRATION_COST_METHOD.DEPARTMENT_SPECIFIC_COST_PRICES"/>
        /// </remarks>
        [ApiMember(Description = "Represents the options for how to calculate the cost price on the time entry. The values must represent enum 499 - 1 (Calculate cost price by activity), 2 (Calculate cost price by employee), 4 (Cost price equals sales price), 5 (Department specific cost prices).",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "CostMethod")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: 499)]
        public int? CostMethod { get; set; }

        /// <summary>
        /// Method for Calculating cost, on registration. Refers to system variable <see cref="SystemVariableData.SystemVariable.TIME_REGISTRATION_SALE_METHOD"/>
        /// </summary>
        /// <remarks>
        /// 1: Dependent of activity and pricelist. Refers to <see cref="SystemVariableData.VALUEDATA.TIME_REGISTRATION_SALE_METHOD.ACTIIVITY_AND_PRICELIST"/>
        /// 2: Fixed employee price. Refers to  <see cref="SystemVariableData.VALUEDATA.TIME_REGISTRATION_SALE_METHOD.FIXED_EMPLOYEE_PRICE"/>
        /// 3: Dependent on pricelist. Refers to <see cref="SystemVariableData.VALUEDATA.TIME_REGISTRATION_SALE_METHOD.INDEPENDENT_ACTIVITY_PRICELIST"/>
        /// </remarks>
        [ApiMember(Description = "Represents the options for how to calculate the sales price on the time entry. The values must represent enum 500 - 1 (Activity sales price on the price list (dependent on chosen activity and chosen price list)), 2 (Fixed employee sales price (same sales price whatever activity)), 3 (Fixed employee sales price (dependent on chosen price list but not on activity - employee price on price list)).",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "SaleMethod")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: 500)]
        public int? SaleMethod { get; set; }

        /// <summary>
        /// An incremental number at time entry level. 
        /// </summary>
        /// <remarks>
        /// If the time entry is corrected (using one of the extra functionalities), rather
        /// than change the entry a new entry is created and the old entry is marked
        /// deleted. The original entry number (RECID) is stored in the old entry's record
        /// of FLD_CORRECTIONREFID.
        /// 
        /// So, an incremental sequence number for each recid/time entry-ID number is stored
        /// in FLD_SEQNO and starts at position 1.
        /// 
        /// The time entry correction functionailities are listed here:
        /// - Timesheet (Entry input to the and of the line).
        /// - Correction (Employee drilldow)
        /// - Hours moved (Var meny - Flyt timar).
        /// 
        /// FLD_SEQNO is used together with the VALUE FLDUPDATECORR (update correction number) 
        /// which is also returned by the client call repairReg_1.
        /// </remarks>
        [Alias("SeqNo")]
        [ApiMember(Description = "The sequence number of the time entry.",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "SequenceNumber")]
        public int SequenceNumber { get; set; }

        /// <summary>
        /// Not a real journal number, holds running count of entries per account.
        /// </summary>
        [Alias("JournNo")]
        [ApiMember(Description = "The journal number of the time entry.",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "JournalNumber")]
        public int JournalNumber { get; set; }

        /// <summary>
        /// Options for when time is moved.
        /// </summary>
        [ApiMember(Description = "Represents the options for time entry correction types when moving hours. The values must represent enum 25 - 0 (No correction (default)), 1 (Hours moved from the job), 2 (Hours moved to the job), 3 (Imported hours).",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "Correction")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: 25)]
        public int Correction { get; set; }

        /// <summary>
        /// Id of the associated Job.
        /// </summary>
        [ApiMember(Description = "Id of the job the hours have been moved to or from.",
        DataType = "integer",
        IsRequired = false,
        Format = "int32",
        Name = "CorrectionJob")]
        [ForeignKeyInformation(typeof(Job.Job), "Id")]
        public int? CorrectionJob { get; set; }

        /// <summary>
        /// Cost amount in company currency of the job's correction job.
        /// </summary>
        [ApiMember(Description = "The correctional total cost amount in company currency of the time entry when the entry has been moved to or from. Cannot be manually edited as it is calculated from Cost * CurrencyRate.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "CorrectionCost")]
        public decimal? CorrectionCost { get; set; }

        /// <summary>
        /// Sale amount in company currency of the job's correction job.
        /// </summary>
        [ApiMember(Description = "The correctional total sales amount in company currency of the time entry when the entry has been moved to or from. Cannot be edited manually. It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "CorrectionSale")]
        public decimal? CorrectionSale { get; set; }

        /// <summary>
        /// The original Sale amount of the job's correction job.
        /// </summary>
        [ApiMember(Description = "The original total sales amount in company currency of the time entry when the entry has been moved to or from. Cannot be edited manually. It is calculated by CostCurrency * (CurrencyRate / 100) * PriceFactor.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "SaleOriginal")]
        public decimal? SaleOriginal { get; set; }

        /// <summary>
        /// Holds the employee absent record id.
        /// </summary>
        [Alias("EmpHoliRecId")]
        [ApiMember(Description = "Id of the registered employee holiday absence record.",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "EmployeeHolidayRecordId")]
        [ForeignKeyInformation(typeof(ResourceVacation), "Id")]
        public int? EmployeeHolidayRecordId { get; set; }

        /// <summary>
        /// Holds the journal concerning the payout from payroll.
        /// </summary>
        [Alias("PayrollJournId")]
        [ApiMember(Description = "Id of the payroll journal.",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "PayrollJournalId")]
        [ForeignKeyInformation(typeof(FinanceJournal), "Id")]
        public int? PayrollJournalId { get; set; }

        /// <summary>
        /// Holds the amount of hours moved from or to the entry´s employee.
        /// </summary>
        [Alias("HrsMoved")]
        [ApiMember(Description = "The total hours of the time entry that have been moved to or from a job.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "HoursMoved")]
        public decimal? HoursMoved { get; set; }

        /// <summary>
        /// Cost of the IC Sales. Not sure which currency.
        /// </summary>
        [ApiMember(Description = "The intercompany sale amount. Dependant on system variabl 1147 (Allow for no IC sales price when using inter-company settlement method 'Hours, IC settlement price').",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "ICSale")]
        public decimal? ICSale { get; set; }

        /// <summary>
        /// Date of the created Creditor Invoice.
        /// </summary>
        [ApiMember(Description = "The posting date and time for the creditor invoice tied to the time entry. Will be set when the creditor invoice is posted.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "PostDate")]
        public DateTime PostDate { get; set; }

        /// <summary>
        /// The registered time in seconds; 074's JobExpenditureService sets it when it moves entries to another activity.
        /// </summary>
        public int? RegTime { get; set; }

        /// <summary>
        /// Correction Note
        /// </summary>
        [ApiMember(Description = "Correctional note/comment for when the time entry has been to or from a job.",
            DataType = "string",
            IsRequired = false,
            Format = "string",
            Name = "CorrectionNote")]
        public String CorrectionNote { get; set; }

        /// <summary>
        /// Date of correction.
        /// </summary>
        [ApiMember(Description = "The correctional date and time for when the time entry has been moved to or from a job.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "CorrectionDate")]
        public DateTime? CorrectionDate { get; set; }

        /// <summary>
        /// Holds the id of the "mother" timentry.
        /// </summary>
        /// <remarks>
        /// Correction and replacement, always comes in pairs, and with this the relation between the entries is determined
        /// </remarks>
        [Alias("CorrectionRefId")]
        [ApiMember(Description = "The id of the original time entry before it was moved to or from a job.",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "CorrectionReferenceId")]
        [ForeignKeyInformation(typeof(TimeRegDTO), "Id")]
        public int? CorrectionReferenceId { get; set; }

        /// <summary>
        /// Holds the original date of an entry, before correction occurs, holds empty string on future and onetime entries.
        /// </summary>
        [ApiMember(Description = "The original date and time of the time entry before it was moved to or from a job.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "CorrectionOrgDate")]
        public DateTime? CorrectionOrgDate { get; set; }

        /// <summary>
        /// Flags whether or not the time entry is public.
        /// </summary>
        [Alias("RecCustVis")]
        [ApiMember(Description = "Flags whether or not the time entry is public.",
            DataType = "boolean",
            IsRequired = true,
            Format = "boolean",
            Name = "Public")]
        public bool Public { get; set; }

        /// <summary>
        /// The resource that moved the time entry to or from a job.
        /// </summary>
        [ApiMember(Description = "The id of the resource that was responsible for moving the time entry to or from a job.",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "CorrectionResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? CorrectionResId { get; set; }

        /// <summary>
        /// The reference may point at an draft make up invoice or a regular partial invoice. Both is recorded in job invoice lines, after the draft partial invoice is posted.
        /// </summary>
        [ApiMember(Description = "The reference id of the partial invoice associated with the time entry.",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "PartInvoiceRefInvId")]
        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int? PartInvoiceRefInvId { get; set; }

        /// <summary>
        /// Holds the id of the Pricelist that was choosen, when the time entry was registered.
        /// </summary>
        /// <remarks>
        /// This makes it possible to store in the database, when rejecting an entry. Remove the entry,
        /// but be able to keep track of which PriceList it was registered upon uppon. As well as which AlterNative PriceList it was associated with,
        /// which is stored in a field called AltPricelist, also nullable int, and which is determined uppon from what the current 
        /// Emploues --> Section --> PriceList is, and returned by registerTime
        /// </remarks>
        [Alias("PricelistID")]
        [ApiMember(Description = "Id of the price list on the job the time entry is associated with.",
            DataType = "integer",
            IsRequired = true,
            Format = "int32",
            Name = "PricelistId")]
        [ForeignKeyInformation(typeof(PriceList), "Id")]
        public int PricelistId { get; set; }

        /// <summary>
        /// The Currency which the CostCurrency entry is tied to.
        /// </summary>
        [ApiMember(Description = "The currency id for the cost of the time entry.",
              DataType = "integer",
              IsRequired = false,
              Format = "int32",
              Name = "CostCurrencyId")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int? CostCurrencyId { get; set; }

        /// <summary>
        /// The Currency which the SaleCurrency entry is tied to.
        /// </summary>
        [ApiMember(Description = "The currency id for the sales of the time entry.",
              DataType = "integer",
              IsRequired = false,
              Format = "int32",
              Name = "SaleCurrencyId")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int? SaleCurrencyId { get; set; }

        /// <summary>
        /// The total cost price of the time entry in the currency specified by CostCurrencyId
        /// </summary>
        [ApiMember(Description = "The total cost price of the time entry in the currency specified by CostCurrencyId.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "CostCurrencyAmount")]
        public decimal? CostCurrencyAmount { get; set; }

        /// <summary>
        /// The total sales price of the time entry in the currency specified by SaleCurrencyId
        /// </summary>
        [ApiMember(Description = "The total sales price of the time entry in the currency specified by SaleCurrencyId.",
            DataType = "number",
            IsRequired = false,
            Format = "decimal",
            Name = "SaleCurrencyAmount")]
        public decimal? SaleCurrencyAmount { get; set; }

        /// <summary>
        /// Id of the Resource that Approved the entry
        /// </summary>
        [ApiMember(Description = "The id of the resource that approved the time entry.",
             DataType = "integer",
             IsRequired = false,
             Format = "int32",
             Name = "ApprovalEmployeeResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApprovalEmployeeResourceId { get; set; }

        /// <summary>
        /// Date on which the entry was approved
        /// </summary>
        [ApiMember(Description = "The approval date and time of the time entry.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "ApprovalEmployeeDate")]
        public DateTime? ApprovalEmployeeDate { get; set; }

        /// <summary>
        /// Id of the Resource associated to the ProjectModel that Approved the entry
        /// </summary>
        [ApiMember(Description = "The id of the resource assigned as a project manager. Will only be set if the role is part of the approval flow for the time entry.",
             DataType = "integer",
             IsRequired = false,
             Format = "int32",
             Name = "ApprovalProjectManagerResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApprovalProjectManagerResourceId { get; set; }

        /// <summary>
        /// Date on which the Resource associated to the Project Model Data approved the entry
        /// </summary>
        [ApiMember(Description = "The approval date and time of when the resource assigned as a project manager has approved the time entry. Will only be set if the role is part of the approval flow and the resource has approved the time entry.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "ApprovalProjectManagerDate")]
        public DateTime? ApprovalProjectManagerDate { get; set; }

        /// <summary>
        /// Id of the Admin Resource that Approved the entry
        /// </summary>
        [ApiMember(Description = "The id of the admin resource that has approved the entry.",
             DataType = "integer",
             IsRequired = false,
             Format = "int32",
             Name = "ApprovalAdminResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApprovalAdminResourceId { get; set; }

        /// <summary>
        /// Date on which the Admin resource approved the entry
        /// </summary>
        [ApiMember(Description = "The approval date and time of when the admin resource has approved the time entry.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "ApprovalAdminDate")]
        public DateTime? ApprovalAdminDate { get; set; }

        /// <summary>
        /// Id of the Resource that rejected the entry
        /// </summary>
        [ApiMember(Description = "The id of the resource that has rejected the time entry.",
             DataType = "integer",
             IsRequired = false,
             Format = "int32",
             Name = "ApprovalRejectResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ApprovalRejectResourceId { get; set; }

        /// <summary>
        /// Comment provided when rejecting the entry
        /// </summary>
        [ApiMember(Description = "The comment/description posted for why the time entry has been rejected.",
            DataType = "string",
            IsRequired = false,
            Format = "string",
            Name = "ApprovalRejectComment")]
        public string ApprovalRejectComment { get; set; }

        /// <summary>
        /// Date on which the entry was rejected
        /// </summary>
        [ApiMember(Description = "The date and time of when the time entry has been rejected.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "ApprovalRejectDate")]
        public DateTime? ApprovalRejectDate { get; set; }

        /// <summary>
        /// 10 - "Draft", 20 - "Under approval", 30 - "Approved by user", 40 - "Approved by manager", 60 - "Posted"
        /// </summary>
        [ApiMember(Description = "Represents the approval status of the time entry. The values must represent enum 491 - 10 (Draft), 20 (Under approval), 30 (Approved by user), 40 (Approved by manager), 60 (Posted).",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "ApprovalStatus")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: 491)]
        public int? ApprovalStatus { get; set; }

        /// <summary>
        /// Flags whether or not the time entry should be billable.
        /// </summary>
        /// <remarks>
        /// Is controlled from system variable <see cref="SystemVariableData.SystemVariable.BILLABLE_ALLOW_CHANGE_IN_TIME_ENTRY"/>
        /// The system variable is interpreted by the <see cref="WorkBook.Service.ValuesData.Timereg.TimeregValues.IsBillableEditable()"/>
        /// If the TaskModel that the time entry is tied to has BILLABLE marked, the time entry will also be marked billable when
        /// BILLABLE is marked in and entry. If the Job is marked BILLABLE or PARTIALLY_BILLABLE, then the time entry will also be.
        /// </remarks>
        [Alias("IsBillable")]
        [ApiMember(Description = "Flags whether or not the time entry should be billable. System variable 725 'Time entry: enable 'Billable' field' controls the property as well as the following scenarions: If the task is flagged as billable, the time entry will be too. If the job is flagged as billable, the time entry will be too. ",
            DataType = "boolean",
            IsRequired = true,
            Format = "boolean",
            Name = "Billable")]
        public bool Billable { get; set; }

        /// <summary>
        /// Internal part of the description. Whether it should be used it determined by the Variable TIMEREG_USE_INTERNAL_DESCRIPTION, as well as what it should say.
        /// </summary>
        [Alias("RegDescrInternal")]
        [ApiMember(Description = "Internal description of the time entry. System variable 728 'Time entry description: 'Internal description' field' controls its usage.",
            DataType = "string",
            IsRequired = false,
            Format = "string",
            Name = "InternalDescription")]
        public string InternalDescription { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? MaxPerEntry { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? MaxPerEntryCurrency { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public int? PriceAdjustmentID { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public DateTime? PriceAdjustmentChangeDate { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? PriceAdjustmentSaleRate { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? PriceAdjustmentCostRate { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? SaleOriginAmount { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public decimal? CostOriginAmount { get; set; }

        /// <summary>
        /// The employee that last updated the entry, or the job creator if done automatic.
        /// </summary>
        [Alias("UpdateResId")]
        [ApiMember(Description = "The id of the resource that last updated the time entry.",
              DataType = "integer",
              IsRequired = false,
              Format = "int32",
              Name = "UpdateResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Comment on update.
        /// </summary>
        [ApiMember(Description = "The comment/description of the update on the time entry.",
              DataType = "string",
              IsRequired = false,
              Format = "string",
              Name = "UpdateComment")]
        public string UpdateComment { get; set; }

        /// <summary>
        /// Date of the last update.
        /// </summary>
        [ApiMember(Description = "The date and time of when the update on the time entry has occured.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "UpdateDate")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// When the entry becomes due for approval (023's TimeEntryApprovalDbContext takes entries whose activation time has passed).
        /// </summary>
        public DateTime? ActivationDate { get; set; }

        /// <summary>
        /// Type of last update.
        /// </summary>
        [ApiMember(Description = "The type of the update that has been made on the time entry. The values of the enum 291 hold log information regarding what type of update has happened to the entry.",
            DataType = "integer",
            IsRequired = false,
            Format = "int32",
            Name = "UpdateType")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", headerId: 291)]
        public int? UpdateType { get; set; }

        /// <summary>
        /// holds the initials of all the resource that has approved an entry, separated by slashes. it is a trimmed string reflecting the session.
        /// </summary>
        [ApiMember(Description = "Initials of the resource that has approved the time entry in the approval flow.",
      DataType = "string",
      IsRequired = false,
      Format = "string",
      Name = "HasApprovedResourceInitals")]
        public string HasApprovedResourceInitals { get; set; }

        /// <summary>
        /// holds the initials of all the resource that has NOT approved an entry, separated by slashes. it is a trimmed string reflecting the session.
        /// </summary>
        [ApiMember(Description = "Initials of the resource that has not approved the time entry in the approval flow.",
      DataType = "string",
      IsRequired = false,
      Format = "string",
      Name = "HasApprovedNotResourceInitals")]
        public string HasApprovedNotResourceInitals { get; set; }

        /// <summary>
        /// The tariff id associated with the time entry.
        /// </summary>
        [ApiMember(Description = "The id of the rate associated with the time entry.",
              DataType = "integer",
              IsRequired = false,
              Format = "int32",
              Name = "TariffId")]
        [ForeignKeyInformation(typeof(Tariff), "Id")]
        public int? TariffId { get; set; }

        /// <summary>
        /// Added percentage on the rate's cost for this entry. It has no Alias, so it maps to a
        /// column named after the property. Being nullable, a missing value is kept apart from an
        /// explicit zero percent.
        /// </summary>
        [ApiMember(Description = "Additional percentage cost of the rate of the time entry.",
      DataType = "number",
      IsRequired = false,
      Format = "decimal",
      Name = "TariffAdditionalPercentCost")]
        public decimal? TariffAdditionalPercentCost { get; set; }

        /// <summary>
        /// Sales counterpart of TariffAdditionalPercentCost. It is stored and nullable the same
        /// way, so code that reads it has to handle null separately from zero.
        /// </summary>
        [ApiMember(Description = "Additional percentage sale of the rate of the time entry.",
      DataType = "number",
      IsRequired = false,
      Format = "decimal",
      Name = "TariffAdditionalPercentSale")]
        public decimal? TariffAdditionalPercentSale { get; set; }

        /// <summary>
        /// Intercompany counterpart of the cost and sale tariff percentages. It sits alongside
        /// ICSale and is nullable like them, so null and zero stay distinct.
        /// </summary>
        [ApiMember(Description = "Additional percentage intercompany sale of the time entry.",
      DataType = "number",
      IsRequired = false,
      Format = "decimal",
      Name = "TariffAdditionalPercentIcSale")]
        public decimal? TariffAdditionalPercentIcSale { get; set; }

        // Five values of the entry that no column of TimeReg holds; 029's time entry day list (GetTimeEntryDayListSqlExpression)
        // filters on them, so each is read from the tables the tree's joins name (Job, RessProjekter, Cust, resaccess, Task).

        /// <summary>
        /// True for an entry that a correction has replaced (its CorrectionRefId points at the correcting entry).
        /// </summary>
        [CustomSelect("CAST(CASE WHEN TimeReg.CorrectionRefId IS NOT NULL THEN 1 ELSE 0 END AS bit)")]
        [IgnoreDataMember]
        public bool IsRelatedToCorrectionEntry { get; set; }

        /// <summary>
        /// The customer type (Cust.CustTypeId) of the job's project customer.
        /// </summary>
        [CustomSelect("(SELECT c.CustTypeId FROM Job j JOIN RessProjekter p ON p.ProjektID = j.ProjektID JOIN Cust c ON c.CustId = p.RessID WHERE j.JobID = TimeReg.JobId)")]
        [IgnoreDataMember]
        public int? CustomerType { get; set; }

        /// <summary>
        /// The entry's employee's access level to the job's customer (resaccess); true where no access row limits it.
        /// </summary>
        [CustomSelect("COALESCE((SELECT TOP 1 a.AccessLevel FROM Job j JOIN RessProjekter p ON p.ProjektID = j.ProjektID JOIN resaccess a ON a.CustId = p.RessID WHERE j.JobID = TimeReg.JobId AND a.ResId = TimeReg.EmpId), CAST(1 AS bit))")]
        [IgnoreDataMember]
        public bool? Access { get; set; }

        /// <summary>
        /// The job's project manager and account manager (comma-separated ids in SQL).
        /// </summary>
        [CustomSelect("(SELECT STRING_AGG(CAST(m.Id AS varchar(12)), ',') FROM (SELECT j.JobAnsvarID FROM Job j WHERE j.JobID = TimeReg.JobId UNION SELECT j.JobRessAnsvarID FROM Job j WHERE j.JobID = TimeReg.JobId) m(Id))")]
        [IgnoreDataMember]
        public System.Collections.Generic.List<int> ManagerIds { get; set; }

        /// <summary>
        /// The resource responsible for the entry's task (comma-separated ids in SQL).
        /// </summary>
        [CustomSelect("(SELECT STRING_AGG(CAST(t.TaskResponsibleResouceId AS varchar(12)), ',') FROM Task t WHERE t.TaskId = TimeReg.TaskId)")]
        [IgnoreDataMember]
        public System.Collections.Generic.List<int> TaskOwnerIds { get; set; }

        /// <summary>
        /// The property is not used anywhere.
        /// </summary>
        [Obsolete]
        [Description("The property is not used anywhere.")]
        public DateTime? Underposting { get; set; }

        /// <summary>
        /// Flags whether or not the time entry should be staged for being deleted.
        /// </summary>
        /// <remarks>
        /// The value of the boolean is determined by the <see cref="SystemVariableData.SystemVariable.TIMEREGISTRATION_USE_MARK_DELETE"/>
        /// ment to determine when regular times should be deleted or just marked deleted.
        /// One issue with DealetedMarked is that it does not stop timeregistrations that already has been created, to be edited (and then 
        /// unmarkded deleted)
        /// </remarks>
        [ApiMember(Description = "Flags whether or not the time entry should be staged for being deleted.",
            DataType = "boolean",
            IsRequired = true,
            Format = "boolean",
            Name = "DeletedMarked")]
        public bool DeletedMarked { get; set; }

        /// <summary>
        /// Date on which the Time entry is created
        /// </summary>
        [ApiMember(Description = "The creation date and time of the time entry.",
            DataType = "string",
            IsRequired = false,
            Format = "date-time",
            Name = "CreateDate")]
        public DateTime? CreateDate { get; set; }

        ///<summary>
        /// Id of the Resource that created the TimeRegistration
        /// </summary>
        [ApiMember(Description = "The id of the resource that created the time entry.",
              DataType = "integer",
              IsRequired = false,
              Format = "int32",
              Name = "CreateResourceId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? CreateResourceId { get; set; }

        ///<summary>
        /// Id of the Resource Department
        /// </summary>
        [ApiMember(Description = "The department ID of the resource that created the time entry.",
              DataType = "integer",
              IsRequired = false,
              Format = "int32",
              Name = "EmployeeDepartmentId")]
        [Alias("EmpDepId")]
        [ForeignKeyInformation(typeof(Core.Department), "Id")]
        public int? EmployeeDepartmentId { get; set; }

        /// <summary>
        /// The key selector handed to the generic ApprovalItemBase&lt;TimeRegDTO&gt;, so shared
        /// approval code can address this entry's key without knowing the concrete type. [Ignore]
        /// keeps OrmLite from treating it as a column, and [IgnoreDataMember] keeps it out of
        /// serialized payloads; dropping either would add a spurious column or field. It must
        /// select Id, whose column alias is RecId, because OrmLite resolves the alias when it
        /// translates the expression.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegDTO, int>> IdExpr => x => x.Id;
        /// <summary>
        /// The status selector for the same generic base. It is typed int? to match ApprovalStatus,
        /// so an entry with no status yet comes through as null rather than 0. It carries the same
        /// [Ignore] and [IgnoreDataMember] pair as IdExpr, for the same reason.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public override Expression<Func<TimeRegDTO, int?>> ApprovalStatusExpr => x => x.ApprovalStatus;
    }
}
