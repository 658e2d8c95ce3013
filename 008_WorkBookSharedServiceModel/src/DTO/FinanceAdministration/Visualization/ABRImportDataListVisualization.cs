/*
 * Carries one imported bank statement line for list display. It has no OrmLite table attributes,
 * so property names are used as they stand. It ties the line to its bank, company and statement
 * import, and through plain nullable ids it can also point to an elimination and to
 * reconciliation, posting, bank account, creditor and receipt records.
 */
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization
{
    public class ABRImportDataListVisualization
    {

        /// <summary>
        /// ABRImportDataId, BankId, CompanyId and ABRBankStatementImportId are plain ints, so a
        /// missing value reads as 0 rather than null.
        /// </summary>
        public int ABRImportDataId { get; set; }

        [ForeignKeyInformation(typeof(Bank), "Id")]
        public int BankId { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public DateTime? PostDate { get; set; }

        public DateTime? BankDate { get; set; }

        public string Text { get; set; }

        public decimal? Amount { get; set; }

        [ForeignKeyInformation(typeof(ABRBankStatementImport), "Id")]
        public int ABRBankStatementImportId { get; set; }

        public string ChequeNumber { get; set; }

        public bool? ABR { get; set; }

        [ForeignKeyInformation(typeof(Elimination), "Id")]
        public int? EliminationId { get; set; }
       
        public int? EliminationNumber { get; set; }

        public int? Reconsiledid { get; set; }
        public int? PostingID { get; set; }
        public int? Toid { get; set; }
        public bool? Reconsiled { get; set; }
        public DateTime? OperationDate { get; set; }
        public int? BankAccountId { get; set; }
        public int? CreditorID { get; set; }
        public int? ReceiptID { get; set; }
        /// <summary>
        /// The raw payload of the imported line, as stored.
        /// </summary>
        public string DataJson { get; set; }
        /// <summary>
        /// Guid.Empty's text when the line has no classification.
        /// </summary>
        public string ClassificationKey { get; set; }
        /// <summary>
        /// RawData is a separate string from DataJson, and nothing here fills one from the other.
        /// </summary>
        public string RawData { get; set; }
    }
}
