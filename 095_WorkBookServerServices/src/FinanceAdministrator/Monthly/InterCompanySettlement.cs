/*
 * Runs inter-company settlement work for authenticated Employee-role clients: a calculation
 * routine, a query of job settlements between an owner and a vendor company, an active-company
 * list and a check of a system variable. The domain service reads everything through
 * InterCompanySettlementDataClassesDataContext, a LINQ to SQL context declared below. That context
 * maps tables through the attributes on the entity types and calls the dbo.ICCalc stored
 * procedure. InterCompaniesCalculate goes through ICCalc, while the query methods compose LINQ
 * over the context's tables. GetJobInnerCompanySettlements materializes its join before building
 * the result objects.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using WorkBook.StorageProvider;
    using WorkBook.Utility;
    using System.Transactions;
    // using EntityState = System.ServiceModel.DomainServices.Server.EntityState; (a type of no referenced library or stand-in; nothing uses the alias)

    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class InterCompanySettlementDomainService : WorkBookDomainService<InterCompanySettlementDataClassesDataContext>
    {
        #region Method InterCompaniesCalculate
        /// <summary>
        /// Calls ICCalc with the current user, the owner company, perDate as the cut-off date and
        /// the optional sub-company, leaving JobId and PreviewOnly null. A nonzero return code goes
        /// to ThrowExceptionFromErrorID; on the success path the returned result is 0.
        /// </summary>
        public int InterCompaniesCalculate(int ownerCompId, DateTime perDate, int? subCompany)
        {
            int result = this.DataContext.ICCalc(CurrentUser.UserID, ownerCompId, perDate, null, null, subCompany);

            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
            return result;
        }
        #endregion

        #region GetJobInnerCompanySettlements
        // The jobs' settlements between the owning and the vendor company (dbo.JobIcSettle), the booked ones (owner
        // journal number set) only when asked for; JobName from dbo.Job, CompanyName the vendor company's initials.
        public IQueryable<InterCompanySettlement> GetJobInnerCompanySettlements(int ownerCompId, int vendorCompId, bool? showBookedVouchers)
        {
            // The inner joins drop settlement rows that have no matching job or vendor company. A
            // null or false showBookedVouchers keeps only rows with OwnerJournNo 0, while true
            // returns every row for the owner-vendor pair, ordered by job ID.
            var rows = from s in DataContext.JobInterCompanySettlements
                       join j in DataContext.JobSettlements on s.JobId equals j.JobID
                       join c in DataContext.CompanySettlements on s.VendorCompId equals c.CompID
                       where s.OwnerCompId == ownerCompId && s.VendorCompId == vendorCompId && (showBookedVouchers == true || s.OwnerJournNo == 0)
                       orderby j.JobID
                       select new { s, j.JobNavn, c.CompInitial };
            // ToList runs the SQL first. InterCompanySettlement is itself an entity type mapped by
            // the context, and LINQ to SQL refuses to construct entity types inside a query. The
            // objects are therefore built in memory, and the result is an in-memory queryable.
            return rows.ToList().Select(r => new InterCompanySettlement
            {
                RecId = r.s.RecId,
                JobId = r.s.JobId,
                ShareAmt = r.s.ShareAmt,
                CompMatAmt = r.s.CompMatAmt,
                CompShare = r.s.CompShare,
                CompShareAmt = r.s.CompShareAmt,
                SettledCompAmt = r.s.SettledCompAmt,
                CompCalcAmt = r.s.CompCalcAmt,
                CompMinAmt = r.s.CompMinAmt,
                CompMaxAmt = r.s.CompMaxAmt,
                PostCompAmt = r.s.PostCompAmt,
                PostDate = r.s.PostDate,
                OwnerJournNo = r.s.OwnerJournNo,
                OwnerVouchNo = r.s.OwnerVouchNo,
                VendorJournNo = r.s.VendorJournNo,
                VendorVouchNo = r.s.VendorVouchNo,
                OwnerHours = r.s.OwnerHours,
                VendorHours = r.s.VendorHours,
                JobName = r.JobNavn,
                CompanyName = r.CompInitial
            }).AsQueryable();
        }
        #endregion

        #region Get companies
        public IQueryable<RessSelSettlement> GetCompanies()
        {
            // Keeps only rows whose AktivFlg equals true, sorted by SelNavn. The query stays
            // deferred, so operators added by the client still become part of the SQL.
            return DataContext.RessSelSettlements.Where(c => c.AktivFlg == true).OrderBy(c => c.SelNavn);
        }
        #endregion

        #region InterCheck
        public void InterCheck()
        {
            // Takes the variable name stored under VarId 266 in SysVariablerUpdates, then looks up
            // that name's value in SysVariablers. Both lookups must find a row: otherwise
            // FirstOrDefault yields null and the next member access throws NullReferenceException.
            var item = (from sysva in DataContext.SysVariablerUpdates
                       where sysva.VarId == 266
                       select new { sysva.VarId, sysva.VariableNavn }).FirstOrDefault();
            var variable = (from sys in DataContext.SysVariablers
                       where sys.VariableNavn == item.VariableNavn
                       select new { sys.Vaerdi, sys.VariableNavn }).FirstOrDefault();

            // Only the exact string "0" blocks, by wrapping message 63179 in a
            // WorkBookMessageException. Any other value, including null, lets the method return
            // normally.
            if (variable.Vaerdi == "0")
            {
                throw new WorkBookMessageException(GetMessageByID(63179));
            }
        }
        #endregion

    }

    /// <summary>
    /// Maps to the database named wbmaster. Each table property returns GetTable for its entity
    /// type, which queries the table named by that type's mapping attributes.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbmaster")]
    public class InterCompanySettlementDataClassesDataContext : System.Data.Linq.DataContext
    {

        /// <summary>
        /// This is the source of the settlement rows joined in GetJobInnerCompanySettlements.
        /// </summary>
        public System.Data.Linq.Table<JobInterCompanySettlement> JobInterCompanySettlements
        {
            get
            {
                return this.GetTable<JobInterCompanySettlement>();
            }
        }

        /// <summary>
        /// Get InterCompanySettlements data
        /// </summary>
		public System.Data.Linq.Table<InterCompanySettlement> InterCompanySettlements
        {
            get
            {
                return this.GetTable<InterCompanySettlement>();
            }
        }

        /// <summary>
        /// Get Companies data
        /// </summary>
        public System.Data.Linq.Table<RessSelSettlement> RessSelSettlements
        {
            get
            {
                return this.GetTable<RessSelSettlement>();
            }
        }
		
           
        /// <summary>
        /// Get JobSettlements data
        /// </summary>
		public System.Data.Linq.Table<JobSettlement> JobSettlements
        {
            get
            {
                return this.GetTable<JobSettlement>();
            }
        }

		/// <summary>
        /// Get CompanySettlements data
        /// </summary>
		public System.Data.Linq.Table<CompanySettlement> CompanySettlements
        {
            get
            {
                return this.GetTable<CompanySettlement>();
            }
        }

        /// <summary>
        /// Get SysVariabler data
        /// </summary>
		public System.Data.Linq.Table<SysVariabler> SysVariablers
        {
            get
            {
                return this.GetTable<SysVariabler>();
            }
        }
		
        /// <summary>
        /// Get SysVariablerUpdate data
        /// </summary>
		public System.Data.Linq.Table<SysVariablerUpdate> SysVariablerUpdates
        {
            get
            {
                return this.GetTable<SysVariablerUpdate>();
            }
        }
		

        /// <summary>
        /// The static constructor runs before any instance is created, so mappingSource is set
        /// before the constructors pass it to the base DataContext. One AttributeMappingSource is
        /// shared by every instance, so the mapping derived from the attributes can be reused.
        /// </summary>
        static InterCompanySettlementDataClassesDataContext()
        {
            mappingSource = new AttributeMappingSource();
        }

        private static System.Data.Linq.Mapping.MappingSource mappingSource;

        /// <summary>
        /// Reads the ConnectionString entry from the application configuration. If that entry is
        /// missing, the indexer returns null and reading .ConnectionString throws
        /// NullReferenceException.
        /// </summary>
        public InterCompanySettlementDataClassesDataContext()
            : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, InterCompanySettlementDataClassesDataContext.mappingSource)
        {
        }

        public InterCompanySettlementDataClassesDataContext(string connection)
            : base(connection, InterCompanySettlementDataClassesDataContext.mappingSource)
        {
        }

        public InterCompanySettlementDataClassesDataContext(System.Data.IDbConnection connection)
            : base(connection, InterCompanySettlementDataClassesDataContext.mappingSource)
        {
        }

        /// <summary>
        /// This overload and the next take a caller-supplied mapping source instead of the shared
        /// static one.
        /// </summary>
        public InterCompanySettlementDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }

        public InterCompanySettlementDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource)
            : base(connection, mappingSource)
        {
        }
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ICCalc")]
        public int ICCalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CutDateMain", DbType="DateTime")] System.Nullable<System.DateTime> cutDateMain, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PreviewOnly", DbType="Bit")] System.Nullable<bool> previewOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubCompId", DbType="Int")] System.Nullable<int> subCompId)
        {
            // ExecuteMethodCall reads this method's FunctionAttribute and ParameterAttribute
            // mappings, found through GetCurrentMethod, to call dbo.ICCalc with the six arguments
            // in order. Null arguments are sent as database NULL.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, cutDateMain, jobId, previewOnly, subCompId);
            // ReturnValue holds the procedure's integer return code, which InterCompaniesCalculate
            // checks against 0.
            return ((int)(result.ReturnValue));
        }
    }
}
