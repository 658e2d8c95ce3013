/*
 * Serves pipeline forecast reports and the dimension lists used to filter them, through a RIA
 * Services domain service over a LINQ to SQL data context. The report queries pass the signed-in
 * user's id (`CurrentUser.UserID`) and the optional company to data context routines. They copy
 * each returned row into a transfer object and hand back an in-memory list wrapped as
 * `IQueryable`, so later client query operators run on the list rather than in SQL.
 * `GetPipelineForecastPipelineDetails` only executes its routine and returns nothing, while
 * `GetPipelineForecastPipelineDetailsTmp` exposes a table query directly.
 * `DimensionDetailComparer` defines equality on the same `DimNum`/`DimDtlId` key that
 * `GetDimensionValues` uses to drop duplicates.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Data;
using System.Data.Linq;
using System.ServiceModel.DomainServices;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server;
using DevExpress.XtraReports.UI;
// using DevExpress.Printing.Core.Native; (namespace held by no part)
using System.Linq.Expressions;
#endregion

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    /// <summary>
    /// Only authenticated callers in the Employee role can reach these operations, and
    /// `EnableClientAccess` is what exposes them to RIA clients.
    /// </summary>
    [EnableClientAccess()]
    [RequiresAuthentication()]
    [RequiresRole("Employee")]
    public class PipelineSummaryForecastDomainService : WorkBookDomainService<PipelineSummaryForecastDataClassesDataContext>
    {
        public IQueryable<SummaryForecast> GetSummaryForecast(int? compId)
        {
            // A null `compId` is passed through unchanged, and the literal 1 is the same on every
            // call.
            var result = from pme in DataContext.GetPipelineChartTotalExpectedRevenue(CurrentUser.UserID, compId, 1)
                         select new { TypeId = pme.TypeId, Caption = pme.Caption, Value = pme.Value };

            IQueryable<SummaryForecast> resList;
            var forecastList = new List<SummaryForecast>();

            // Enumerating runs the data context call, and every row becomes one `SummaryForecast`.
            // An empty result yields an empty queryable.
            foreach (var r in result)
            {
                SummaryForecast sf = new SummaryForecast()
                {
                    TypeId = r.TypeId,
                    Caption = r.Caption,
                    Value = r.Value
                };

                forecastList.Add(sf);
            }

            resList = forecastList.AsQueryable();
            return resList;
        }

        public IQueryable<PipelineForecastJobDetailData> GetPipelineForecastJobDetailData(int? uid, int? compId, DateTime? startPoint, int? dimNum , int? dimDtlId)
        {
            var jResult = from pjd in DataContext.PipelineForecastJobDetails(CurrentUser.UserID, compId, startPoint, false, dimNum ,dimDtlId)
                          select new { pjd };

            var pjdList = new List<PipelineForecastJobDetailData>();
            // The counter gives each row a 1-based `Id` in the order the routine returns rows,
            // before sorting.
            int id = 1;

            foreach (var j in jResult)
            {
                PipelineForecastJobDetailData pjdData = new PipelineForecastJobDetailData()
                {
                    Id = id,
                    JobStatusDescription = j.pjd.JobStatusDescription,
                    Jobname = j.pjd.Jobname,
                    CompInital = j.pjd.CompInital,
                    JobEndDate = j.pjd.JobEndDate,
                    JobStartDate = j.pjd.JobStartDate,
                    Month1 = j.pjd.Month1,
                    Month2 = j.pjd.Month2,
                    Month3 = j.pjd.Month3,
                    Month4 = j.pjd.Month4,
                    Month5 = j.pjd.Month5,
                    Month6 = j.pjd.Month6,
                    Month7 = j.pjd.Month7,
                    Month8 = j.pjd.Month8,
                    Month9 = j.pjd.Month9,
                    Month10 = j.pjd.Month10,
                    Month11 = j.pjd.Month11,
                    Month12 = j.pjd.Month12,
                    CustName = j.pjd.CustName,
                    PriceAmount = j.pjd.PriceAmount,
                    ProjectManagerName = j.pjd.ProjectManagerName,
                    RestAmount = j.pjd.RestAmount,
                    RestAmountPerDay = j.pjd.RestAmountPerDay,
                    TalratorAmount = j.pjd.TalratorAmount,
                    JobId = j.pjd.JobId.ToString(),
                    JobstatusId = j.pjd.JobstatusId
                };

                // Rows are numbered before the sort, so the ids follow the original order. For
                // example, rows with `CompInital` "B" then "A" get ids 1 and 2 and come back as
                // A(2), B(1).
                pjdList.Add(pjdData);

                id++;
            }

            // `OrderBy` is stable, so rows with the same `CompInital` keep the routine's order.
            return pjdList.OrderBy(item => item.CompInital).AsQueryable<PipelineForecastJobDetailData>();
        }

        public IQueryable<PipelineForecastPipelineDetailsTmp> GetPipelineForecastPipelineDetailsTmp()
        {
            // The table query is returned without materializing, so any filters the client adds
            // are translated into SQL.
            return this.DataContext.PipelineForecastPipelineDetailsTmps;
        }

        /// <summary>
        /// As an Invoke operation this is called directly by the client and sends back no data.
        /// </summary>
        [Invoke]
        public void GetPipelineForecastPipelineDetails(int? userId, int? companyId, DateTime? startPoint, int? dimNum, int? dimDtlId)
        {
            this.DataContext.PipelineForecastPipelineDetails(CurrentUser.UserID, companyId, startPoint, true, dimNum, dimDtlId);
        }

        public IQueryable<Dimension> GetDimensions()
        {
            // The join returns a dimension once for every `DimensionStructures` row that matches
            // it. A row is kept only if the dimension is active, is enabled for pipeline or job,
            // and its structure allows pipeline budget or optional job.
            var result = from d in DataContext.Dimensions
                         join ds in DataContext.DimensionStructures on d.DimNum equals ds.DimNum
                         where d.IsActive && (d.PipelineEnable || d.JobEnable) && (ds.EnablePipelineBudget || ds.JobIsOptional)
                         select d;

            return result.AsQueryable().OrderBy(x => x.DimName);
        }

        public IQueryable<DimensionDetailNameListWithKey> GetDimensionValues(int? dimNum, int? compId)
        {
            List<DimensionDetailNameListWithKey> DimDetails;

            // With a company, rows qualify if they belong to that company or have no company (null
            // `CompId`). A null `IsActive` counts as inactive.
            if (compId != null)
            {
                var list = DataContext.DimensionDetailNameListWithKeys.Where(x => (x.IsActive ?? false) && x.DimNum == dimNum && (x.CompId == compId || x.CompId == null)).ToList();
                DimDetails = list;
            }
            else
            {
                // Without a company, rows from all companies are read, and only the first row for
                // each (`DimNum`, `DimDtlId`) pair is kept. For example, (5, 10, company 1)
                // followed by (5, 10, company 2) keeps just the first.
                var list = DataContext.DimensionDetailNameListWithKeys.Where(x => (x.IsActive ?? false) && x.DimNum == dimNum).ToList();

                DimDetails = new List<DimensionDetailNameListWithKey>();

                foreach (var item in list)
                {
                    if (DimDetails.Where(x => x.DimNum == item.DimNum && x.DimDtlId == item.DimDtlId).FirstOrDefault() == null)
                    {
                        DimDetails.Add(item);
                    }
                }
            }

            // Both branches finish sorted by `DimDtlName`.
            return DimDetails.AsQueryable().OrderBy(x => x.DimDtlName);
        }
    }

    /// <summary>
    /// Treats two details as equal when `DimNum` and `DimDtlId` match, whatever their names or
    /// companies.
    /// </summary>
    internal class DimensionDetailComparer : IEqualityComparer<DimensionDetailNameListWithKey>
    {
        #region IEqualityComparer<DimensionDetailNameListWithKey> Members

        public bool Equals(DimensionDetailNameListWithKey x, DimensionDetailNameListWithKey y)
        {
            // The same reference, including both being null, is equal.
            if (Object.ReferenceEquals(x, y))
            {
                return true;
            }

            // If one is null, but not both, return false.
            if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
            {
                return false;
            }

            // Check whether the dimension keys are equal.
            return x.DimNum == y.DimNum && x.DimDtlId == y.DimDtlId;
        }

        /// <summary>
        /// Equal keys always give equal hashes. A null item hashes to 0. For int keys `DimNum` 3
        /// and `DimDtlId` 5, the hash is 3 ^ 5 = 6.
        /// </summary>
        public int GetHashCode(DimensionDetailNameListWithKey dimDtl)
        {
            // If it's null...
            if (Object.ReferenceEquals(dimDtl, null))
            {
                return 0;
            }

            //Get the Dim number  hashcode...
            int dimNumHash = dimDtl.DimNum.GetHashCode();

            //Get the detail id hashcode..
            int dimDtlIdHash = dimDtl.DimDtlId.GetHashCode();

            //Calculate the hashcode....
            return dimNumHash ^ dimDtlIdHash;
        }
        #endregion
    }

}
