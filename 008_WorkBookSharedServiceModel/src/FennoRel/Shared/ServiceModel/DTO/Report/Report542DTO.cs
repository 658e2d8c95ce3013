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
using FennoRel.Shared.ServiceModel.DTO.Core.DateFormat;
using FennoRel.Shared.ServiceModel.DTO.Core.Document;
using FennoRel.Shared.ServiceModel.DTO.Core.EmailSend;
using FennoRel.Shared.ServiceModel.DTO.Core.Options;
using FennoRel.Shared.ServiceModel.DTO.Core.RightsOptions;
using FennoRel.Shared.ServiceModel.DTO.Core.Save;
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
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(isCached: false)]
    public partial class Report542DTO : GenericFinanceAccountReport
    {
        /// <summary>
        /// Row shape for the profit forecast report. LineType and RecType tell apart the kinds of
        /// line in one result set, so a consumer must filter or group on them before summing
        /// amounts.
        /// </summary>
        public int LineType { get; set; }
        public int RecId { get; set; }
        public int RecType { get; set; }
        public int ProfitForecastId { get; set; }
        public int AccMngId { get; set; }
        public string AccMngName { get; set; }
        public int ClientId { get; set; }
        public string ClientName { get; set; }
        public string DimensionName { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Non-nullable. A row with no close date materialises as DateTime.MinValue, not null.
        /// </summary>
        public DateTime CloseDate { get; set; }
        public decimal? PQtotal { get; set; }
        public decimal? ForecastMonth { get; set; }
        /// <summary>The net amount of the job's prices in the forecast's period (report 542).</summary>
        public decimal? ProductPipeline { get; set; }
        /// <summary>The job's amount in the current forecast (report 542).</summary>
        public decimal? ForecastProductPipeline { get; set; }
        public decimal? ExpenditureMonth { get; set; }
        /// <summary>
        /// Despite its name this holds a decimal amount, not a date. It pairs with ExpenditureMonth
        /// the same way PercentageDate pairs with PercentageMonth.
        /// </summary>
        public decimal? ExpenditureDate { get; set; }
        /// <summary>
        /// The Pc1/Pc2 pairs come as ready-made strings per dimension, client and manager. No
        /// arithmetic is done on them here.
        /// </summary>
        public string DimensionPc1 { get; set; }
        public string DimensionPc2 { get; set; }
        /// <summary>The job's first dimension (Job.DimensionReferenceKey1), whose detail names the row's DimensionName.</summary>
        public int DimensionId { get; set; }
        public string ClientPc1 { get; set; }
        public string ClientPc2 { get; set; }
        public string ManagerPc1 { get; set; }
        public string ManagerPc2 { get; set; }
        /// <summary>
        /// The percentages are strings, so they carry their own formatting and cannot be summed.
        /// </summary>
        public string PercentageMonth { get; set; }
        public string PercentageDate { get; set; }
    }
}
