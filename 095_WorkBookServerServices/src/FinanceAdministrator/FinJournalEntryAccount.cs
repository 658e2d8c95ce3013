using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// An account that a journal entry may post to (the members of the client's FinJournalEntryAccount entity; key
    /// UniqueId): a finance account (EntryType 0), a debtor (1), a creditor (2) or a bank (3), as the journal entry's
    /// account filter tells them apart.
    /// </summary>
    public class FinJournalEntryAccount
    {
        [Key]
        public string UniqueId { get; set; }

        public int ID { get; set; }

        public int EntryType { get; set; }

        public int CompId { get; set; }

        public string AccNo { get; set; }

        public string AccDesc { get; set; }

        public Nullable<int> ActVatId { get; set; }

        public Nullable<int> ArpVatId { get; set; }

        public Nullable<bool> Automatic { get; set; }

        public Nullable<bool> IsBlocked { get; set; }

        public string sort { get; set; }
    }

    public partial class GeneralLedgerEntryDataClassesDataContext
    {
        [Function(Name = "dbo.FinJournalEntrySetDebtorInvoiceInfo")]
        public int FinJournalEntrySetDebtorInvoiceInfo([Parameter(Name = "UID", DbType = "Int")] Nullable<int> uID, [Parameter(Name = "JournalId", DbType = "Int")] Nullable<int> journalId, [Parameter(Name = "JournalEntryId", DbType = "Int")] Nullable<int> journalEntryId, [Parameter(Name = "InvNo", DbType = "NVarChar(50)")] string invNo, [Parameter(Name = "CreateNewLine", DbType = "Bit")] Nullable<bool> createNewLine)
        {
            System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, (System.Reflection.MethodInfo)System.Reflection.MethodInfo.GetCurrentMethod(), uID, journalId, journalEntryId, invNo, createNewLine);
            return (int)result.ReturnValue;
        }
    }
}
