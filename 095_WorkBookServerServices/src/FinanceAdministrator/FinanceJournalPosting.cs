/*
 * Plain data holder with no behaviour: one row of a finance journal listing, with the account,
 * debit, credit and currency amounts, posting and voucher dates, and the names of the customer,
 * employee, job, project and organisation units the posting belongs to.
 */
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// One posting of a finance journal as the journal's grid and report show it (the client's FinanceJournalPosting,
    /// key Id): built in memory by GeneralLedgerDomainService.GetFinanceJournalPostings from dbo.FinPostingQryDim rows,
    /// numbered from 1.
    /// </summary>
    public class FinanceJournalPosting
    {
        public string AccDesc { get; set; }
        public string AccNo { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// AmountCr and AmountDb may be null, while Amount and AmountCurr always carry a value.
        /// </summary>
        public decimal? AmountCr { get; set; }
        public decimal AmountCurr { get; set; }
        public decimal? AmountDb { get; set; }
        public string CountryName { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencyName { get; set; }
        public string CustName { get; set; }
        public string DepName { get; set; }
        public string DivisionName { get; set; }
        public string EmpDepName { get; set; }
        public string EmpName { get; set; }
        /// <summary>
        /// Id is the only member marked as key, so it alone identifies a row to the client. Rows of
        /// one result must therefore have distinct Ids even when every other column repeats.
        /// </summary>
        [Key]
        public int Id { get; set; }
        public string JobCustRespEmp { get; set; }
        public int? JobID { get; set; }
        public string JobName { get; set; }
        public string JobRespEmp { get; set; }
        public string JobTypeName { get; set; }
        public int JournNo { get; set; }
        public string PlatformName { get; set; }
        public System.DateTime PostDate { get; set; }
        public string Product { get; set; }
        public int? ProjectId { get; set; }
        public string ProjectName { get; set; }
        public string QualityLevel { get; set; }
        public string RefTypeDescr { get; set; }
        public string RegionName { get; set; }
        public string TeamName { get; set; }
        public string Txt { get; set; }
        public System.DateTime VouchDate { get; set; }
        public string VouchNo { get; set; }
    }
}
