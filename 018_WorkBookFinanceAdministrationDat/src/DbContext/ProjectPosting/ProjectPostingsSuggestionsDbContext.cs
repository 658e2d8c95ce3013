/*
 * Reads intercompany settlement data through OrmLite, using the connection from the injected
 * IDbConnector. Two methods query JobInterCompanySettlement for distinct job ids: one takes a
 * company's rows up to a date where either journal number is 0, the other keeps those of the given
 * jobs that have a row where either journal number is non-zero. The third builds raw SQL that
 * unions two posting tables, drops zero amounts and sums the rest per job, date and invoice
 * attributes. The methods share only the connector and need no call order.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.BusinessModel.AccountingDefaults;
using WorkBook.FinanceAdministration.DataAccess.Models.AccountingPeriods;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ProjectPosting;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.FinanceAdministration.DataAccess.DbContext.ProjectPosting
{
    /// <summary>
    /// Keeps only the connector; every query is built fresh on each call.
    /// </summary>
    public class ProjectPostingsSuggestionsDbContext : IProjectPostingsSuggestionsDbContext
    {
        private readonly IDbConnector _dbConnector;

        public ProjectPostingsSuggestionsDbContext(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
        }

        /// <summary>
        /// The date cutoff is inclusive, so a row posted exactly on date counts. A row with owner
        /// journal 7 and vendor journal 0 still qualifies, because one side at 0 is enough; only
        /// rows with both journal numbers set are left out.
        /// </summary>
        public async Task<HashSet<int>> LoadUnpostedIntercompanySettlementJobs(int companyId, System.DateTime date)
        {
            var sqlJobsQuery = _dbConnector.Db.From<JobInterCompanySettlement>()
                .Where(jics =>
                    jics.OwnerCompanyId == companyId &&
                    jics.PostDate <= date &&
                    (jics.OwnerJournalNumber==0 || jics.VendorJournalNumber==0))
                .Select(jics => jics.JobId);

            // ColumnDistinctAsync collects the JobId column into a HashSet, so a job with several
            // matching rows appears once.
            return await _dbConnector.Db.ColumnDistinctAsync<int>(sqlJobsQuery);
        }

        public async Task<HashSet<int>> LoadJobsWithPostedIntercompanySettlments(IReadOnlyCollection<int> jobIds)
        {
            // An empty input returns a new empty set without querying the database.
            if (!jobIds.Any())
            {
                return new HashSet<int>();
            }

            // There is no company or date filter here; only the given jobs are checked. A row with
            // owner journal 7 and vendor journal 0 matches this query and the one above, so one
            // job can be in both result sets.
            var sqlJobsQuery = _dbConnector.Db.From<JobInterCompanySettlement>()
                .WBIn(x => x.JobId, jobIds)
                .Where(jics => jics.OwnerJournalNumber !=0 || jics.VendorJournalNumber!=0)
                .Select(j => j.JobId);
            
            var jobIdsWithPostedIntercompanySettlements = await _dbConnector.Db.ColumnDistinctAsync<int>(sqlJobsQuery);

            return jobIdsWithPostedIntercompanySettlements;
        }
        
        public async Task<IList<InterCompanyAllVisualization>> LoadIntercompanySettlement(int companyId,
            System.DateTime date)
        {
            // The table names append _JIS to the model's constants; a const interpolated string
            // compiles only while those constants are const strings.
            const string jobPostings = $"{VisualizationProjectPostingModel.JobPostings}_JIS";
            const string jobAllPostings = $"{VisualizationProjectPostingModel.JobAllPostings}_JIS";

            // Column names come from nameof, so renaming a model property renames the column in
            // this SQL, and the table must have a column of that name. RefType and RefSubType are
            // written in as integer constants, so every row is tagged as a job intercompany entry.
            var selectAllPostings = "SELECT " +
                                    $" {nameof(VisualizationProjectPostingModel.CompanyId)}," +
                                    $" {nameof(VisualizationProjectPostingModel.JobId)}," +
                                    $" {nameof(VisualizationProjectPostingModel.OwnerCompanyId)}," +
                                    $" {nameof(VisualizationProjectPostingModel.AccountJournalId)}," +
                                    $" {nameof(VisualizationProjectPostingModel.PostingDate)}," +
                                    $" {(int) RefType.Job} AS {nameof(VisualizationProjectPostingModel.RefType)}," +
                                    $" {(int) WranglerAccountingRefSubType.InterCompany} AS {nameof(VisualizationProjectPostingModel.RefSubType)}," +
                                    $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceOwnerCompanyName)}," +
                                    $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceNumber)}," +
                                    $" {nameof(VisualizationProjectPostingModel.OriginalCurreny)}," +
                                    $" {nameof(VisualizationProjectPostingModel.OriginalCurrencyRate)}," +
                                    $" {nameof(VisualizationProjectPostingModel.InterimAccountId)}," +
                                    $" {nameof(VisualizationProjectPostingModel.Amount)}" +
                                    $" FROM {jobPostings}";

            // Projects the same 13 columns in the same order as the query above, which UNION needs
            // because it lines the two sources up by position; this one reads the other table.
            var sqlNoJobPostings = "SELECT " +
                                   $" {nameof(VisualizationProjectPostingModel.CompanyId)}," +
                                   $" {nameof(VisualizationProjectPostingModel.JobId)}," +
                                   $" {nameof(VisualizationProjectPostingModel.OwnerCompanyId)}," +
                                   $" {nameof(VisualizationProjectPostingModel.AccountJournalId)}," +
                                   $" {nameof(VisualizationProjectPostingModel.PostingDate)}," +
                                   $" {(int) RefType.Job} AS {nameof(VisualizationProjectPostingModel.RefType)}," +
                                   $" {(int) WranglerAccountingRefSubType.InterCompany} AS {nameof(VisualizationProjectPostingModel.RefSubType)}," +
                                   $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceOwnerCompanyName)}," +
                                   $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceNumber)}," +
                                   $" {nameof(VisualizationProjectPostingModel.OriginalCurreny)}," +
                                   $" {nameof(VisualizationProjectPostingModel.OriginalCurrencyRate)}," +

                                   $" {nameof(VisualizationProjectPostingModel.InterimAccountId)}," +
                                   $" {nameof(VisualizationProjectPostingModel.Amount)}" +
                                   
                                   $" FROM {jobAllPostings}";
            
            // Zero amounts are dropped from each source before the UNION. UNION, not UNION ALL,
            // removes rows identical in all 13 columns, so an identical row of amount 100 in both
            // tables adds 100, not 200. AccountJournalId and InterimAccountId are in neither the
            // output nor the GROUP BY, so rows differing only in those are summed together:
            // amounts 40 and 60 give one row of 100.
            var sql = "SELECT " +
                      $" {nameof(VisualizationProjectPostingModel.CompanyId)}," +
                      $" {nameof(VisualizationProjectPostingModel.JobId)}," +
                      $" {nameof(VisualizationProjectPostingModel.PostingDate)}," +
                      $" {nameof(VisualizationProjectPostingModel.RefType)}," +
                      $" {nameof(VisualizationProjectPostingModel.RefSubType)}," +
                      $" {nameof(VisualizationProjectPostingModel.OwnerCompanyId)}," +
                      $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceOwnerCompanyName)}," +
                      $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceNumber)}," +
                      $" {nameof(VisualizationProjectPostingModel.OriginalCurreny)}," +
                      $" {nameof(VisualizationProjectPostingModel.OriginalCurrencyRate)}," +
                      $" SUM({nameof(VisualizationProjectPostingModel.Amount)}) AS {nameof(VisualizationProjectPostingModel.Amount)}" +

                      $" FROM (SELECT * FROM ({sqlNoJobPostings}) as Allpo WHERE Allpo.Amount <> 0 UNION (SELECT * FROM ({selectAllPostings}) as Alp WHERE Alp.Amount <> 0)) as Posting_diff" +

                      $" GROUP BY " +
                      $" {nameof(VisualizationProjectPostingModel.CompanyId)}," +
                      $" {nameof(VisualizationProjectPostingModel.JobId)}," +
                      $" {nameof(VisualizationProjectPostingModel.PostingDate)}," +
                      $" {nameof(VisualizationProjectPostingModel.RefType)}," +
                      $" {nameof(VisualizationProjectPostingModel.RefSubType)}," +
                      $" {nameof(VisualizationProjectPostingModel.OwnerCompanyId)}," +
                      $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceOwnerCompanyName)}," +
                      $" {nameof(VisualizationProjectPostingModel.CreditorInvoiceNumber)}," +
                      $" {nameof(VisualizationProjectPostingModel.OriginalCurreny)}," +
                      $" {nameof(VisualizationProjectPostingModel.OriginalCurrencyRate)}";

            // OrmLite maps result columns onto InterCompanyAllVisualization by name, so the
            // aliases above must match its property names.
            return await _dbConnector.Db.SelectAsync<InterCompanyAllVisualization>(sql);
        }
    }
}
