// The operations of the client's JobPropertyDomainContext that JobPropertyDomainService's first part does not declare:
// the job property page's company, account manager, customer contact/product and pipeline lists, the
// company change and adding a team to the job's team. The Pipeline entity is the client's of this namespace.
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Topbar.JobProperty
{
    /// <summary>
    /// A row of dbo.Pipeline (the members of the client's Pipeline entity of this namespace: key PipelineId, ResourceId, Title).
    /// </summary>
    [Table(Name = "dbo.Pipeline")]
    public class Pipeline
    {
        /// <summary>
        /// The database generates this key on insert, so LINQ to SQL sends no value for it and
        /// reads the new one back.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int PipelineId { get; set; }

        /// <summary>
        /// GetPipeline joins this column to the project's RessID to find the pipelines of the job's
        /// customer.
        /// </summary>
        [Column]
        public int ResourceId { get; set; }

        [Column]
        public string Title { get; set; }
    }

    public partial class JobPropertyDataClassesDataContext
    {
        public Table<RessProdukt> RessProdukts
        {
            // Each table property returns the context's Table<T>. Queries built on it are
            // translated to SQL only when they are enumerated.
            get { return this.GetTable<RessProdukt>(); }
        }

        public Table<Pipeline> Pipelines
        {
            get { return this.GetTable<Pipeline>(); }
        }

        /// <summary>
        /// ExecuteMethodCall reads the procedure name and parameter names from the attributes on
        /// the current method, so the signature must match the procedure. The procedure's return
        /// value is the error id that JobChangeCompany below checks, and any non-zero value is
        /// turned into an exception.
        /// </summary>
        [Function(Name = "dbo.JobChangeCompany")]
        public int JobChangeCompany([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "CompanyId", DbType = "Int")] int? companyId)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, jobId, companyId).ReturnValue;
        }

        /// <summary>
        /// Uses the same pattern as JobChangeCompany; its integer return value is the error id
        /// checked by jobTeamAddTeamSP.
        /// </summary>
        [Function(Name = "dbo.JobTeamAddTeam")]
        public int JobTeamAddTeam([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "JobId", DbType = "Int")] int? jobId, [Parameter(Name = "TeamId", DbType = "Int")] int? teamId)
        {
            return (int)this.ExecuteMethodCall(this, (MethodInfo)MethodBase.GetCurrentMethod(), uID, jobId, teamId).ReturnValue;
        }
    }

    public partial class JobPropertyDomainService
    {
        /// <summary>The active employees (resource type 2).</summary>
        public IQueryable<Ress> GetAccountManagers()
        {
            // Stays a database query until the client enumerates it, sorted by RessNavn.
            return DataContext.Resses.Where(x => x.RessTypeID == 2 && x.RessAktiv).OrderBy(x => x.RessNavn);
        }

        public IQueryable<Comp> GetCompanies()
        {
            // Returns only active companies, in CompName order.
            return DataContext.Comps.Where(x => x.IsActive).OrderBy(x => x.CompName);
        }

        /// <summary>The active contacts of the job's customer (the job project's resource).</summary>
        public IQueryable<CustomerContact> GetCustomerContact(int jobId)
        {
            // Joins the job to its project by ProjektID, then the project's RessID to contacts
            // whose ParentResId equals it; the int? cast gives both keys the same type. ToList
            // runs the SQL first, then null Tel1 or TelMobil values become empty strings in
            // memory. For example, a contact with Tel1 null reaches the client with "".
            // AsQueryable wraps the list, so further query operators run in memory.
            return (from job in DataContext.Jobs
                    join project in DataContext.RessProjekters on job.ProjektID equals project.ProjektID
                    join contact in DataContext.Resses on (int?)project.RessID equals contact.ParentResId
                    where job.JobID == jobId && contact.RessAktiv
                    orderby contact.RessNavn
                    select new { contact.RessID, contact.RessNavn, contact.Tel1, contact.TelMobil })
                .ToList()
                .Select(x => new CustomerContact { RessId = x.RessID, RessNavn = x.RessNavn, Tel1 = x.Tel1 ?? string.Empty, TelMobil = x.TelMobil ?? string.Empty })
                .AsQueryable();
        }

        /// <summary>The products of the job's customer.</summary>
        public IQueryable<CustomerProduct> GetCustomerProduct(int jobId)
        {
            // Follows the same join path as GetCustomerContact, but ends at the products whose
            // RessID is the project's. There is no active filter, so every product of that
            // customer is listed.
            return (from job in DataContext.Jobs
                    join project in DataContext.RessProjekters on job.ProjektID equals project.ProjektID
                    join product in DataContext.RessProdukts on project.RessID equals product.RessID
                    where job.JobID == jobId
                    orderby product.Produktnavn
                    select new { product.ProduktID, product.Produktnavn })
                .ToList()
                .Select(x => new CustomerProduct { ProductId = x.ProduktID, ProductName = x.Produktnavn })
                .AsQueryable();
        }

        /// <summary>The pipelines of the job's customer.</summary>
        public IQueryable<Pipeline> GetPipeline(int jobId)
        {
            // Unlike the two queries above, this stays a database query end to end and returns the
            // Pipeline rows themselves. An unknown jobId gives an empty result.
            return from job in DataContext.Jobs
                   join project in DataContext.RessProjekters on job.ProjektID equals project.ProjektID
                   join pipeline in DataContext.Pipelines on project.RessID equals pipeline.ResourceId
                   where job.JobID == jobId
                   orderby pipeline.Title
                   select pipeline;
        }

        public IQueryable<RessProjekter> GetRessProjekterByRessId(int ressId)
        {
            // Returns every project whose RessID matches; none gives an empty result.
            return DataContext.RessProjekters.Where(x => x.RessID == ressId);
        }

        [Invoke]
        public int JobChangeCompany(int jobId, int companyId)
        {
            // The current user's id goes in as the procedure's UID parameter.
            int errorId = DataContext.JobChangeCompany(CurrentUser.UserID, jobId, companyId);
            // Any non-zero error id becomes an exception, so the value returned below is always 0
            // when the method returns normally.
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
            return errorId;
        }

        [Invoke]
        public void jobTeamAddTeamSP(int jobId, int teamId)
        {
            // Same flow as JobChangeCompany, but nothing is returned; a failure surfaces only as
            // the exception.
            int errorId = DataContext.JobTeamAddTeam(CurrentUser.UserID, jobId, teamId);
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
