/*
 * Holds the rows used in bank reconciliation. BankReconciliation lines pair ledger data, such as
 * posting, journal entry and account, with bank data, such as bank amount, bank date and imported
 * record. Each line hangs off a BankReconciliationHeader and a Bank. ABRImportData holds single
 * records read from an imported statement, grouped under an ABRBankStatementImport per bank and
 * company. BankReconciliationElimination rows link a reconciliation line to an imported record.
 * ABRBankReconcileRule stores per-bank text and amount conditions together with the account to
 * use. CheckUserPageroAuthorizationResult carries only an authentication flag.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration
{
    /// <summary>
    /// One line of a reconciliation. The ledger side sits in FinancePostingId,
    /// FinanceJournalEntryId, JournalNumber, VouchNumber and AccountId. The bank side sits in
    /// BankAmount, BankDate and ABRImportDataId. Almost every column is nullable, so a line can
    /// hold either side alone.
    /// </summary>
    [Alias("BankReconciliation")]
    public class BankReconciliation
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("BankReconcileID")]
        public int Id { get; set; }

        /// <summary>
        /// This is an int? here. ABRImportData has a DoubletError of type bool?, so values cannot
        /// be copied between the two classes as they are.
        /// </summary>
        public int? DoubletError { get; set; }

        [Alias("FinPostingId")]
        [ForeignKeyInformation(typeof(FinancePosting), nameof(FinancePosting.Id))]
        public int? FinancePostingId { get; set; }

        [ForeignKeyInformation(typeof(Bank), nameof(Bank.Id))]
        public int? BankId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id))]
        public int? CompanyId { get; set; }

        public DateTime? PostDate { get; set; }
        public DateTime? VouchDate { get; set; }

        [Alias("Txt")]
        public string Text { get; set; }

        /// <summary>
        /// Amount has no currency of its own. AmountCurrency, stored as AmountCurr, holds the
        /// amount in the currency named by CurrencyId.
        /// </summary>
        public decimal? Amount { get; set; }
        
        [Alias("AmountCurr")]
        public decimal? AmountCurrency { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.CurrencyDTO), nameof(DTO.Core.CurrencyDTO.Id))]
        public int? CurrencyId { get; set; }

        [Alias("FinjournalEntryId")]
        [ForeignKeyInformation(typeof(FinanceJournalEntry), nameof(FinanceJournalEntry.Id))]
        public int? FinanceJournalEntryId { get; set; }

        [Alias("JournNo")]
        public int? JournalNumber { get; set; }

        [Alias("VouchNo")]
        public string VouchNumber { get; set; }

        public bool? Reconciled { get; set; }

        /// <summary>
        /// Stored as BankReconcileHdrId. It groups the line under a BankReconciliationHeader, the
        /// same column name that ABRImportData uses.
        /// </summary>
        [Alias("BankReconcileHdrId")]
        [ForeignKeyInformation(typeof(BankReconciliationHeader), nameof(BankReconciliationHeader.Id))]
        public int? BankReconcileHeaderId { get; set; }

        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        public int? AccountId { get; set; }

        public bool? ReconcileSubTotal { get; set; }

        /// <summary>
        /// Written from 087's reconciliation patch: the lines of a subtotal share ReconcileSubTotalParentId, and the
        /// line marked ReconcileSubTotal carries the sum of their BankAmount in ReconcileSubTotalAmount.
        /// </summary>
        public decimal? ReconcileSubTotalAmount { get; set; }
        /// <summary>
        /// Example: two lines with BankAmount 100 and 50 share one ReconcileSubTotalParentId. The
        /// line marked ReconcileSubTotal then holds 150 in ReconcileSubTotalAmount.
        /// </summary>
        public int? ReconcileSubTotalParentId { get; set; }
        public decimal? BankAmount { get; set; }
        public DateTime? BankDate { get; set; }

        public bool? ABR { get; set; }

        [ForeignKeyInformation(typeof(ABRImportData), nameof(ABRImportData.Id))]
        public int? ABRImportDataId { get; set; }

        [Alias("IsExtracted")]
        public bool? Extracted { get; set; }

        /// <summary>
        /// EliminationId refers to a BankReconciliationElimination row. EliminationNumber, stored
        /// as EliminationNo, is a separate column that uses the same alias as in the elimination
        /// and import classes.
        /// </summary>
        [ForeignKeyInformation(typeof(BankReconciliationElimination), nameof(BankReconciliationElimination.Id))]
        public int? EliminationId { get; set; }

        [Alias("EliminationNo")]
        public int? EliminationNumber { get; set; }

        [Alias("ChequeNo")]
        public string ChequeNumber { get; set; }
    }

    /// <summary>
    /// A link row between a reconciliation line, through BankReconcileId, and an imported statement
    /// record, through ABRImportDataRecordId. Both links and both elimination columns are nullable.
    /// </summary>
    [Alias("BankReconciliationElimination")]
    public class BankReconciliationElimination
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("BankReconciliationEliminationID")]
        public int Id { get; set; }

        [Alias("BankReconcileID")]
        [ForeignKeyInformation(typeof(BankReconciliation), nameof(BankReconciliation.Id))]
        public int? BankReconcileId { get; set; }

        [ForeignKeyInformation(typeof(ABRImportData), nameof(ABRImportData.Id))]
        public int? ABRImportDataRecordId { get; set; }

        [Alias("EliminationID")]
        public int? EliminationId { get; set; }

        [Alias("EliminationNo")]
        public int? EliminationNumber { get; set; }
    }


    /// <summary>
    /// One record read from an imported bank statement, grouped by ABRBankStatementImportId. Debit
    /// and credit are kept as separate columns next to Amount, and the Orginal* columns keep a
    /// second copy of each amount.
    /// </summary>
    [Alias("ABRImportData")]
    public class ABRImportData
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        public DateTime? TransactionDate { get; set; }
        public string CheckNumber { get; set; }
        public decimal? DebitAmount { get; set; }
        public decimal? CreditAmount { get; set; }
        public string Reference { get; set; }
        public string TransactionType { get; set; }
        public decimal? BalanceAmount { get; set; }

        [ForeignKeyInformation(typeof(ABRBankStatementImport), nameof(ABRBankStatementImport.Id))]
        public int? ABRBankStatementImportId { get; set; }

        [Alias("IsExtracted")]
        public bool? Extracted { get; set; }

        public string TransitNumber { get; set; }
        public string InstitutionNumber { get; set; }
        public string RoutingNumber { get; set; }
        public string AccountNumber { get; set; }
        /// <summary>
        /// A plain int? with no ForeignKeyInformation, unlike BankId on the other classes in this
        /// file.
        /// </summary>
        public int? TmpBankId { get; set; }
        public int? TransActionNumber { get; set; }

        /// <summary>
        /// Points back at the reconciliation line. It shares the BankReconcileID column name with
        /// BankReconciliation and BankReconciliationElimination.
        /// </summary>
        [Alias("BankReconcileID")]
        public int? BankReconcileId { get; set; }

        /// <summary>
        /// This refers to the Debtor Elimination type, not to BankReconciliationElimination, even
        /// though the column names look alike.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.FinanceAdministration.Debtor.Elimination), nameof(DTO.FinanceAdministration.Debtor.Elimination.Id))]
        public int? EliminationId { get; set; }

        [Alias("EliminationNo")]
        public int? EliminationNumber { get; set; }

        public bool? ABR { get; set; }
        public bool? DoubletError { get; set; }
        public decimal? Amount { get; set; }

        [Alias("ErrorNo")]
        public int? ErrorNumber { get; set; }

        [Alias("ErrorMsg")]
        public string ErrorMessage { get; set; }

        [Alias("BankReconcileHdrId")]
        public int? BankReconcileHeaderId { get; set; }

        public string Currency { get; set; }

        /// <summary>
        /// The Alias values use "Org" while the property names use "Orginal". Both spellings are
        /// live names, as column and as API name.
        /// </summary>
        [Alias("OrgDebitAmount")]
        public decimal? OrginalDebitAmount { get; set; }

        [Alias("OrgCreditAmount")]
        public decimal? OrginalCreditAmount { get; set; }

        [Alias("OrgAmount")]
        public decimal? OrginalAmount { get; set; }

        [Alias("OrgBalanceAmount")]
        public decimal? OrginalBalanceAmount { get; set; }

        [Alias("SortNum")]
        public int? SortNumber { get; set; }

        // Columns of the row that the procedure ABRGetImportDataReconciliationList returns (BankVisualizationService).
        public int? ReconsiledId { get; set; }
        public int? PostingID { get; set; }
        public int? Toid { get; set; }
        public bool? Reconsiled { get; set; }
        public DateTime? OperationDate { get; set; }
        public int? BankAccountId { get; set; }
        public int? CreditorID { get; set; }
        public int? ReceiptID { get; set; }
        public string RawData { get; set; }
        public string ClassificationKey { get; set; }

    }

    /// <summary>
    /// One statement file import for a bank and company. It records the file name, the importing
    /// employee, the statement date range and the starting and ending balances. ABRImportData rows
    /// point here through ABRBankStatementImportId.
    /// </summary>
    [Alias("ABRBankStatementImport")]
    public class ABRBankStatementImport
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ABRBankStatementImportId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id))]
        public int? CompanyId { get; set; }

        [ForeignKeyInformation(typeof(Bank), nameof(Bank.Id))]
        public int? BankId { get; set; }

        public DateTime? BankStatementDate { get; set; }

        public decimal? BankStatementStartingBalance { get; set; }
        public decimal? BankStatementEndingBalance { get; set; }

        public string ImportFileName { get; set; }

        [Alias("IsExtracted")]
        public bool? Extracted { get; set; }
        public DateTime? ImportDate { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? EmployeeId { get; set; }

        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// A matching rule per bank and company. TextFilter and MaximumAmount are nullable, so either
    /// can be absent.
    /// </summary>
    [Alias("ABRBankReconcileRule")]
    public class ABRBankReconcileRule
    {
        /// <summary>
        /// This Id carries no PrimaryKey or AutoIncrement attribute, unlike the Id of the other
        /// classes in this file.
        /// </summary>
        [Alias("ABRBankReconcileRuleId")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Bank), nameof(Bank.Id))]
        public int? BankId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id))]
        public int? CompanyId { get; set; }

        public string TextFilter { get; set; }

        /// <summary>
        /// This is a non-nullable int, so every rule names an account. A rule built without setting
        /// it holds 0.
        /// </summary>
        [Alias("AccId")]
        [ForeignKeyInformation(typeof(FinanceAccount), nameof(FinanceAccount.Id))]
        public int AccountId { get; set; }

        [Alias("MaxAmount")]
        public decimal? MaximumAmount { get; set; }

    }

    /// <summary>
    /// Marked DatabaseTable(false), unlike the aliased table classes above. Its only member is a
    /// bool, which is false until set.
    /// </summary>
    [DatabaseTable(false)]
    public class CheckUserPageroAuthorizationResult
    {
        public bool IsAuthenticated { get; set; }
    }
}
