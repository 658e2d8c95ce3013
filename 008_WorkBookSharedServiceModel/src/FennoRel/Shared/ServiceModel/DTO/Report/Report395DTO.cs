using System;
using System.ComponentModel.DataAnnotations;
using ServiceStack.DataAnnotations;
using ServiceStack;
// Imports of another version of this file; no part holds these namespaces under these names.
#if false
using FennoRel.Shared.ServiceModel.DTO.Core.CountryAndRegion;
using FennoRel.Shared.ServiceModel.DTO.Core.Helpers;
using Weboffice.Data;
using Weboffice.ServiceModel;
using FennoRel.Shared.ServiceModel.Attributes;
using FennoRel.Shared.ServiceModel.DTO.Core;
using FennoRel.Shared.ServiceModel.DTO.Core.Activities;
using FennoRel.Shared.ServiceModel.DTO.Core.Contact;
using FennoRel.Shared.ServiceModel.DTO.Core.Document;
using FennoRel.Shared.ServiceModel.DTO.Core.Options;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.ApplicationSetup;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.AssetManagement;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.BudgetForecast;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CompanyFinance;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.IntegrationCreditorInvoices;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorPayment;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CurrencyConversion;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.FAisRule;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GeneralJournal;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.JobPerformanceTemplateMarkup;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.JobProfitForecast;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.MarkupMod;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.PayrollProjectExpensePosting;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.PurchaseOrder;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Sales;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.VATConfig;
using FennoRel.Shared.ServiceModel.DTO.Job;
using FennoRel.Shared.ServiceModel.DTO.Job.JobDepartment;
using FennoRel.Shared.ServiceModel.DTO.Job.JobProject;
using FennoRel.Shared.ServiceModel.DTO.Order;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.CarEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.DepositEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.InvoiceEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.OtherEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.PaymentEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.TaxiEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.TravelEntries;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.Expense;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.Setup;
using FennoRel.Shared.ServiceModel.DTO.Resources;
using FennoRel.Shared.ServiceModel.DTO.Task;
using FennoRel.Shared.ServiceModel.DTO.Timesheet;
using FennoRel.Shared.ServiceModel.DTO.Timesheet.Validation;
using FennoRel.Shared.ServiceModel.Messages.Timesheet;
using FennoRel.StorageProvider.Dispatcher.Messages;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseDistribution;
#endif
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
using WorkBook.Shared.Constants;
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Row shape for the mileage expense report. Each ForeignKeyInformation attribute tells the
    /// report engine which source table and field fills the column. Columns without one are
    /// computed values, not direct field reads.
    /// </summary>
    [DatabaseTable(isCached: false)]
    public class Report395DTO
    {
        /// <summary>
        /// Rows are keyed by the mileage record id, so one row stands for one mileage entry.
        /// </summary>
        [ApiMember(Name = "ExpenseRecId",
        Description = "Id of the mileage record")]
        [ForeignKeyInformation(typeof(MileageDTO),nameof(MileageDTO.Id))]
        public int ExpenseRecId { get; set; }

        [ApiMember(Name = "EmployeeID",
        Description = "Id of the employee")]
        [ForeignKeyInformation(typeof(Resource),nameof(Resource.Id))]
        public int EmployeeID { get; set; }

        [ApiMember(Name = "EmpName",
        Description = "The name of the employee")]
        [ForeignKeyInformation(typeof(Resource),nameof(Resource.Name))]
        public string EmpName { get; set; }

        [ApiMember(Name = "PublicNum",
        Description = "Public number of employee")]
        [ForeignKeyInformation(typeof(Resource),nameof(Resource.PublicNumber))]
        public string PublicNum { get; set; }

        [ApiMember(Name = "JobText",
        Description = "String representing the combination of the job id and job name")]
        public string JobText { get; set; }

        /// <summary>
        /// Kept as a string, so any date formatting happens before the value reaches this column,
        /// and sorting on it is textual.
        /// </summary>
        [ApiMember(Name = "ExpenseDate",
        Description = "Represents the date of the scheduled mileage expense")]
        [ForeignKeyInformation(typeof(MileageDTO),nameof(MileageDTO.TripDate))]
        public string ExpenseDate { get; set; }

        [ApiMember(Name = "Description",
        Description = "Description of mileage expense")]
        [ForeignKeyInformation(typeof(MileageDTO),nameof(MileageDTO.Comment))]
        public string Description { get; set; }

        /// <summary>
        /// StartLocation and EndLocation point at the same source field. They differ only in which
        /// location record the report engine joins for each.
        /// </summary>
        [ApiMember(Name = "StartLocation",
        Description = "Start location of mileage expense")]
        [ForeignKeyInformation(typeof(MileageDriveLocationDTO),nameof(MileageDriveLocationDTO.Description))]
        public string StartLocation { get; set; }

        [ApiMember(Name = "EndLocation",
        Description = "End location of mileage expense")]
        [ForeignKeyInformation(typeof(MileageDriveLocationDTO),nameof(MileageDriveLocationDTO.Description))]
        public string EndLocation { get; set; }

        [ApiMember(Name = "DistanceTotal",
        Description = "Total distance of the mileage expense")]
        [ForeignKeyInformation(typeof(MileageDTO),nameof(MileageDTO.DistanceTotal))]
        public decimal DistanceTotal { get; set; }

        [ApiMember(Name = "ExpenseCurrencyCode",
        Description = "Iso currency code of the mileage expense")]
        [ForeignKeyInformation(typeof(CurrencyDTO),nameof(CurrencyDTO.IsoCode))]
        public string ExpenseCurrencyCode { get; set; }

        /// <summary>
        /// Rate reads the mileage Cost field. It is nullable, so a missing cost leaves the row with
        /// no rate rather than zero.
        /// </summary>
        [ApiMember(Name = "Rate",
        Description = "Rate of mileage expense")]
        [ForeignKeyInformation(typeof(MileageDTO),nameof(MileageDTO.Cost))]
        public decimal? Rate { get; set; }

        /// <summary>
        /// Derived value with no source field: cost times total distance. For example, a rate of
        /// 0.50 over 120.0 gives 60.00. When Rate is null the product is null too.
        /// </summary>
        [ApiMember(Name = "ExpenseCurrencyAmount",
        Description = "ExpenseCurrencyAmount representing the multiplication between mileage expense cost and distance total")]
        public decimal? ExpenseCurrencyAmount { get; set; }

        /// <summary>
        /// CompanyCurrencyCode has no ForeignKeyInformation, so the report engine does not resolve
        /// it from a table field. It may differ from ExpenseCurrencyCode.
        /// </summary>
        [ApiMember(Name = "CompanyCurrencyCode",
        Description = "Iso currency code of company")]
        public string CompanyCurrencyCode { get; set; }

        [ApiMember(Name = "RateId",
        Description = "Rate id of mileage expens")]
        [ForeignKeyInformation(typeof(MileageRate),nameof(MileageRate.Id))]
        public int? RateId { get; set; }

        /// <summary>
        /// Computed, not read from a field. Its value follows the remaining amount on the account
        /// receivable transactions, so it can be empty while a balance remains.
        /// </summary>
        [ApiMember(Name = "PaidDate",
        Description = "Paid date of mileage expense. Value changes depends on the remaining amount of account receivable transactions")]
        public string PaidDate { get; set; }

        [ApiMember(Name = "RateName",
        Description = "Rate name of mileage expense")]
        [ForeignKeyInformation(typeof(MileageRate),nameof(MileageRate.Comment))]
        public string RateName { get; set; }

        /// <summary>
        /// The enum-backed columns pass an EnumForeignKey value. That value selects the enum header
        /// whose text fills the string.
        /// </summary>
        [ApiMember(Name = "CarType",
        Description = "The type of vehicle used on the mileage expense based on enum 123")]
        [ForeignKeyInformation(typeof(wbEnum),nameof(wbEnum.HeaderId),"",EnumForeignKey.MileageCarType)]
        public string CarType { get; set; }

        /// <summary>
        /// Derived from the net amounts of the linked vendor invoice lines. It stays null when no
        /// invoice is connected.
        /// </summary>
        [ApiMember(Name = "CompanyCurrencyAmount",
        Description = "Company currency amount dependant on the Net amount of the vendor invoice lines connected to the mileage expense")]
        public decimal? CompanyCurrencyAmount { get; set; }

        [ApiMember(Name = "PaymentRemainingAmount",
        Description = "Remaining amount of payment")]
        [ForeignKeyInformation(typeof(AccountReceivableTransactions),nameof(AccountReceivableTransactions.RemainingAmount))]
        public decimal? PaymentRemainingAmount { get; set; }

        /// <summary>
        /// Holds the raw status code; ApprovalStatusText carries the translated text. The two must
        /// come from the same enum for the pair to agree.
        /// </summary>
        [ApiMember(Name = "ApprovalStatus",
        Description = "Approval status of mileage expense. Statuses can be Under preperation (10), For approval (20), Approved (40), Booked (60). Depends on enum 680")]
        [ForeignKeyInformation(typeof(MileageDTO),nameof(MileageDTO.ApprovalStatus))]
        public int ApprovalStatus { get; set; }

        [ApiMember(Name = "VouchNo",
        Description = "Vendor invoice voucher number")]
        [ForeignKeyInformation(typeof(CreditorInvoice),nameof(CreditorInvoice.VoucherNumber))]
        public string VouchNo { get; set; }

        [ApiMember(Name = "ApprovalStatusText",
        Description = "The approval status of mileage expense based on enum 680")]
        [ForeignKeyInformation(typeof(wbEnum),nameof(wbEnum.HeaderId),"",EnumForeignKey.MileageApprovalStatus)]
        public string ApprovalStatusText { get; set; }

        [ApiMember(Name = "CompanyName",
        Description = "Company name of the mileage expense it belongs to")]
        [ForeignKeyInformation(typeof(Company),nameof(Company.Name))]
        public string CompanyName { get; set; }

        /// <summary>
        /// Composite text built from the approver's name and approval date, with no single source
        /// field.
        /// </summary>
        [ApiMember(Name = "LastApprovedBy",
        Description = "LastApprovedBy consists of combination between EmployeeName and approver date of the resource that has last approved the entry")]
        public string LastApprovedBy { get; set; }

        /// <summary>
        /// Composite address text. Besides the resource's address parts, its result also depends on
        /// the StandardCountryCode system variable.
        /// </summary>
        [ApiMember(Name = "ResourceAddressLabel",
        Description = "ResourceAddressLabel is a combination of the values of a resource Address1, Address2, PostCode, City and also affected by system variable 165 - StandardCountryCode")]
        public string ResourceAddressLabel { get; set; }

        [ApiMember(Name = "CarRegNo",
        Description = "Registration number of the vehicle used for mileage expense")]
        [ForeignKeyInformation(typeof(MileageDTO),nameof(MileageDTO.CarRegNo))]
        public string CarRegNo { get; set; }
    }
}
