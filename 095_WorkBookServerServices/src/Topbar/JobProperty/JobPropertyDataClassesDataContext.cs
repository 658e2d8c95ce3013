/*
 * Connects to the database through LINQ to SQL and gives JobPropertyDomainService one query root
 * for each job-related table and one typed method for each stored procedure or table function.
 * Table properties only build queries; SQL runs when a query is enumerated or when SubmitChanges
 * is called. Procedure wrappers run at once through ExecuteMethodCall, which reads the Function
 * and Parameter attributes of the calling method by reflection, so each wrapper must pass its
 * arguments in the same order as its signature. Composable functions instead return queries that
 * later operators fold into one SQL statement. Four mapped types come in through the using
 * aliases.
 */
namespace WorkBook.Server.Services.Topbar.JobProperty
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using System.Reflection;
    using GetDimensionDefaultJobValueListResult = WorkBook.Server.Services.Setup.CustomerSettings.GetDimensionDefaultJobValueListResult;
    using SubsistenceAllowanceGrp = WorkBook.Server.Services.Setup.CustomerSettings.SubsistenceAllowanceGrp;
    using SysTeam = WorkBook.Server.Services.JobBook.Scheduling.SysTeam;
    using wbMatGrp = WorkBook.Server.Services.Setup.CustomerSettings.wbMatGrp;

    /// <summary>
    /// LINQ to SQL context of JobPropertyDomainService (the client's JobPropertyDomainContext), written from the service:
    /// the job and the lists its property pages read, and the procedures the service calls (mappings of the same
    /// procedures elsewhere in the part copied; the others named from the service's arguments and the job's columns).
    /// SysTeam is JobBook.Scheduling's (the client's TeamId, TeamNavn); wbMatGrp, SubsistenceAllowanceGrp and
    /// GetDimensionDefaultJobValueListResult are Setup.CustomerSettings' (the client's members; their Currency is this
    /// namespace's).
    /// </summary>
    [Database(Name = "wbmaster")]
    public partial class JobPropertyDataClassesDataContext : DataContext
    {
        /// <summary>
        /// Built once and shared by every instance, so the attribute mappings of all these types
        /// are read by reflection only once rather than for each context.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from the application configuration;
        /// if that entry is absent, the indexer yields null and reading its ConnectionString throws
        /// NullReferenceException before the context exists.
        /// </summary>
        public JobPropertyDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes a connection string directly, for callers that do not use the configuration entry.
        /// </summary>
        public JobPropertyDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Runs over a connection the caller supplies, which lets this context share one connection
        /// with other work.
        /// </summary>
        public JobPropertyDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Each table property calls GetTable on every access. The returned Table is a query root:
        /// filtering it adds WHERE clauses to SQL that runs only when the result is enumerated.
        /// </summary>
        public Table<Job> Jobs
        {
            get { return this.GetTable<Job>(); }
        }

        public Table<Comp> Comps
        {
            get { return this.GetTable<Comp>(); }
        }

        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }

        public Table<FinPostSpec> FinPostSpecs
        {
            get { return this.GetTable<FinPostSpec>(); }
        }

        public Table<DebtorListJob> DebtorListJobs
        {
            get { return this.GetTable<DebtorListJob>(); }
        }

        public Table<FinAccount> FinAccounts
        {
            get { return this.GetTable<FinAccount>(); }
        }

        public Table<SysJobtype> SysJobtypes
        {
            get { return this.GetTable<SysJobtype>(); }
        }

        /// <summary>
        /// SysTeam, like wbMatGrp and SubsistenceAllowanceGrp below, is a type from another
        /// namespace brought in by the using aliases, so its mapping attributes live with that
        /// type.
        /// </summary>
        public Table<SysTeam> SysTeams
        {
            get { return this.GetTable<SysTeam>(); }
        }

        public Table<Pricelist> Pricelists
        {
            get { return this.GetTable<Pricelist>(); }
        }

        public Table<Currency> Currencies
        {
            get { return this.GetTable<Currency>(); }
        }

        public Table<PricelistCustomerAccess> PricelistCustomerAccesses
        {
            get { return this.GetTable<PricelistCustomerAccess>(); }
        }

        public Table<wbMatGrp> wbMatGrps
        {
            get { return this.GetTable<wbMatGrp>(); }
        }

        public Table<SubsistenceAllowanceGrp> SubsistenceAllowanceGrps
        {
            get { return this.GetTable<SubsistenceAllowanceGrp>(); }
        }

        public Table<MileageRateGrp> MileageRateGrps
        {
            get { return this.GetTable<MileageRateGrp>(); }
        }

        public Table<EmpListBasic> EmpListBasics
        {
            get { return this.GetTable<EmpListBasic>(); }
        }

        /// <summary>
        /// JobContactList has a two-part key, JobID with ResourceId, so identifying one contact row
        /// needs both values.
        /// </summary>
        public Table<JobContactList> JobContactLists
        {
            get { return this.GetTable<JobContactList>(); }
        }

        public Table<RessSelAfd> RessSelAfds
        {
            get { return this.GetTable<RessSelAfd>(); }
        }

        public Table<FinPosting> FinPostings
        {
            get { return this.GetTable<FinPosting>(); }
        }

        public Table<RessProjekter> RessProjekters
        {
            get { return this.GetTable<RessProjekter>(); }
        }

        public Table<JobIcSetting> JobIcSettings
        {
            get { return this.GetTable<JobIcSetting>(); }
        }

        public Table<Division> Divisions
        {
            get { return this.GetTable<Division>(); }
        }

        public Table<Country> Countries
        {
            get { return this.GetTable<Country>(); }
        }

        public Table<Region> Regions
        {
            get { return this.GetTable<Region>(); }
        }

        public Table<Platform> Platforms
        {
            get { return this.GetTable<Platform>(); }
        }

        public Table<QualityLevel> QualityLevels
        {
            get { return this.GetTable<QualityLevel>(); }
        }

        public Table<CustGrp> CustGrps
        {
            get { return this.GetTable<CustGrp>(); }
        }

        public Table<CustSegment> CustSegments
        {
            get { return this.GetTable<CustSegment>(); }
        }

        public Table<RefData> RefDatas
        {
            get { return this.GetTable<RefData>(); }
        }

        public Table<Ress> Resses
        {
            get { return this.GetTable<Ress>(); }
        }

        /// <summary>
        /// Entities read through these tables are tracked by this context, so edits to them are
        /// saved only by SubmitChanges on the same instance.
        /// </summary>
        public Table<JobTeam> JobTeams
        {
            get { return this.GetTable<JobTeam>(); }
        }

        public Table<SysJobProStatus> SysJobProStatus
        {
            get { return this.GetTable<SysJobProStatus>(); }
        }

        /// <summary>
        /// Runs the procedure immediately and returns its integer return status.
        /// MethodInfo.GetCurrentMethod must stay inside this method, because ExecuteMethodCall
        /// builds the call from the attributes of the method it is given.
        /// </summary>
        [Function(Name = "dbo.JobManSetAdminJob")]
        public int JobManSetAdminJob([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "IsAdminJob", DbType = "Bit")] System.Nullable<bool> isAdminJob)
        {
            // The arguments after the MethodInfo must follow the parameter list in order, because
            // LINQ to SQL pairs them by position with the Parameter attributes.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, isAdminJob);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Has the same shape as JobManSetAdminJob: UID, job and a flag, run at once, with the
        /// return status as the result.
        /// </summary>
        [Function(Name = "dbo.JobManSetTemplateJob")]
        public int JobManSetTemplateJob([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "IsTemplateJob", DbType = "Bit")] System.Nullable<bool> isTemplateJob)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, isTemplateJob);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.JobManCharableChange")]
        public int JobManCharableChange([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "Chargeable", DbType = "Bit")] System.Nullable<bool> chargeable)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, chargeable);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// AllowChange is an output parameter: the ref value goes in as the procedure's input, and
        /// the value the procedure writes back is copied into allowChange after the call.
        /// </summary>
        [Function(Name = "dbo.JobManJobStatusChangeChk")]
        public int JobManJobStatusChangeChk([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "FromStat", DbType = "Int")] System.Nullable<int> fromStat, [Parameter(Name = "ToStat", DbType = "Int")] System.Nullable<int> toStat, [Parameter(Name = "AcceptWriteoff", DbType = "Bit")] System.Nullable<bool> acceptWriteoff, [Parameter(Name = "AllowChange", DbType = "Bit")] ref System.Nullable<bool> allowChange, [Parameter(Name = "NewJobCloseDate", DbType = "DateTime")] System.Nullable<System.DateTime> newJobCloseDate, [Parameter(Name = "DoNotRaiseErrors", DbType = "Bit")] System.Nullable<bool> doNotRaiseErrors)
        {
            // allowChange is passed with its current value, so the caller's starting true, false
            // or null is what the procedure receives.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, fromStat, toStat, acceptWriteoff, allowChange, newJobCloseDate, doNotRaiseErrors);
            // GetParameterValue counts from zero across the method's parameters: uID 0, jobId 1,
            // fromStat 2, toStat 3, acceptWriteoff 4, allowChange 5. Inserting a parameter before
            // allowChange would read the wrong value unless this index moves too.
            allowChange = ((System.Nullable<bool>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// UserId and JobId as the Jobs module calls the procedure; the service passes null for a third, the resource (chosen name).
        /// </summary>
        [Function(Name = "dbo.JobTeamCleanup")]
        public int JobTeamCleanup([Parameter(Name = "UserId", DbType = "Int")] System.Nullable<int> userId, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId)
        {
            // Passes all three values, so a null resourceId is sent as a database NULL rather than
            // left out.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, jobId, resourceId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Parameters as dbo.GetDimensionDefaultJobValueList takes them (company, customer, subscription), and the
        /// customer contact that the client's job property page passes.
        /// </summary>
        [Function(Name = "dbo.JobDefaultDimensionValues")]
        public ISingleResult<JobDefaultDimensionValuesResult> JobDefaultDimensionValues([Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(Name = "CustId", DbType = "Int")] System.Nullable<int> custId, [Parameter(Name = "SubsId", DbType = "Int")] System.Nullable<int> subsId, [Parameter(Name = "CustomerContactId", DbType = "Int")] System.Nullable<int> customerContactId)
        {
            // Returns an ISingleResult, whose rows are read from the database as they are
            // enumerated and can be enumerated only once; copy them to a list before using them
            // again.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, custId, subsId, customerContactId);
            return ((ISingleResult<JobDefaultDimensionValuesResult>)(result.ReturnValue));
        }

        /// <summary>
        /// IsComposable marks a table-valued function. CreateMethodCallQuery returns a query that
        /// runs nothing yet, and further Where or Select calls on it become part of one SQL
        /// statement with the function in its FROM clause.
        /// </summary>
        [Function(Name = "dbo.GetJobPricelists", IsComposable = true)]
        public IQueryable<GetJobPricelistsResult> GetJobPricelists([Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            // Each enumeration of the returned query sends the SQL again, so results enumerated
            // twice come from two database calls.
            return this.CreateMethodCallQuery<GetJobPricelistsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
        }

        [Function(Name = "dbo.DimensionSettings", IsComposable = true)]
        public IQueryable<DimensionSettingsResult> DimensionSettings([Parameter(Name = "Type", DbType = "nvarchar(100)")] string type)
        {
            return this.CreateMethodCallQuery<DimensionSettingsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), type);
        }

        [Function(Name = "dbo.GetDimensionDefaultJobValueList", IsComposable = true)]
        public IQueryable<GetDimensionDefaultJobValueListResult> GetDimensionDefaultJobValueList([Parameter(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [Parameter(Name = "CustId", DbType = "Int")] System.Nullable<int> custId, [Parameter(Name = "SubsId", DbType = "Int")] System.Nullable<int> subsId, [Parameter(Name = "SubscriptionCustomerId", DbType = "Int")] System.Nullable<int> subscriptionCustomerId, [Parameter(Name = "CustomerContactId", DbType = "Int")] System.Nullable<int> customerContactId)
        {
            // The five values travel in the declared order; any of them may be null and then
            // reaches the function as NULL.
            return this.CreateMethodCallQuery<GetDimensionDefaultJobValueListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, custId, subsId, subscriptionCustomerId, customerContactId);
        }

        /// <summary>
        /// The job's dimension columns (dbo.Job's names), in the order the service passes them.
        /// </summary>
        [Function(Name = "dbo.JobDimensionUpdate")]
        public int JobDimensionUpdate([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "Dim1", DbType = "Int")] System.Nullable<int> dim1, [Parameter(Name = "Dim2", DbType = "Int")] System.Nullable<int> dim2, [Parameter(Name = "Dim3", DbType = "Int")] System.Nullable<int> dim3, [Parameter(Name = "Dim4", DbType = "Int")] System.Nullable<int> dim4, [Parameter(Name = "Dim5", DbType = "Int")] System.Nullable<int> dim5, [Parameter(Name = "Dim6", DbType = "Int")] System.Nullable<int> dim6, [Parameter(Name = "Dim7", DbType = "Int")] System.Nullable<int> dim7, [Parameter(Name = "Dim8", DbType = "Int")] System.Nullable<int> dim8, [Parameter(Name = "Dim9", DbType = "Int")] System.Nullable<int> dim9, [Parameter(Name = "Dim10", DbType = "Int")] System.Nullable<int> dim10, [Parameter(Name = "DivisionId", DbType = "Int")] System.Nullable<int> divisionId, [Parameter(Name = "ProductID", DbType = "Int")] System.Nullable<int> productID, [Parameter(Name = "PlatformId", DbType = "Int")] System.Nullable<int> platformId, [Parameter(Name = "TeamID", DbType = "Int")] System.Nullable<int> teamID, [Parameter(Name = "CountryId", DbType = "Int")] System.Nullable<int> countryId, [Parameter(Name = "RegionId", DbType = "Int")] System.Nullable<int> regionId, [Parameter(Name = "QualityLevelId", DbType = "Int")] System.Nullable<int> qualityLevelId, [Parameter(Name = "CustSegmentId", DbType = "Int")] System.Nullable<int> custSegmentId, [Parameter(Name = "CustGrpId", DbType = "Int")] System.Nullable<int> custGrpId, [Parameter(Name = "SalesManagerEmpId", DbType = "Int")] System.Nullable<int> salesManagerEmpId, [Parameter(Name = "ProductionManagerEmpId", DbType = "Int")] System.Nullable<int> productionManagerEmpId, [Parameter(Name = "ProfitCenterId", DbType = "Int")] System.Nullable<int> profitCenterId, [Parameter(Name = "PracticeAreaId", DbType = "Int")] System.Nullable<int> practiceAreaId, [Parameter(Name = "ConsultingCenterId", DbType = "Int")] System.Nullable<int> consultingCenterId, [Parameter(Name = "TechnologyId", DbType = "Int")] System.Nullable<int> technologyId)
        {
            // Sends all 27 values, from uID through technologyId, in signature order. A null is
            // passed on as NULL rather than left out, so what a null means is up to the procedure.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, dim1, dim2, dim3, dim4, dim5, dim6, dim7, dim8, dim9, dim10, divisionId, productID, platformId, teamID, countryId, regionId, qualityLevelId, custSegmentId, custGrpId, salesManagerEmpId, productionManagerEmpId, profitCenterId, practiceAreaId, consultingCenterId, technologyId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.UpdateDirtyJobs")]
        public int UpdateDirtyJobs([Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            // Runs the procedure for one job at once and outside any SubmitChanges, so changes
            // still pending in this context are not part of it.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.GetJobElementList")]
        public ISingleResult<GetJobElementListResult> GetJobElementList([Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            // The result columns are matched by name to the properties of GetJobElementListResult
            // when the rows are read.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
            return ((ISingleResult<GetJobElementListResult>)(result.ReturnValue));
        }

        [Function(Name = "dbo.JobTeamAddUser")]
        public int JobTeamAddUser([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "ResId", DbType = "Int")] System.Nullable<int> resId)
        {
            // Works through the procedure rather than the JobTeams table, so this context's change
            // set gains nothing and no SubmitChanges is needed.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, resId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.JobTeamUserDelete")]
        public int JobTeamUserDelete([Parameter(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [Parameter(Name = "ResourceId", DbType = "Int")] System.Nullable<int> resourceId)
        {
            // Like JobTeamAddUser, this runs outside the change set and returns only the
            // procedure's status.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, resourceId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name = "dbo.GetResourceListNotInJobTeam")]
        public ISingleResult<GetResourceListNotInJobTeamResult> GetResourceListNotInJobTeam([Parameter(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId)
        {
            // Its rows, like those of GetJobElementList, can be read only once; enumerating the
            // same ISingleResult a second time throws.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId);
            return ((ISingleResult<GetResourceListNotInJobTeamResult>)(result.ReturnValue));
        }

    }
}
