/*
 * Maps one sales-tax line of a finance journal entry to the FinJournalEntrySalesTax table, keyed
 * by RecId. It carries the same tax fields as the creditor-invoice tax line: company, country,
 * level, jurisdiction, code, name, rate, amount, date, account and deductible share. Instead of an
 * invoice detail, it links to a FinanceJournalEntry and a journal number.
 */
using System;
using WorkBook.Shared.Constants;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax
{
    [Alias("FinJournalEntrySalesTax")]
    public class FinanceJournalEntrySalesTax

    {
        [Alias("RecId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }


        [Alias("CompId")]
        
        [ForeignKeyInformation(typeof(Company))]
        public int? CompanyId { get; set; }

        
        [Alias("JournNo")]
        public int? JournalNo { get; set; }

        
        [ForeignKeyInformation(typeof(FinanceJournalEntry))]
        public int? JournalEntryId { get; set; }

        [Alias("SaleTaxCountryID")]
        
        [ForeignKeyInformation(typeof(wbEnum), 664)]

        public int? SaleTaxCountryId { get; set; }
        
        [ForeignKeyInformation(typeof(wbEnum), 852)]
        public int? LevelNumber { get; set; }
        
        /// <summary>
        /// The property is spelled JurisdictionId, but the column keeps the JuristdictionId
        /// spelling, the same column name CreditorInvoiceSalesTax binds by property name.
        /// </summary>
        [Alias("JuristdictionId")]

        [ForeignKeyInformation(typeof(SalesTaxCodeJurisdiction))]
        public int? JurisdictionId { get; set; }

        
        [ForeignKeyInformation(typeof(SalesTaxCodeDTO))]
        public int? TaxcodeId { get; set; }

        public string TaxCode { get; set; }

        public string TaxName { get; set; }

        public decimal? TaxRate { get; set; }

        public decimal? TaxAmount { get; set; }

        public DateTime? TaxDate { get; set; }

        [Alias("TaxAccId")]

        [ForeignKeyInformation(typeof(FinanceAccount))]
        public int? TaxAccountId { get; set; }

        /// <summary>
        /// TmpRefId has no foreign-key information, so nothing here ties it to another type.
        /// </summary>
        [Alias("TmpRefId")]
        public int? TmpReferenceId { get; set; }

        public decimal? Deductable { get; set; }
    }
}
