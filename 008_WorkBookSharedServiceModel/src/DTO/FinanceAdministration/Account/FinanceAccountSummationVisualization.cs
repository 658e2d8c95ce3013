/*
 * Maps rows of FinAccTypeSumRefList. Each row ties a summation account to a posting account within
 * a company and carries the posting account's type, number, description and line number, plus the
 * summation's from–to line range.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [Alias("FinAccTypeSumRefList")]
    public class FinanceAccountSummationVisualization
    {
        [Alias("CompId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Both this id and PostingAccountId carry [PrimaryKey], so neither id alone marks the row.
        /// </summary>
        [PrimaryKey]
        [Alias("SumAccId")]
        public int SummationAccountId { get; set; }

        [PrimaryKey]
        [Alias("PostAccId")]
        public int PostingAccountId { get; set; }

        [Alias("PostAccType")]
        public int PostingAccountType { get; set; }

        [Alias("PostAccNo")]
        public string PostingtAccountNumber { get; set; }

        [Alias("PostAccDesc")]
        public string PostingAccountDescription { get; set; }

        [Alias("PostLineNum")]
        public int? PostingLineNumber { get; set; }

        [Alias("SumLineNumFrom")]
        public int? SummationLineNumberFrom { get; set; }

        [Alias("SumLineNumTo")]
        public int? SummationLineNumberTo { get; set; }
    }
}
