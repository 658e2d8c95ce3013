using System;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Background.Settings; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
// using WorkBook.Shared.ServiceModel.DTO.Core.Workflow; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.DTO.Settings.Resource;
using WorkBook.Shared.ServiceModel.Enums;
// using WorkBook.Shared.ServiceModel.Objects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.ThirdParty; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Validation; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Extensions; (namespace held by no part)
using ServiceStack.DataAnnotations;
using ServiceStack;
// using WorkBook.Shared.ServiceModel.DTO.Core.Cost; (namespace held by no part)


namespace WorkBook.Shared.ServiceModel.DTO.Core
{
    /// <summary>
    /// Table: Emp
    /// </summary>
    [Alias("Emp")]
    [UpdateResourceAndDate("UpdateResourceId", "UpdateDate")]
    public class Employee
    {
        /// <summary>
        /// The employee's own work week, which 029's time entry statistics details answer (the settings' default work week
        /// where it is null). Written for it: no column of Emp holds one, so it is not mapped and stays null.
        /// </summary>
        [Ignore]
        public WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization.WorkWeek WorkWeek { get; set; }

        /// <summary>
        /// The identifier of the employee.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the employee.")]
        public int Id { get; set; }

        /// <summary>
        /// The name of the employee.
        /// </summary>
		[Alias("EmpName")]
		[ApiMember(Name = "EmployeeName", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the employee.")]
        public string EmployeeName { get; set; }

        /// <summary>
        /// The associated type of weekend.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 637)]
        [ApiMember(Name = "WeekendType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated type of weekend.")]
        public int? WeekendType { get; set; }

        /// <summary>
        /// The associated start of week.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 545)]
        [ApiMember(Name = "WeekStart", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated start of week.")]
        public int? WeekStart { get; set; }

        /// <summary>
        /// The identifier of the associated company.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id", "", 0)]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The identifier of the associated report profile.
        /// </summary>
        [Alias("RepProfileId")]
        [ForeignKeyInformation(typeof(ReportProfile), "Id", "", 0)]
        [ApiMember(Name = "ReportProfileId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated report profile.")]
        public int? ReportProfileId { get; set; }

        /// <summary>
        /// The identifier of the associated employee position.
        /// </summary>
        [Alias("PostId")]
        [ForeignKeyInformation(typeof(EmployeePositionDTO), "Id", "", 0)]
        [ApiMember(Name = "EmployeePosition", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated employee position.")]
        public int EmployeePosition { get; set; }

        /// <summary>
        /// The identifier of the associated employee price group.
        /// </summary>
        [ForeignKeyInformation(typeof(EmployeePriceGroup), "Id", "", 0)]
        [ApiMember(Name = "PriceGroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee price group.")]
        public int? PriceGroupId { get; set; }

        /// <summary>
        /// The identifier of the associated display currency.
        /// </summary>
        [Alias("DisplayCurrencyID")]
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id", "", 0)]
        [ApiMember(Name = "DisplayCurrencyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated display currency.")]
        public int? DisplayCurrencyId { get; set; }

        /// <summary>
        /// The identifier of the associated department.
        /// </summary>
        [ForeignKeyInformation(typeof(Department), "Id", "", 0)]
        [ApiMember(Name = "DepartmentId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated department.")]
        public int DepartmentId { get; set; }

        /// <summary>
        /// The associated hire date.
        /// </summary>
        [Alias("Hiredate")]
        [ApiMember(Name = "HireDate", DataType = "string", Format = "date", IsRequired = true, Description = "The associated hire date.")]
        public DateTime HireDate { get; set; }

        /// <summary>
        /// The associated expiry date.
        /// </summary>
        [Alias("Expirydate")]
        [ApiMember(Name = "ExpiryDate", DataType = "string", Format = "date", IsRequired = false, Description = "The associated expiry date.")]
        public DateTime? ExpiryDate { get; set; }

        /// <summary>
        /// Login name for the associated domain.
        /// </summary>
        [ApiMember(Name = "DomainLoginName", DataType = "string", Format = "string", IsRequired = false, Description = "Login name for the associated domain.")]
        public string DomainLoginName { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is active.
        /// </summary>
        [Alias("IsActive")]
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is active.")]
        public bool Active { get; set; }

        /// <summary>
        /// The associated birthdate.
        /// </summary>
        [ApiMember(Name = "Birthday", DataType = "string", Format = "date", IsRequired = false, Description = "The associated birthdate.")]
        public DateTime? Birthday { get; set; }

        /// <summary>
        /// The identifier of the associated activity by default.
        /// </summary>
        [Alias("AID")]
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        [ApiMember(Name = "DefaultActivityId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated activity by default.")]
        public int? DefaultActivityId { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who serves as the manager.
        /// </summary>
        [Alias("ManagerResId")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [ApiMember(Name = "ManagerResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as the manager.")]
        public int? ManagerResourceId { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who serves as the traffic manager.
        /// </summary>
        [Alias("TrafficManagerResId")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [ApiMember(Name = "TrafficManagerResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as the traffic manager.")]
        public int? TrafficManagerResourceId { get; set; }

        /// <summary>
        /// The identifier of the associated employee who serves as the timesheet approver.
        /// </summary>
        [Alias("TimeRegApproveManagerResId")]
        [ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        [ApiMember(Name = "TimeSheetApproverResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who serves as the timesheet approver.")]
        public int? TimeSheetApproverResourceId { get; set; }

        /// <summary>
        /// The identifier of the associated employee who serves as a substitute.
        /// </summary>
        [Alias("SubstituteEmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id", "", 0)]
        [ApiMember(Name = "SubstituteEmployeeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee who serves as a substitute.")]
        public int? SubstituteEmployeeId { get; set; }

        /// <summary>
        /// The identifier of the associated employment type.
        /// </summary>
        [Alias("EmployTypeId")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 467)]
        [ApiMember(Name = "EmploymentTypeId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employment type.")]
        public int? EmploymentTypeId { get; set; }

        /// <summary>
        /// The associated reference key.
        /// </summary>
        [Alias("RefKey")]
        [ApiMember(Name = "ReferenceKey", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated reference key.")]
        public int? ReferenceKey { get; set; }

        /// <summary>
        /// The associated external code.
        /// </summary>
        [Alias("ExternalCd")]
        [ApiMember(Name = "ExternalCode", DataType = "string", Format = "string", IsRequired = false, Description = "The associated external code.")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee has time registration.
        /// </summary>
        [Alias("TimeReg")]
        [ApiMember(Name = "Id", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee has time registration.")]
        public bool TimeRegistration { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee has time registration.
        /// </summary>
        [ApiMember(Name = "Id", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee has time registration.")]
        public bool TimeTrackingEnabled { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee receives time registration mail.
        /// </summary>
        [Alias("TimeRegReceiveMail")]
        [ApiMember(Name = "TimeRegistrationReceiveMail", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee receives time registration mail.")]
        public bool TimeRegistrationReceiveMail { get; set; }

        /// <summary>
        /// The associated gender.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 215)]
        [ApiMember(Name = "Sex", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated gender.")]
        public int? Sex { get; set; }

        /// <summary>
        /// The associated document format standard.
        /// </summary>
        [Alias("DocFormatStandard")]
        [ApiMember(Name = "DocumentFormatStandard", DataType = "integer", Format = "int16", IsRequired = true, Description = "The associated document format standard.")]
        public short DocumentFormatStandard { get; set; }

        /// <summary>
        /// The associated system setting.
        /// </summary>
        [Alias("SysSetting")]
        [ApiMember(Name = "SystemSetting", DataType = "string", Format = "string", IsRequired = true, Description = "The associated system setting.")]
        public string SystemSetting { get; set; }

        /// <summary>
        /// The associated location.
        /// </summary>
        [ApiMember(Name = "Localtion", DataType = "string", Format = "string", IsRequired = false, Description = "The associated location.")]
        public string Localtion { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who serves as the reimbursement approval manager.
        /// </summary>
        [Alias("ReimbursementApproveManagerResId")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [ApiMember(Name = "ReimbursementApproveManagerResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who serves as the reimbursement approval manager.")]
        public int? ReimbursementApproveManagerResourceId { get; set; }

        /// <summary>
        /// The associated mail alias.
        /// </summary>
        [ApiMember(Name = "Localtion", DataType = "string", Format = "string", IsRequired = false, Description = "The associated mail alias.")]
        public string MailAlias { get; set; }

        /// <summary>
        /// The format type of the associated email body.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 155)]
        [ApiMember(Name = "EmailBodyFormatType", DataType = "integer", Format = "int32", IsRequired = true, Description = "The format type of the associated email body.")]
        public int EmailBodyFormatType { get; set; }

        /// <summary>
        /// The associated external calendar synchronization.
        /// </summary>
        [ApiMember(Name = "ExternalCalenderSync", DataType = "integer", Format = "int32", IsRequired = true, Description = "The associated external calendar synchronization.")]
        public int ExternalCalenderSync { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it has access to new business resources.
        /// </summary>
        [Alias("NewbizzResAccess")]
        [ApiMember(Name = "NewbizzResourceAccess", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it has access to new business resources.")]
        public bool NewbizzResourceAccess { get; set; }

        /// <summary>
        /// The identifier of the associated flex profile.
        /// </summary>
        [ApiMember(Name = "NewbizzResourceAccess", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated flex profile.")]
        public int? FlexProfileId { get; set; }

        /// <summary>
        /// The amount of the associated approved job voucher.
        /// </summary>
        [Alias("AmtApprVouchJob")]
        [ApiMember(Name = "AmountApproveVoucherJob", DataType = "number", Format = "decimal", IsRequired = false, Description = "The amount of the associated approved job voucher.")]
        public decimal? AmountApproveVoucherJob { get; set; }

        /// <summary>
        /// The amount of the associated approved non-job voucher.
        /// </summary>
        [Alias("AmtApprVouchNonJob")]
        [ApiMember(Name = "AmountApproveVoucherNonJob", DataType = "number", Format = "decimal", IsRequired = false, Description = "The amount of the associated approved non-job voucher.")]
        public decimal? AmountApproveVoucherNonJob { get; set; }

        /// <summary>
        /// The amount of the associated approved regulation.
        /// </summary>
        [Alias("AmtApprRegulation")]
        [ApiMember(Name = "AmountApproveRegulation", DataType = "number", Format = "decimal", IsRequired = false, Description = "The amount of the associated approved regulation.")]
        public decimal? AmountApproveRegulation { get; set; }

        /// <summary>
        /// The amount of the associated approved write-off.
        /// </summary>
        [Alias("AmtApprWriteOff")]
        [ApiMember(Name = "AmountApproveWriteOff", DataType = "number", Format = "decimal", IsRequired = false, Description = "The amount of the associated approved write-off.")]
        public decimal? AmountApproveWriteOff { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is logged into the system.
        /// </summary>
        [Alias("SysLogOn")]
        [ApiMember(Name = "SystemLogOn", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is logged into the system.")]
        public bool SystemLogOn { get; set; }

        /// <summary>
        /// The date and time stamp when employee last time logged into the system.
        /// </summary>
        [Alias("SysLogOnTime")]
        [ApiMember(Name = "SystemLogOnTime", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp when employee last time logged into the system.")]
        public DateTime? SystemLogOnTime { get; set; }

        /// <summary>
        /// The date and time stamp when employee last time logged off the system.
        /// </summary>
        [Alias("SysLogOffTime")]
        [ApiMember(Name = "SystemLogOnTime", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp when employee last time logged off the system.")]
        public DateTime? SystemLogOffTime { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee has closed down the system.
        /// </summary>
        [ApiMember(Name = "CloseDownSystem", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee has closed down the system.")]
        public bool CloseDownSystem { get; set; }

        /// <summary>
        /// The identifier of the associated employee access profile.
        /// </summary>
        [Alias("EmpAccessProfileId")]
        [ApiMember(Name = "EmployeeAccessProfileId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated employee access profile.")]
        public int? EmployeeAccessProfileId { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee has a drive registration number refund.
        /// </summary>
        [Alias("DriveRegNoRefund")]
        [ApiMember(Name = "DriveRegistrationNumberRefund", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee has a drive registration number refund.")]
        public bool DriveRegistrationNumberRefund { get; set; }

        /// <summary>
        /// The associated external number.
        /// </summary>
        [Alias("ExternalNum")]
        [ApiMember(Name = "ExternalNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated external number.")]
        public int? ExternalNumber { get; set; }

        /// <summary>
        /// The identifier of the associated WorkBook resource who made the last modification.
        /// </summary>
        [Alias("UpdateResId")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [ApiMember(Name = "UpdateResourceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated WorkBook resource who made the last modification.")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// The date and time stamp for the last modification made.
        /// </summary>
        [ApiMember(Name = "UpdateDate", DataType = "string", Format = "date-time", IsRequired = false, Description = "The date and time stamp for the last modification made.")]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// The type of the last modification made.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 291)]
        [ApiMember(Name = "UpdateType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The type of the last modification made.")]
        public int? UpdateType { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to handle the quick registration of vendor invoice.
        /// </summary>
        [Alias("AllowVendInvQuickReg")]
        [ApiMember(Name = "AllowVendorInvoiceQuickRegistration", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is allowed to handle the quick registration of vendor invoice.")]
        public bool AllowVendorInvoiceQuickRegistration { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to edit VAT information.
        /// </summary>
        [ApiMember(Name = "AllowVATEdit", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is allowed to edit VAT information.")]
        public bool AllowVATEdit { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee has flex disabled.
        /// </summary>
        [ApiMember(Name = "FlexDisabled", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee has flex disabled.")]
        public bool FlexDisabled { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is allowed to edit debtor information.
        /// </summary>
        [ApiMember(Name = "AllowDebtorEdit", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is allowed to edit debtor information.")]
        public bool AllowDebtorEdit { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to edit creditor information.
        /// </summary>
        [ApiMember(Name = "AllowCreditorEdit", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is allowed to edit creditor information.")]
        public bool AllowCreditorEdit { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to edit finance account information.
        /// </summary>
        [Alias("AllowFinAccEdit")]
        [ApiMember(Name = "AllowFinanceAccountEdit", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is allowed to edit finance account information.")]
        public bool AllowFinanceAccountEdit { get; set; }

        /// <summary>
        /// The associated exchange synchronization status.
        /// </summary>
        [Alias("ExchSyncStatus")]
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 487)]
        [ApiMember(Name = "ExchangeSyncStatus", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated exchange synchronization status.")]
        public int? ExchangeSyncStatus { get; set; }

        /// <summary>
        /// The associated exchange synchronization method.
        /// </summary>
        [Alias("ExchSyncMethod")]
        [ApiMember(Name = "ExchangeSyncMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated exchange synchronization method.")]
        public int? ExchangeSyncMethod { get; set; }

        /// <summary>
        /// The associated exchange mail status.
        /// </summary>
        [Alias("ExchMailStatus")]
        [ApiMember(Name = "ExchangeMailStatus", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated exchange mail status.")]
        public int? ExchangeMailStatus { get; set; }

        /// <summary>
        /// The associated exchange active folder.
        /// </summary>
        [Alias("ExchActiveFolder")]
        [ApiMember(Name = "ExchangeActiveFolder", DataType = "string", Format = "string", IsRequired = false, Description = "The associated exchange active folder.")]
        public string ExchangeActiveFolder { get; set; }

        /// <summary>
        /// The associated bonus standard share.
        /// </summary>
        [ApiMember(Name = "BonusStandardShare", DataType = "number", Format = "decimal", IsRequired = false, Description = "The associated bonus standard share.")]
        public decimal? BonusStandardShare { get; set; }

        /// <summary>
        /// The associated exchange synchronization frequency.
        /// </summary>
        [Alias("ExchSyncFreq")]
        [ApiMember(Name = "ExchangeSyncFrequency", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated exchange synchronization frequency.")]
        public int? ExchangeSyncFrequency { get; set; }

        /// <summary>
        /// The associated location status.
        /// </summary>
        [ApiMember(Name = "LocationStatus", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated location status.")]
        public int? LocationStatus { get; set; }

        /// <summary>
        /// The identifier of the associated formatting language.
        /// </summary>
        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "", 0)]
        [ApiMember(Name = "FormattingLCID", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated formatting language.")]
        public int? FormattingLCID { get; set; }

        /// <summary>
        /// The associated user-defined code 1.
        /// </summary>
        [ApiMember(Name = "UDC1", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined code 1.")]
        public string UDC1 { get; set; }

        /// <summary>
        /// The associated user-defined code 2.
        /// </summary>
        [ApiMember(Name = "UDC2", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined code 2.")]
        public string UDC2 { get; set; }

        /// <summary>
        /// The associated user-defined code 3.
        /// </summary>
        [ApiMember(Name = "UDC3", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined code 3.")]
        public string UDC3 { get; set; }

        /// <summary>
        /// The associated user-defined code 4.
        /// </summary>
        [ApiMember(Name = "UDC4", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined code 4.")]
        public string UDC4 { get; set; }

        /// <summary>
        /// The associated user-defined code 5.
        /// </summary>
        [ApiMember(Name = "UDC5", DataType = "string", Format = "string", IsRequired = false, Description = "The associated user-defined code 5.")]
        public string UDC5 { get; set; }

        /// <summary>
        /// The associated refresh interval for follow-ups.
        /// </summary>
        [ApiMember(Name = "FollowUpRefresh", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated refresh interval for follow-ups.")]
        public int? FollowUpRefresh { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to make expense entries.
        /// </summary>
        [ApiMember(Name = "AllowExpenseEntry", DataType = "boolean", IsRequired = false, Description = "The flag that indicates whether or not employee is allowed to make expense entries.")]
        public bool? AllowExpenseEntry { get; set; }

        /// <summary>
        /// The identifier of the associated holiday calendar.
        /// </summary>
        [ForeignKeyInformation(typeof(HolidayCalendarHeader), "Id", "", 0)]
        [ApiMember(Name = "HolidayCalendarId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated holiday calendar.")]
        public int? HolidayCalendarId { get; set; }

        /// <summary>
        /// The associated workday average method.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 602)]
        [ApiMember(Name = "WorkDayAverageMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated workday average method.")]
        public int? WorkDayAverageMethod { get; set; }

        /// <summary>
        /// The identifier of the associated office.
        /// </summary>
        [ApiMember(Name = "WorkDayAverageMethod", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated office.")]
        public int? OfficeId { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee has full customer access.
        /// </summary>
        [ApiMember(Name = "FullClientAccess", DataType = "boolean", IsRequired = false, Description = "The flag that indicates whether or not employee has full customer access.")]
        public bool? FullClientAccess { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to add tags.
        /// </summary>
        [ApiMember(Name = "AllowCreateTags", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is allowed to add tags.")]
        public bool AllowCreateTags { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to add skills.
        /// </summary>
        [ApiMember(Name = "AllowCreateSkills", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is allowed to add skills.")]
        public bool AllowCreateSkills { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is allowed to save new job templates.
        /// </summary>
        [ApiMember(Name = "AllowSaveNewJobTemplates", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is allowed to save new job templates.")]
        public bool AllowSaveNewJobTemplates { get; set; }

        /// <summary>
        /// The flag that indicates whether or not employee is permanently disabled.
        /// </summary>
        [ApiMember(Name = "PermanentlyDisabled", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not employee is permanently disabled.")]
        public bool PermanentlyDisabled { get; set; }

        /// <summary>
        /// The practice area of the employee (dimension 33), which 087's journal entry patch takes as the default of an
        /// entry that names the employee.
        /// </summary>
        public int? PracticeAreaId { get; set; }

        /// <summary>
        /// The consulting center of the employee (dimension 34), which 087's journal entry patch takes as the default of
        /// an entry that names the employee.
        /// </summary>
        public int? ConsultingCenterId { get; set; }

        /// <summary>
        /// The object id of the employee's application user (ApplicationUser.ObjectId), by which 045's report 123 leaves the
        /// root user out.
        /// </summary>
        public Guid? ApplicationUserObjectId { get; set; }

        /// <summary>
        /// The scope flags of the employee: with ScopeRight.IsPersistent it belongs to the scope ScopeId only (report 123).
        /// </summary>
        public ScopeRight Scope { get; set; }

        /// <summary>
        /// The scope the employee belongs to where Scope holds ScopeRight.IsPersistent (report 123).
        /// </summary>
        public int? ScopeId { get; set; }

        /// <summary>
        /// The state of the employee (EmployeeStateWB); report 123 keeps the employed ones.
        /// </summary>
        public int EmployeeStatus { get; set; }
    }
}
