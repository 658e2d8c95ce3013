namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    // The job list context's entities that no file of this namespace held, with the members the job list service,
    // the associations of its Job and Cust and the client's proxies of this namespace use.

    /// <summary>A company (dbo.Comp), the job's company (Job.Comp on SelID).</summary>
    [Table(Name = "dbo.Comp")]
    public class Comp
    {
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int CompID { get; set; }

        [Column(DbType = "NVarChar(50)")]
        public string CompInitial { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string CompName { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> CompanyType { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> CountryId { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> CurrencyID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int HolidayCalendarId { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> SalesTaxMethodID { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int WeekendType { get; set; }

        /// <summary>The job that points at this company, as Job.Comp sets it.</summary>
        public Job Job { get; set; }
    }

    /// <summary>An employee (dbo.Emp), the job's creator (Job.CreateEmp on CreateEmpId).</summary>
    [Table(Name = "dbo.Emp")]
    public class Emp
    {
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public System.Nullable<int> EmpId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(DbType = "NVarChar(257)")]
        public string EmpName { get; set; }

        /// <summary>The job that points at this employee, as Job.CreateEmp sets it.</summary>
        public Job Job { get; set; }
    }

    /// <summary>A posting specification of a company (dbo.FinPostSpec), the job's (Job.FinPostSpec on SelID, PostSpecId).</summary>
    [Table(Name = "dbo.FinPostSpec")]
    public class FinPostSpec
    {
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int CompId { get; set; }

        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public System.Nullable<int> PostSpecId { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Title { get; set; }

        /// <summary>The job that points at this specification, as Job.FinPostSpec sets it.</summary>
        public Job Job { get; set; }
    }

    /// <summary>A contact person (dbo.Ress), the job's contact (Job.RessContact on KonID).</summary>
    [Table(Name = "dbo.Ress")]
    public class RessContact
    {
        private EntitySet<Job> _Jobs = new EntitySet<Job>();

        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int RessID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string RessNavn { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Email { get; set; }

        [Association(Name = "RessContact_Job", Storage = "_Jobs", ThisKey = "RessID", OtherKey = "KonID")]
        public EntitySet<Job> Jobs
        {
            get { return this._Jobs; }
            set { this._Jobs.Assign(value); }
        }
    }

    /// <summary>A resource's access to a customer (dbo.ResAccess), the customer's (Cust.ResAccess on CustId).</summary>
    [Table(Name = "dbo.ResAccess")]
    public class ResAccess
    {
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int CustId { get; set; }

        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int ResId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int RecId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int AccessLevel { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool Display { get; set; }

        /// <summary>The customer that points at this access, as Cust.ResAccess sets it.</summary>
        public Cust Cust { get; set; }
    }

    /// <summary>A job product (dbo.SysJobProduct), the list GetSysJobProducts returns.</summary>
    [Table(Name = "dbo.SysJobProduct")]
    public class SysJobProduct
    {
        [Column(IsPrimaryKey = true, DbType = "Int NOT NULL")]
        public int ProductID { get; set; }

        [Column(DbType = "NVarChar(255)")]
        public string Product { get; set; }
    }

    /// <summary>A finance posting (dbo.FinPosting), counted per job by CountFinancePosting.</summary>
    [Table(Name = "dbo.FinPosting")]
    public class FinPosting
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
        public int PostId { get; set; }

        [Column(DbType = "Int")]
        public System.Nullable<int> JobId { get; set; }
    }

    /// <summary>A job invoice (dbo.JobInvoice); the job list service reads none of its columns.</summary>
    [Table(Name = "dbo.JobInvoice")]
    public class JobInvoice
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, DbType = "Int NOT NULL IDENTITY")]
        public int InvoiceId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int JobID { get; set; }
    }

    /// <summary>A resource's access to a job (dbo.ResourceJobAccess); a table of the context whose columns no file reads.</summary>
    [Table(Name = "dbo.ResourceJobAccess")]
    public class ResourceJobAccess
    {
    }

    /// <summary>A saved job view filter (dbo.JobViewFilters); a table of the context whose columns no file reads.</summary>
    [Table(Name = "dbo.JobViewFilters")]
    public class JobViewFilters
    {
    }

    /// <summary>A customer group line (dbo.CustGrpDtl); a table of the context whose columns no file reads.</summary>
    [Table(Name = "dbo.CustGrpDtl")]
    public class CustGrpDtl
    {
    }
}
