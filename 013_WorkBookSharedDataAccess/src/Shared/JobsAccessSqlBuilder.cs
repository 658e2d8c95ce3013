using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Background;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.DataAccess.Shared
{
    /// <summary>
    /// Builds one job query at a time: callers add access joins, then Build hands the query over
    /// and starts a fresh one for the next use.
    /// </summary>
    public class JobsAccessSqlBuilder : IJobsAccessSqlBuilder
    {
        /// <summary>
        /// Lazy so the database connection is only asked for a query when one is first used after a
        /// reset.
        /// </summary>
        private System.Lazy<SqlExpression<Job>> _sqlExpression;
        private IDbConnector _dbConnector;

        public JobsAccessSqlBuilder(IDbConnector dbConnector)
        {
            _dbConnector = dbConnector;
            ResetSqlExpression();
        }

        public IJobsAccessSqlBuilder WithAlwaysLoadedTabels(IList<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, int? resourceId, JobAccessLoadingType loadType)
        {
            var query = _sqlExpression.Value;
            if (alwaysLoadedTabels != null && alwaysLoadedTabels.Count > 0)
            {
                // Duplicate entries are dropped so the same table is never joined twice, which
                // would repeat rows or clash on table names.
                alwaysLoadedTabels = alwaysLoadedTabels.Distinct().ToList();
                foreach (var tabel in alwaysLoadedTabels)
                {
                    switch (tabel)
                    {
                        case JobAccessAlwaysJoinTabel.ContactUserJobAccess:
                            // Any non-zero loading type widens the join to all access rows; only
                            // zero restricts it to the given resource.
                            JobSqlExpressionJoinContactUserAccess(query, resourceId, loadType > 0);
                            break;
                        case JobAccessAlwaysJoinTabel.EmployeeCompany:
                            JobSqlExpressionJoinEmployeeCompany(query, resourceId, loadType > 0);
                            break;
                        case JobAccessAlwaysJoinTabel.JobTeam:
                            query.Join<Job, JobTeam>((x, y) => x.Id == y.JobId);
                            // Here only AccessLimited filters by resource, unlike the other joins,
                            // which test for any value above zero.
                            if (loadType == JobAccessLoadingType.AccessLimited)
                                query.Where<JobTeam>((x) => x.ResourceId == resourceId);
                            break;
                        case JobAccessAlwaysJoinTabel.ResourceAccess:
                            JobSqlExpressionJoinResourceAccess(query, resourceId, loadType > 0);
                            break;
                    }
                }
            }
            return this;
        }

        /// <summary>
        /// Employee access: an EmployeeCompany row for the job's company that allows job access and a customer access
        /// row (resaccess) for the job's customer, both of the same employee; an access type with a column of its own on
        /// EmployeeCompany asks for that column too. loadAllEmployeeAccess keeps only the always-loaded joins.
        /// </summary>
        public IJobsAccessSqlBuilder WithEmployeeJobAccessFilter(int? resourceId, int? resourceTypeId, int? accountType, bool? customerDisplay, CompanyEmployeeAccess accessType, bool fullJobAccessLimitToTeamMembers, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels = null, bool loadAllEmployeeAccess = false)
        {
            if (loadAllEmployeeAccess)
                return this;

            var query = _sqlExpression.Value;
            var loadAllAccess = !resourceId.HasValue;
            if (alwaysLoadedTabels == null || !alwaysLoadedTabels.Contains(JobAccessAlwaysJoinTabel.EmployeeCompany))
                JobSqlExpressionJoinEmployeeCompany(query, resourceId, loadAllAccess);
            if (alwaysLoadedTabels == null || !alwaysLoadedTabels.Contains(JobAccessAlwaysJoinTabel.ResourceAccess))
                JobSqlExpressionJoinResourceAccess(query, resourceId, loadAllAccess);

            query.Where<EmployeeCompany, ResourceAccessDTO>((ec, ra) => ec.EmployeeId == ra.ResourceId && ec.AllowJobAccess == true);
            if (!loadAllAccess)
                query.Where<EmployeeCompany>(ec => ec.EmployeeId == resourceId);
            if (customerDisplay.HasValue)
                query.Where<ResourceAccessDTO>(ra => ra.Display == customerDisplay.Value);
            if (EmployeeAccessColumns.TryGetValue(accessType, out var column))
                query.Where(column);

            // Full job access through the company roles is limited to the jobs whose team holds the employee.
            if (fullJobAccessLimitToTeamMembers && resourceId.HasValue)
            {
                if (alwaysLoadedTabels == null || !alwaysLoadedTabels.Contains(JobAccessAlwaysJoinTabel.JobTeam))
                    query.Join<Job, JobTeam>((x, y) => x.Id == y.JobId);
                query.Where<JobTeam>(x => x.ResourceId == resourceId);
            }
            return this;
        }

        /// <summary>
        /// The EmployeeCompany flag that an access type asks for (the columns JobAccessCheckRequest names).
        /// </summary>
        private static readonly Dictionary<CompanyEmployeeAccess, System.Linq.Expressions.Expression<System.Func<EmployeeCompany, bool>>> EmployeeAccessColumns = new()
        {
            { CompanyEmployeeAccess.Time, ec => ec.AllowTime == true },
            { CompanyEmployeeAccess.Material, ec => ec.AllowMaterial == true },
            { CompanyEmployeeAccess.Mileage, ec => ec.AllowMileage == true },
            { CompanyEmployeeAccess.Expense, ec => ec.AllowExpense == true },
            { CompanyEmployeeAccess.Subsistence, ec => ec.AllowSubsistence == true },
            { CompanyEmployeeAccess.VoucherRegistration, ec => ec.AllowVoucherRegistration == true },
            { CompanyEmployeeAccess.PipelineAccess, ec => ec.AllowPipelineAccess == true },
            { CompanyEmployeeAccess.JobCreate, ec => ec.AllowJobCreate == true },
            { CompanyEmployeeAccess.FinancialData, ec => ec.AllowFinance == true },
            { CompanyEmployeeAccess.JobStatus0, ec => ec.AllowJobStatus0 == true },
            { CompanyEmployeeAccess.JobStatus1, ec => ec.AllowJobStatus1 == true },
            { CompanyEmployeeAccess.JobStatus2, ec => ec.AllowJobStatus2 == true },
            { CompanyEmployeeAccess.JobStatus3, ec => ec.AllowJobStatus3 == true },
            { CompanyEmployeeAccess.JobStatus4, ec => ec.AllowJobStatus4 == true },
            { CompanyEmployeeAccess.JobStatus5, ec => ec.AllowJobStatus5 == true },
        };

        /// <summary>
        /// Portal users: the jobs of their ContactUserJobAccess rows (every user's rows for load types above zero), in
        /// the allowed statuses.
        /// </summary>
        public IJobsAccessSqlBuilder WithPortalUserAccessFilter(int? resourceId, List<JobAccessAlwaysJoinTabel> alwaysLoadedTabels, JobAccessLoadingType loadType, List<int> allowedStatuses)
        {
            var query = _sqlExpression.Value;
            if (alwaysLoadedTabels == null || !alwaysLoadedTabels.Contains(JobAccessAlwaysJoinTabel.ContactUserJobAccess))
                JobSqlExpressionJoinContactUserAccess(query, resourceId, loadType > 0);
            query.Where(x => Sql.In(x.StatusId, allowedStatuses));
            return this;
        }

        /// <summary>
        /// A job flagged AdminOnly is seen by administrators (account types up to Administrator) only; load types above
        /// Current list other resources' access, whose account type is not known here, and keep every job.
        /// </summary>
        public IJobsAccessSqlBuilder WithLoadType(JobAccessLoadingType loadType, int? accountType)
        {
            if (loadType <= JobAccessLoadingType.Current && (!accountType.HasValue || accountType.Value > (int)UserAccountType.Administrator))
                _sqlExpression.Value.Where(x => x.AdminOnly == false);
            return this;
        }

        /// <summary>
        /// The returned query is detached from the builder, so later calls to
        /// WithAlwaysLoadedTabels start again from the base joins.
        /// </summary>
        public SqlExpression<Job> Build()
        {
            var query = _sqlExpression.Value;
            ResetSqlExpression();
            return query;
        }

        private void ResetSqlExpression()
        {
            _sqlExpression = new System.Lazy<SqlExpression<Job>>(() =>
            {
                return CreateCleanSqlExpression();
            });
        }

        private SqlExpression<Job> CreateCleanSqlExpression()
        {
            var query = _dbConnector.Db.From<Job>();
            // Field names are prefixed with the table name because several joined tables share
            // column names such as Id and ResourceId.
            query.PrefixFieldWithTableName = true;
            query.Join<Company>((job, company) => job.CompanyId == company.Id);
            query.Join<CustomerProject>((jobSimpleFilter, customerFilter) => jobSimpleFilter.ProjectId == customerFilter.Id);
            // The customer is reached through the project, so this join must follow the
            // CustomerProject join.
            query.Join<CustomerProject, Customer>((projFilter, custFilter) => projFilter.ResourceId == custFilter.Id);
            return query;
        }

        /// <summary>
        /// Needs the CustomerProject join from the base query to be present, since the condition
        /// reads its ResourceId.
        /// </summary>
        private void JobSqlExpressionJoinResourceAccess(SqlExpression<Job> query, int? resourceId, bool loadAllEmployeeAccess)
        {
            System.Linq.Expressions.Expression<System.Func<CustomerProject, ResourceAccessDTO, bool>> expression;
            if (loadAllEmployeeAccess)
            {
                //Includes all access granted to the company the project linked company belongs to
                expression = (cp, ra) => ra.CustomerId == cp.ResourceId;
            }
            else
            {
                //Includes all access granted to the current user where the project link company belongs to
                expression = (cp, ra) => ra.CustomerId == cp.ResourceId && ra.ResourceId == resourceId;
            }

            query.Join<CustomerProject, ResourceAccessDTO>(expression);
        }

        private void JobSqlExpressionJoinEmployeeCompany(SqlExpression<Job> query, int? resourceId, bool loadAllAccess)
        {
            System.Linq.Expressions.Expression<System.Func<Job, EmployeeCompany, bool>> expression;
            if (loadAllAccess)
            {
                //All companies the job company is linked to
                expression = (j, ec) => ec.CompanyId == j.CompanyId;
            }
            else
            {
                //With access to job linked company where resource is active employee
                expression = (j, ec) => ec.CompanyId == j.CompanyId && ec.EmployeeId == resourceId;
            }

            query.Join<Job, EmployeeCompany>(expression);
        }

        private void JobSqlExpressionJoinContactUserAccess(SqlExpression<Job> query, int? resourceId, bool loadAllAccess)
        {
            System.Linq.Expressions.Expression<System.Func<Job, ContactUserJobAccess, bool>> expression;
            if (loadAllAccess)
            {
                //All access to employee 
                expression = (job, access) => job.Id == access.JobId;
            }
            else
            {
                // restricted employee access
                expression = (job, access) => job.Id == access.JobId && access.ResourceId == resourceId;
            }

            query.Join<Job, ContactUserJobAccess>(expression);
        }

    }
}
