/*
 * Presents a sales-tax line from either of two reference types under one combined string Id, so
 * lines from both sources can share one list without their numeric ids clashing.
 */
using System;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    public class SalesTaxVisualization
    {
        /// <summary>
        /// Id is built on each read from ReferenceType and TaxReferenceId. ReferenceType 2 with
        /// TaxReferenceId 15 gives "2_15", and with ReferenceType unset it gives "0_15".
        /// </summary>
        public string Id
        {
            get
            {
                return ReferenceType.ToString() + "_" + TaxReferenceId.ToString();
            }
        }

        public int TaxReferenceId { get; set; }

        /// <summary>
        /// Ignore keeps OrmLite from reading or writing ReferenceType, so code must set it after
        /// loading, or Id starts with 0.
        /// </summary>
        [Description("1: Expense Entry, 2: Creditor Invoice")]
        [Ignore]
        public int ReferenceType { get; set; }

        public int ReferenceId { get; set; }

        public int? SaleTaxCountryId { get; set; }


        public int? LevelNumber { get; set; }


        public int? JurisdictionId { get; set; }

        public int? TaxcodeId { get; set; }

        public string TaxCode { get; set; }

        public string TaxName { get; set; }

        public decimal? TaxRate { get; set; }

        public decimal? TaxAmount { get; set; }

        public DateTime? TaxDate { get; set; }

        [Alias("TaxAccId")]

        public int? TaxAccountId { get; set; }

        public decimal? Deductable { get; set; }

        public bool TaxAmountEdited { get; set; }

        public decimal? TemporaryDeductable { get; set; }
    }
}
