/*
 * Serves pipeline forecast data to authenticated employees through a RIA Services domain service
 * built on a LINQ to SQL data context, and defines a column-mapped row type for the forecast
 * summary result. The estimate listing calls PipelineForecastSummary on the data context with the
 * current user's id and the caller's filters, then hands back the Pipeline12MonthEstimates table
 * as a deferred, ordered query. The per-estimate detail method runs its join at once, copies each
 * top-level row into a PipelineMonthEstimateData, numbers the rows in SortOrder, and returns them
 * re-sorted by DataType as an in-memory queryable. Stage colours are returned straight from their
 * table with no filtering.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data;
using System.Collections.Generic;

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
    public partial class PipelineForecastSummaryResult
    {
        #region Properties
        /// <summary>
        /// Holds one row of a forecast summary result. LINQ to SQL creates each instance through
        /// this parameterless constructor and then fills the private fields named by each
        /// property's Storage setting.
        /// </summary>
        public PipelineForecastSummaryResult()
        {
        }
        /// <summary>
        /// Id and JobId are the only non-nullable value columns, marked NOT NULL. Every other
        /// column is nullable, so a row where Id or JobId comes back as SQL NULL cannot be
        /// materialized into this type.
        /// </summary>
        private int _Id;
        
        private System.Nullable<int> _JobstatusId;
        
        private string _JobStatusDescription;
        
        private System.Nullable<int> _CompId;
        
        private string _CompInital;
        
        private System.Nullable<int> _CustId;
        
        private string _CustName;
        
        private int _JobId;
        
        private string _Jobname;

        private System.Nullable<int> _ProjectmanagerId;
        
        private string _ProjectManagerName;
        
        private System.Nullable<System.DateTime> _JobStartDate;
        
        private System.Nullable<System.DateTime> _JobEndDate;
        
        /// <summary>
        /// PriceAmount, TalratorAmount, RestAmount and RestAmountPerDay are Money columns mapped to
        /// nullable decimal, so a database NULL stays null here rather than turning into zero.
        /// </summary>
        private System.Nullable<decimal> _PriceAmount;
        
        private System.Nullable<decimal> _TalratorAmount;
        
        private System.Nullable<decimal> _RestAmount;
        
        private System.Nullable<decimal> _RestAmountPerDay;
        
        private System.Nullable<System.DateTime> _MonthStart;
        
        private System.Nullable<System.DateTime> _MonthEnd;
        
        /// <summary>
        /// Month1 through Month12 are twelve separate nullable Money columns rather than a
        /// collection, so code reading them has to handle a null value for each month on its own.
        /// </summary>
        private System.Nullable<decimal> _Month1;
        
        private System.Nullable<decimal> _Month2;
        
        private System.Nullable<decimal> _Month3;
        
        private System.Nullable<decimal> _Month4;
        
        private System.Nullable<decimal> _Month5;
        
        private System.Nullable<decimal> _Month6;
        
        private System.Nullable<decimal> _Month7;
        
        private System.Nullable<decimal> _Month8;
        
        private System.Nullable<decimal> _Month9;
        
        private System.Nullable<decimal> _Month10;
        
        private System.Nullable<decimal> _Month11;
        
        private System.Nullable<decimal> _Month12;
        
        private System.Nullable<decimal> _InoviceOnAccount;
        
        /// <summary>
        /// Storage points LINQ to SQL at the backing field, so values loaded from the database are
        /// written to the field directly and do not pass through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL")]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Assigns only when the value differs. The class raises no change notification, so
                // this pattern, repeated in every setter, simply stores the new value. For the
                // nullable properties, the lifted != treats two nulls as equal and treats null
                // against a value as different.
                if ((this._Id != value))
                {
                    this._Id = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobstatusId", DbType="Int")]
        public System.Nullable<int> JobstatusId
        {
            get
            {
                return this._JobstatusId;
            }
            set
            {
                if ((this._JobstatusId != value))
                {
                    this._JobstatusId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusDescription", DbType="NVarChar(250)")]
        public string JobStatusDescription
        {
            get
            {
                return this._JobStatusDescription;
            }
            set
            {
                if ((this._JobStatusDescription != value))
                {
                    this._JobStatusDescription = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInital", DbType="NVarChar(50)")]
        public string CompInital
        {
            get
            {
                return this._CompInital;
            }
            set
            {
                if ((this._CompInital != value))
                {
                    this._CompInital = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
        public System.Nullable<int> CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this._CustId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this._CustName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this._JobId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jobname", DbType="NVarChar(250)")]
        public string Jobname
        {
            get
            {
                return this._Jobname;
            }
            set
            {
                if ((this._Jobname != value))
                {
                    this._Jobname = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectmanagerId", DbType="Int")]
        public System.Nullable<int> ProjectmanagerId
        {
            get
            {
                return this._ProjectmanagerId;
            }
            set
            {
                if ((this._ProjectmanagerId != value))
                {
                    this._ProjectmanagerId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerName", DbType="NVarChar(250)")]
        public string ProjectManagerName
        {
            get
            {
                return this._ProjectManagerName;
            }
            set
            {
                if ((this._ProjectManagerName != value))
                {
                    this._ProjectManagerName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> JobStartDate
        {
            get
            {
                return this._JobStartDate;
            }
            set
            {
                if ((this._JobStartDate != value))
                {
                    this._JobStartDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                if ((this._JobEndDate != value))
                {
                    this._JobEndDate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceAmount", DbType="Money")]
        public System.Nullable<decimal> PriceAmount
        {
            get
            {
                return this._PriceAmount;
            }
            set
            {
                if ((this._PriceAmount != value))
                {
                    this._PriceAmount = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorAmount", DbType="Money")]
        public System.Nullable<decimal> TalratorAmount
        {
            get
            {
                return this._TalratorAmount;
            }
            set
            {
                if ((this._TalratorAmount != value))
                {
                    this._TalratorAmount = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestAmount", DbType="Money")]
        public System.Nullable<decimal> RestAmount
        {
            get
            {
                return this._RestAmount;
            }
            set
            {
                if ((this._RestAmount != value))
                {
                    this._RestAmount = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RestAmountPerDay", DbType="Money")]
        public System.Nullable<decimal> RestAmountPerDay
        {
            get
            {
                return this._RestAmountPerDay;
            }
            set
            {
                if ((this._RestAmountPerDay != value))
                {
                    this._RestAmountPerDay = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthStart", DbType="DateTime")]
        public System.Nullable<System.DateTime> MonthStart
        {
            get
            {
                return this._MonthStart;
            }
            set
            {
                if ((this._MonthStart != value))
                {
                    this._MonthStart = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthEnd", DbType="DateTime")]
        public System.Nullable<System.DateTime> MonthEnd
        {
            get
            {
                return this._MonthEnd;
            }
            set
            {
                if ((this._MonthEnd != value))
                {
                    this._MonthEnd = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month1", DbType="Money")]
        public System.Nullable<decimal> Month1
        {
            get
            {
                return this._Month1;
            }
            set
            {
                if ((this._Month1 != value))
                {
                    this._Month1 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month2", DbType="Money")]
        public System.Nullable<decimal> Month2
        {
            get
            {
                return this._Month2;
            }
            set
            {
                if ((this._Month2 != value))
                {
                    this._Month2 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month3", DbType="Money")]
        public System.Nullable<decimal> Month3
        {
            get
            {
                return this._Month3;
            }
            set
            {
                if ((this._Month3 != value))
                {
                    this._Month3 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month4", DbType="Money")]
        public System.Nullable<decimal> Month4
        {
            get
            {
                return this._Month4;
            }
            set
            {
                if ((this._Month4 != value))
                {
                    this._Month4 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month5", DbType="Money")]
        public System.Nullable<decimal> Month5
        {
            get
            {
                return this._Month5;
            }
            set
            {
                if ((this._Month5 != value))
                {
                    this._Month5 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month6", DbType="Money")]
        public System.Nullable<decimal> Month6
        {
            get
            {
                return this._Month6;
            }
            set
            {
                if ((this._Month6 != value))
                {
                    this._Month6 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month7", DbType="Money")]
        public System.Nullable<decimal> Month7
        {
            get
            {
                return this._Month7;
            }
            set
            {
                if ((this._Month7 != value))
                {
                    this._Month7 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month8", DbType="Money")]
        public System.Nullable<decimal> Month8
        {
            get
            {
                return this._Month8;
            }
            set
            {
                if ((this._Month8 != value))
                {
                    this._Month8 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month9", DbType="Money")]
        public System.Nullable<decimal> Month9
        {
            get
            {
                return this._Month9;
            }
            set
            {
                if ((this._Month9 != value))
                {
                    this._Month9 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month10", DbType="Money")]
        public System.Nullable<decimal> Month10
        {
            get
            {
                return this._Month10;
            }
            set
            {
                if ((this._Month10 != value))
                {
                    this._Month10 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month11", DbType="Money")]
        public System.Nullable<decimal> Month11
        {
            get
            {
                return this._Month11;
            }
            set
            {
                if ((this._Month11 != value))
                {
                    this._Month11 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month12", DbType="Money")]
        public System.Nullable<decimal> Month12
        {
            get
            {
                return this._Month12;
            }
            set
            {
                if ((this._Month12 != value))
                {
                    this._Month12 = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InoviceOnAccount", DbType="Money")]
        public System.Nullable<decimal> InoviceOnAccount
        {
            get
            {
                return this._InoviceOnAccount;
            }
            set
            {
                if ((this._InoviceOnAccount != value))
                {
                    this._InoviceOnAccount = value;
                }
            }
        }
        #endregion
    }
    /// <summary>
    /// RIA Services turns away unauthenticated callers and callers outside the Employee role before
    /// any query method here runs. EnableClientAccess exposes the public query methods to generated
    /// client code.
    /// </summary>
    [RequiresRole("Employee")]
    [RequiresAuthentication]
    [EnableClientAccess()]
    public class Pipeline12MonthEstimateDomainService : WorkBookDomainService<Pipeline12MonthEstimateDataClassesDataContext>
    {
        /// <summary>
        /// The forecast is produced in two steps. PipelineForecastSummary is called for the current
        /// user and the given company, start point and dimension filters, then the Pipeline12MonthEstimates
        /// table is returned as a query. Null filters are passed through unchanged.
        /// </summary>
        public IQueryable<Pipeline12MonthEstimate> GetPipeline12MonthEstimates(int? companyId, DateTime? startPoint, int? dimNum, int? dimDtlId)
        {
            // This call must come before the table is read, because the returned rows are whatever
            // the table holds when the query runs. The call's result is discarded.
            base.DataContext.PipelineForecastSummary(CurrentUser.UserID, companyId, startPoint, dimNum, dimDtlId);
            // The query is deferred: the ordering by PipelineEstimateId is composed here, and SQL
            // runs only when the result is enumerated, after the summary call above has returned.
            // A fixed order keeps any paging or filtering that the client composes onto this query
            // consistent between requests.
            return (DataContext.Pipeline12MonthEstimates.OrderBy(item => item.PipelineEstimateId));
        }

        /// <summary>
        /// Returns the top-level rows for one estimate, meaning rows whose SubItemId is null. Each
        /// row is tagged with the parent estimate's StartDate and numbered in SortOrder. An unknown
        /// id, or an estimate that has only sub-item rows, yields an empty result.
        /// </summary>
        public IQueryable<PipelineMonthEstimateData> GetPipelineMonthEstimateDataByPipelineEstimateId(int pipelineEstimateId)
        {
            // This is an inner join, so a data row appears only if its estimate exists, and the
            // estimate's StartDate is copied onto each of its rows. The comparison of SubItemId
            // with null becomes an IS NULL test in SQL.
            var pipelineMonthEstimateData = (from pme in DataContext.Pipeline12MonthEstimates
                                             join pmed in DataContext.Pipeline12MonthEstimateDatas on pme.PipelineEstimateId equals pmed.PipelineEstimateId
                                             where
                                             pme.PipelineEstimateId == pipelineEstimateId && pmed.SubItemId == null
                                             orderby pmed.SortOrder
                                             select new { pmed, pme.StartDate });

            // Row counter starting at 1. Each copied row takes the current value before the
            // increment, so RecordId follows SortOrder. For example, three rows with SortOrder 5,
            // 10 and 20 get RecordId 1, 2 and 3.
            var startMonth = 1;
            // Collects the copied records in memory so they can be returned as a queryable after
            // the database results have been fully read.
            List<PipelineMonthEstimateData> forDynamicFilter = new List<PipelineMonthEstimateData>();
            // Enumerating the anonymous-type query here runs the join once against the database.
            // From this point on, all work happens in memory.
            foreach (var item in pipelineMonthEstimateData)
            {
                // Copies the columns into a PipelineMonthEstimateData. The twelve month values and
                // Total pass through unchanged, including nulls.
                PipelineMonthEstimateData record = new PipelineMonthEstimateData
                {
                    RecordId = startMonth,
                    StartDate = item.StartDate,
                    DataType = item.pmed.DataType,
                    DataTypeTitle = item.pmed.DataTypeTitle,

                    M1 = item.pmed.M1,
                    M2 = item.pmed.M2,
                    M3 = item.pmed.M3,
                    M4 = item.pmed.M4,
                    M5 = item.pmed.M5,
                    M6 = item.pmed.M6,
                    M7 = item.pmed.M7,
                    M8 = item.pmed.M8,
                    M9 = item.pmed.M9,
                    M10 = item.pmed.M10,
                    M11 = item.pmed.M11,
                    M12 = item.pmed.M12,
                    Total = item.pmed.Total
                };
                startMonth++;
                forDynamicFilter.Add(record);
            }

            // Re-sorts by DataType in descending order after numbering, so RecordId no longer
            // matches position. LINQ to Objects sorting is stable, so rows that share a DataType
            // keep their SortOrder sequence. For example, rows with DataType 1, 2 and 2 and
            // RecordId 1, 2 and 3 come back in the order RecordId 2, 3, 1. Because the source is
            // an in-memory list, any query the client composes on this result is evaluated on the
            // server in memory, not in SQL.
            return forDynamicFilter.AsQueryable().OrderByDescending(x => x.DataType);
        }

        public IQueryable<PipelineStageColor> GetPipelineStageColors()
        {
            // Returns the whole table as a deferred query with no filter or ordering, so any
            // filter, sort or page that the client adds is translated into SQL.
            var pipelineStageColors = DataContext.PipelineStageColors;
            return pipelineStageColors;
        }
    }
}
