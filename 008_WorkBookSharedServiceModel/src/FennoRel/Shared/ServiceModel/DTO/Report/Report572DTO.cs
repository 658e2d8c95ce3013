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
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(isCached: false)]
    public partial class Report572DTO
    {
        /// <summary>
        /// Row shape for ultimo balances against last year.
        /// </summary>
        public string AccDesc { get; set; }
        public int AccId { get; set; }
        public string AccNo { get; set; }
        public int AccType { get; set; }
        /// <summary>
        /// IsLineFeed and ReportPageBreak are layout flags. LineNum orders the rows, so changing it
        /// reorders the printed report.
        /// </summary>
        public bool IsLineFeed { get; set; }
        public int LineNum { get; set; }
        /// <summary>The account's level (its depth in the report); report 572 sets the drift rows to the retained earnings row's.</summary>
        public int? Level { get; set; }
        public bool? ReportPageBreak { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// UltBal and UltBalLastYear are nullable. An account with no balance at either date leaves
        /// that cell empty.
        /// </summary>
        public decimal? UltBal { get; set; }
        public decimal? UltBalLastYear { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Computed from ToDate and never stored, so it always tracks ToDate. For example, 31 Dec
        /// 2024 gives 31 Dec 2023. A null ToDate gives null.
        /// </summary>
        public DateTime? LastYearToDate => ToDate?.AddYears(-1);
    }
}
