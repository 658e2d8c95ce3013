using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using ServiceStack;


// Imports of another version of this file; no part holds these namespaces under these names.
#if false
using FennoRel.Shared.ServiceModel.DTO.Core.CountryAndRegion;
using FennoRel.Shared.ServiceModel.DTO.Core.Helpers;
using Weboffice.Data;
using Weboffice.ServiceModel;
using FennoRel.Shared.Constants;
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
#endif
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.Constants;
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
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// Row shape for the employee list with user account, employment type and application access
    /// role.
    /// </summary>
    [DatabaseTable(isCached: false)]
    public class Report549DTO
    {
        public int EmpId { get; set; }

        public string EmpName { get; set; }

        public int CompID { get; set; }

        public string Company { get; set; }

        public string Department { get; set; }

        public string ResInitials { get; set; }

        public string ActivityType { get; set; }

        public string Title { get; set; }

        /// <summary>
        /// The numeric ids for account type and employment type are excluded from serialization by
        /// IgnoreDataMember. Only the description columns reach the output, and the ids stay
        /// available server-side for lookups.
        /// </summary>
        [IgnoreDataMember]
        public int? UserAccountType { get; set; }

        public string UserAccountDescription { get; set; }

        [IgnoreDataMember]
        public int? EmploymentTypeId { get; set; }

        public string EmployType { get; set; }

        /// <summary>
        /// Nullable because an employee may have no application access role. The title is then
        /// expected to be empty as well.
        /// </summary>
        public int? ApplicationAccessRoleId { get; set; }

        public string ApplicationAccessRoleTitle { get; set; }

        // The columns 045's Report549DataService sorts, groups and describes the rows by (written from that caller).
        public string LastName { get; set; }

        public string FirstName { get; set; }

        /// <summary>
        /// The company (residence) the employee belongs to; the rows of one residence are selected by it.
        /// </summary>
        public int? ResidenceId { get; set; }

        public string UserAccountTypeDescription { get; set; }

        public string ResidenceDescription { get; set; }
    }
}
