using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger
{
    /// <summary>
    /// Stored record for a finance journal header, mapped by OrmLite to the FinJournalHdr table;
    /// each Alias gives the column name, so renaming a property leaves the mapping unchanged unless
    /// its Alias is changed too. BankId and DefaultTransactionType have no Alias, so their column
    /// names are the property names themselves, and renaming either property also renames the
    /// column it maps to. Id is an auto-increment primary key, so the database assigns it when a
    /// row is inserted. The nullable properties (TemplateJournalNumber, the four ShowAccountId
    /// slots, FinanceSequenceId, BankId and DefaultTransactionType) map to columns that may hold
    /// null, and a null there means no link is set. The four ShowAccountId slots each point
    /// independently at a FinanceAccount Id, so any of them may be empty. The ApiMember names and
    /// flags only shape the API documentation and field names; IsRequired there is not checked by
    /// this class, and CompanyId and JournalName can still be left at zero or null in code.
    /// </summary>
    [Alias("FinJournalHdr")]
    public class FinanceJournalHeader
    {
        /// <summary>
        /// The identifier of the finance journal header.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("JournHdrId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the finance journal header.")]
        public int Id { get; set; }

        /// <summary>
        /// The identifier of the associated company.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// The name of the associated journal.
        /// </summary>
        [Alias("JournName")]
        [ApiMember(Name = "JournalName", DataType = "string", IsRequired = true, Description = "The name of the associated journal.")]
        public string JournalName { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is automatic. If true, the finance journal is automatic. Otherwise, it is not.
        /// </summary>
        [Alias("IsAutomatic")]
        [ApiMember(Name = "Automatic", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is automatic. If true, the finance journal is automatic. Otherwise, it is not.")]
        public bool Automatic { get; set; }

        /// <summary>
        /// The flag that indicates whether or not it is blocked. If true, the finance journal is blocked. Otherwise, it is not.
        /// </summary>
        [Alias("IsBlocked")]
        [ApiMember(Name = "Blocked", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is blocked. If true, the finance journal is blocked. Otherwise, it is not.")]
        public bool Blocked { get; set; }

        /// <summary>
        /// The associated template journal.
        /// </summary>
        [Alias("TemplJournNo")]
        [ApiMember(Name = "TemplateJournalNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated template journal.")]
        public int? TemplateJournalNumber { get; set; }

        /// <summary>
        /// The flag that indicates whether or not the amounts are included. If true, the amounts are included. Otherwise, they are not.
        /// </summary>
        [Alias("TemplInclAmounts")]
        [ApiMember(Name = "TemplateIncludeAmounts", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the amounts are included. If true, the amounts are included. Otherwise, they are not.")]
        public bool TemplateIncludeAmounts { get; set; }

        /// <summary>
        /// The identifier of the associated show account 1.
        /// </summary>
        [Alias("ShowAccId1")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        [ApiMember(Name = "ShowAccountId1", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated show account 1.")]
        public int? ShowAccountId1 { get; set; }

        /// <summary>
        /// The identifier of the associated show account 2.
        /// </summary>
        [Alias("ShowAccId2")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        [ApiMember(Name = "ShowAccountId2", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated show account 2.")]
        public int? ShowAccountId2 { get; set; }

        /// <summary>
        /// The identifier of the associated show account 3.
        /// </summary>
        [Alias("ShowAccId3")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        [ApiMember(Name = "ShowAccountId3", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated show account 3.")]
        public int? ShowAccountId3 { get; set; }

        /// <summary>
        /// The identifier of the associated show account 4.
        /// </summary>
        [Alias("ShowAccId4")]
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "", 0)]
        [ApiMember(Name = "ShowAccountId4", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated show account 4.")]
        public int? ShowAccountId4 { get; set; }

        /// <summary>
        /// The identifier of the associated finance sequence.
        /// </summary>
        [Alias("FinSeqId")]
        [ForeignKeyInformation(typeof(FinanceSequence), "Id", "", 0)]
        [ApiMember(Name = "FinanceSequenceId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated finance sequence.")]
        public int? FinanceSequenceId { get; set; }

        /// <summary>
        /// The identifier of the associated bank.
        /// </summary>
        [ForeignKeyInformation(typeof(Bank), "Id", "", 0)]
        [ApiMember(Name = "BankId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated bank.")]
        public int? BankId { get; set; }

        /// <summary>
        /// The associated default transaction type.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 105)]
        [ApiMember(Name = "DefaultTransactionType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated default transaction type.")]
        public int? DefaultTransactionType { get; set; }
    }
}
