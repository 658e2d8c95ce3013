/*
 * Maps one detail row of a reconciled bank line for display, and Alias sets column names where
 * they differ from property names. Bank fields such as BankDate, Text, BankDocumentNumber and
 * Amount sit beside import fields such as ABRDataImportId, TransactionDate, Reference and
 * ABRAmount. Amount and ABRAmount are stored side by side with no check that they match.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    public class ABRReconsiledListDetailVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        [Alias("BankReconcileID")]
        public int? BankReconcileId { get; set; }

        [ForeignKeyInformation(typeof(Bank), "Id")]
        public int? BankId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }

        public DateTime? BankDate { get; set; }
        public DateTime? PostDate { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        public string BankDocumentNumber { get; set; }

        public decimal? Amount { get; set; }
       
        [Alias("ABRDataImportID")]
        public int? ABRDataImportId { get; set; }
        public DateTime? TransactionDate { get; set; }
        public string Reference { get; set; }

        /// <summary>
        /// ChequeNumber reads the DocumentNo column, so its property name differs from its column.
        /// </summary>
        [Alias("DocumentNo")]
        public string ChequeNumber { get; set; }
        public decimal? ABRAmount { get; set; }
        [ForeignKeyInformation(typeof(ABRBankStatementImport), "Id")]
        public int? ABRBankStatementImportId { get; set; }

        [Alias("icon")]
        public string Icon { get; set; }
    }
}
