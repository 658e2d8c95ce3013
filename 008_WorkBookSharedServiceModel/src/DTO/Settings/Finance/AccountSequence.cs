using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Finance
{
    /// <summary>
    /// Represents an account sequence.
    /// </summary>
    [Alias("wbSequence")]
    public class AccountSequence
    {
        /// <summary>
        /// Account sequence id.
        /// </summary>
        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Company id.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id)), PrimaryKey, Alias("CompId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Sequence id of the account sequence.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 1), PrimaryKey, Alias("SeqId")]
        public int SequenceId { get; set; }

        /// <summary>
        /// Starting number of the account sequence.
        /// </summary>
        [Alias("SeqStart")]
        public int? SequenceStart { get; set; }

        /// <summary>
        /// Ending number of the account sequence.
        /// </summary>
        [Alias("SeqEnd")]
        public int? SequenceEnd { get; set; }

        /// <summary>
        /// The last used number of the account sequence.
        /// </summary>
        public int? LastUsed { get; set; }

        /// <summary>
        /// Prefix of the account sequence.
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// Suffix of the account sequence.
        /// </summary>
        public string Suffix { get; set; }

        /// <summary>
        /// Number of digits of the account sequence.
        /// </summary>
        public int? NumberOfDigits { get; set; }
    }
}
