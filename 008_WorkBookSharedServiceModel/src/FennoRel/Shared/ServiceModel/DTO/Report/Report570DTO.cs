using ServiceStack;
using ServiceStack.DataAnnotations;
using System;

// Imports of another version of this file; no part holds these namespaces under these names.
#if false
using Weboffice.Data;
using Weboffice.ServiceModel;
using FennoRel.Shared.Constants;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.ApplicationSetup;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.CurrencyConversion;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GeneralJournal;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.Sales;
using FennoRel.Shared.ServiceModel.DTO.Order;
#endif
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(isCached: false)]
    public partial class Report570DTO
    {
        /// <summary>
        /// Row shape for an account balance over a period compared with the same period last year.
        /// Unlike Report500 and Report572, the last-year dates here are stored, not derived, so the
        /// producer must fill them.
        /// </summary>
        public string AccDesc { get; set; }

        public int AccId { get; set; }

        public string AccNo { get; set; }

        public int AccType { get; set; }

        public int LineNum { get; set; }

        public string CurrencyCode { get; set; }

        /// <summary>
        /// Both balances are nullable, so an account with no postings in a period shows an empty
        /// cell, not zero.
        /// </summary>
        public decimal? PerBal { get; set; }

        public decimal? LastYearPerBal { get; set; }

        public DateTime FromDate { get; set; }

        public DateTime ToDate { get; set; }

        public DateTime LastYearFromDate { get; set; }

        public DateTime LastYearToDate { get; set; }
    }
}
