/*
 * Models voucher number sequences for each company and the individual numbers recorded against
 * them. FinanceSequence holds a sequence's code, name, numeric range, last used value, optional
 * prefix and suffix, and flags. FinanceSequenceNumberUsed records one voucher number against a
 * sequence; it links back through SequenceId and also stores the sequence code. Both are OrmLite
 * tables whose properties map to shorter column names through Alias.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    /// <summary>
    /// The class is both the FinSeq table mapping and the body of a PUT request on
    /// /finance/sequence, so changing a property changes the table column and the API contract
    /// together. The ApiMember attributes feed the OpenAPI description, which marks Id, CompanyId,
    /// Code, Name, Start, End, LastUsed, Uninterrupted and ChequeUse as required.
    /// </summary>
    [OpenApiExport]
    [Alias("FinSeq")]
    [Route("/finance/sequence", "PUT", Summary = "Add a new voucher sequence record")]
    public class FinanceSequence
    {
        /// <summary>
        /// PK value of the Finance Sequence
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("FinSeqId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the finance sequence.")]
        public int Id { get; set; }
        /// <summary>
        /// Company Reference Id of the Finance Sequence
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Finance Sequence Code
        /// </summary>
        [Alias("SeqCd")]
        [ApiMember(Name = "Code", DataType = "string", IsRequired = true, Description = "The code of the finance sequence.")]
        public string Code { get; set; }
        /// <summary>
        /// Finance Sequence Name
        /// </summary>
        [Alias("SeqName")]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the finance sequence.")]
        public string Name { get; set; }
        /// <summary>
        /// Finance Sequence Start
        /// </summary>
        [Alias("SeqStart")]
        [ApiMember(Name = "Start", DataType = "integer", Format = "int32", IsRequired = true, Description = "The start of the finance sequence.")]
        public int Start { get; set; }
        /// <summary>
        /// Finance Sequence End
        /// </summary>
        [Alias("SeqEnd")]
        [ApiMember(Name = "End", DataType = "integer", Format = "int32", IsRequired = true, Description = "The end of the finance sequence.")]
        public int End { get; set; }
        /// <summary>
        /// Finance Sequence LastUsed
        /// </summary>
        [ApiMember(Name = "LastUsed", DataType = "integer", Format = "int32", IsRequired = true, Description = "The last used finance sequence.")]
        public int LastUsed { get; set; }
        /// <summary>
        /// Finance Sequence Prefix
        /// </summary>
        [ApiMember(Name = "Prefix", DataType = "string", IsRequired = false, Description = "The associated prefix.")]
        public string Prefix { get; set; }
        /// <summary>
        /// Finance Sequence Suffix
        /// </summary>
        [ApiMember(Name = "Suffix", DataType = "string", IsRequired = false, Description = "The associated suffix.")]
        public string Suffix { get; set; }
        /// <summary>
        /// Temporary Reference Id the Finance Sequence
        /// </summary>
        [Alias("TmpId")]
        [ApiMember(Name = "TemporaryId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated temporary identifier.")]
        public int? TemporaryId { get; set; }
        /// <summary>
        /// Finance Sequence flag Uninterrupted
        /// </summary>
        [ApiMember(Name = "Uninterrupted", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is uninterrupted. If true, the finance sequence is uninterrupted. Otherwise, it is not.")]
        public bool Uninterrupted { get; set; }
        /// <summary>
        /// Finance Sequence TemporaryLastUsed
        /// </summary>
        [Alias("TempLastUsed")]
        [ApiMember(Name = "TemporaryLastUsed", DataType = "integer", Format = "int32", IsRequired = false, Description = "The temporary last used finance sequence.")]
        public int? TemporaryLastUsed { get; set; }
        /// <summary>
        /// FK value
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 671)]
        [ApiMember(Name = "SequenceType", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated sequence type.")]
        public int? SequenceType { get; set; }
        /// <summary>
        /// Finance Sequence flag ChequeUse
        /// </summary>
        [ApiMember(Name = "ChequeUse", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is for check use. If true, the finance sequence is for check use. Otherwise, it is not.")]
        public bool ChequeUse { get; set; }
    }

    /// <summary>
    /// Holds one row per voucher number tied to a sequence. Each row stores both the sequence id
    /// and its code, so it carries the code alongside the key.
    /// </summary>
    [Alias("FinSeqNoUsed")]
    public class FinanceSequenceNumberUsed
    {
        /// <summary>
        /// Surrogate key generated by the database; it has no Alias, so its column name is Id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Nullable company reference, declared as pointing at Company.Id.
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Points at FinanceSequence.Id and is nullable, so a number row can exist without a
        /// sequence key; SequenceCode is then the only field naming the sequence.
        /// </summary>
        [Alias("SeqId")]
        [ForeignKeyInformation(typeof(FinanceSequence), "Id")]
        public int? SequenceId { get; set; }
        [Alias("SeqCode")]
        public string SequenceCode { get; set; }
        /// <summary>
        /// Numeric value of the voucher within its sequence, stored in VouchNum; VoucherNumber
        /// below keeps the text form in VouchNo.
        /// </summary>
        [Alias("VouchNum")]
        public int? VoucherSequenceNumber { get; set; }
        [Alias("VouchNo")]
        public string VoucherNumber { get; set; }
        /// <summary>
        /// Stored in the column aliased Free, so raw SQL that filters on this flag must use that
        /// column name.
        /// </summary>
        [Alias("Free")]
        public bool InUse { get; set; }
        /// <summary>
        /// Free text for the number, stored in a lowercase text column.
        /// </summary>
        [Alias("text")]
        public string Text { get; set; }
    }
}
