using System;
using System.Collections.Generic;
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FinanceYears;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Jobs.DataAccess.InterCompanySettlement
{
    /// <summary>
    /// The time registration query of the settlement (the piece of the partial class the first commit lacks): the time that
    /// employees of another company (the vendor, Resource.CompanyId) registered up to the post date on the company's jobs, in the
    /// company's finance periods covering each entry's post date. With fromExcludedPeriods false it sums hours and
    /// inter-company sale (TimeReg.ICSale) per finance period, job and vendor over the periods finPeriodIds names; with true
    /// per job and vendor over the other periods.
    /// </summary>
    public partial class InterCompanySettlementDbContext
    {
        private SqlExpression<TimeRegDTO> GetTimeRegDataSql(int companyId, DateTime postDate, int? vendorCompanyId, int? jobId, IEnumerable<int> finPeriodIds, bool fromExcludedPeriods = false)
        {
            var date = postDate.Date;
            var periodIds = finPeriodIds.ToList();

            var sql = _dbConnector.Db.From<TimeRegDTO>()
                .Join<TimeRegDTO, Job>((t, j) => t.JobId == j.Id)
                .Join<TimeRegDTO, Resource>((t, r) => t.ResourceId == r.Id)
                .Join<TimeRegDTO, FinancePeriod>((t, p) => p.CompanyId == companyId && p.StartDate <= t.PostDate && p.EndDate >= t.PostDate)
                .Where<Job>(j => j.CompanyId == companyId)
                .Where<Resource>(r => r.CompanyId != null && r.CompanyId != companyId)
                .Where(t => t.PostDate <= date);

            if (vendorCompanyId.HasValue)
            {
                sql.Where<Resource>(r => r.CompanyId == vendorCompanyId.Value);
            }

            if (jobId.HasValue)
            {
                sql.Where(t => t.JobId == jobId.Value);
            }

            if (fromExcludedPeriods)
            {
                sql.Where<FinancePeriod>(p => !Sql.In(p.Id, periodIds))
                    .GroupBy<TimeRegDTO, Resource>((t, r) => new { t.JobId, r.CompanyId })
                    .Select<TimeRegDTO, Resource>((t, r) => new { t.JobId, VendorCompanyId = r.CompanyId, Hours = Sql.Sum(t.Hours), Amount = Sql.Sum(t.ICSale) });
            }
            else
            {
                sql.Where<FinancePeriod>(p => Sql.In(p.Id, periodIds))
                    .GroupBy<TimeRegDTO, Resource, FinancePeriod>((t, r, p) => new { p.Id, t.JobId, r.CompanyId })
                    .Select<TimeRegDTO, Resource, FinancePeriod>((t, r, p) => new { FinPeriodId = p.Id, t.JobId, VendorCompanyId = r.CompanyId, Hours = Sql.Sum(t.Hours), Amount = Sql.Sum(t.ICSale) });
            }

            return sql;
        }
    }
}
