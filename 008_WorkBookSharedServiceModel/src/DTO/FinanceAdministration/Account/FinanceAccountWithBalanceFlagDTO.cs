/*
 * Shapes a finance account for API output with its number, description and optional line number. A
 * HasBalance flag is computed from a posting-day account id that is hidden from serialization.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [DatabaseTable(false)]
    public class FinanceAccountWithBalanceFlagDTO
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the finance account.")]
        public int Id { get; set; }

        [ApiMember(Name = "AccountNumber", DataType = "string", IsRequired = true, Description = "The number of the associated account.")]
        public string AccountNumber { get; set; }

        [ApiMember(Name = "AccountDescription", DataType = "string", IsRequired = true, Description = "The description of the associated account.")]
        public string AccountDescription { get; set; }

        [ApiMember(Name = "LineNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "The number of the associated line.")]
        public int? LineNumber { get; set; }

        /// <summary>
        /// [Ignore] stops OrmLite from mapping this computed property to a column. Its value comes
        /// only from PostingDayAccountId: 57 gives true, and null gives false.
        /// </summary>
        [Ignore]
        [ApiMember(Name = "HasBalance", DataType = "string", IsRequired = true, Description = "Indicates whether the account balance is different from 0.")]
        public bool HasBalance
        {
            get
            {
                return this.PostingDayAccountId.HasValue;
            }
        }

        /// <summary>
        /// [IgnoreDataMember] leaves this id out of serialized output, so callers see only the
        /// HasBalance flag derived from it.
        /// </summary>
        [IgnoreDataMember]
        public int? PostingDayAccountId { get; set; }
}
}
