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
using FennoRel.Shared.ServiceModel.Enum;
#endif
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(isCached: false)]
    public partial class Report500DTO : GenericFinanceAccountReport
    {
        public decimal? LastPeriodBal { get; set; }

        public decimal? LastPeriodBalDb { get; set; }

        public decimal? LastPeriodBalCr { get; set; }

        public decimal? LastYearBalance { get; set; }

        public decimal? LastYearYTDBalance { get; set; }

        public DateTime? LastPeriodStartDate { get; set; }

        public DateTime? LastPeriodEndDate { get; set; }

        public DateTime? FinanceYearStartDate { get; set; }

        public DateTime? FisicalYearStartDate { get; set; }

        /// <summary>
        /// The last-year dates are computed from the current-year dates and never stored.
        /// AddYears(-1) turns 29 Feb 2024 into 28 Feb 2023. A null input yields null.
        /// </summary>
        public DateTime? LastFisicalYearStartDate => FisicalYearStartDate?.AddYears(-1);

        /// <summary>
        /// FromDate and ToDate come from GenericFinanceAccountReport. Both shifted dates stay null
        /// until those are set.
        /// </summary>
        public DateTime? LastYearFromDate => FromDate?.AddYears(-1);

        public DateTime? LastYearToDate => ToDate?.AddYears(-1);
    }
}
