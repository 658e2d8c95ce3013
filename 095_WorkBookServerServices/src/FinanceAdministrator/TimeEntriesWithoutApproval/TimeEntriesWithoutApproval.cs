/*
 * Maps the view dbo.TimeRegUnApprovedEmployeeRecords to an entity class through LINQ to SQL
 * attributes, exposes it as a table on a DataContext, and serves it to clients through a domain
 * service method. The entity raises PropertyChanging before and PropertyChanged after each real
 * value change, which is how the DataContext's change tracker learns what to snapshot and what was
 * modified. The service builds its query on the inherited DataContext property and returns it
 * unexecuted. The query is translated to SQL and run only when the returned IQueryable is
 * enumerated.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.FinanceAdministrator.TimeEntriesWithoutApproval
{
    /// <summary>
    /// For showing unapproved time entries from all departments
    /// </summary>
    [Table(Name = "dbo.TimeRegUnApprovedEmployeeRecords")]
    public class TimeRegUnApprovedEmployeeRecord : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance serves every PropertyChanging event, so no allocation happens per
        /// change; the name is left empty because the event only signals that the object is about
        /// to change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EmpId;
        private string _EmpName;
        private System.DateTime _RegDate;
        private string _CustName;
        private int _JobId;
        private string _JobNavn;
        private int _CompId;
        private System.Nullable<decimal> _RegHrs;
        private string _RegDescr;

        public TimeRegUnApprovedEmployeeRecord() {}

        /// <summary>
        /// EmpId is one of three key columns, together with RegDate and JobId.
        /// </summary>
        [Column(Storage = "_EmpId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int EmpId
        {
            get { return this._EmpId; }
            set
            {
                // Assigning the current value again raises no events, so the tracker does not mark
                // the entity as modified; every setter follows this pattern.
                if ((this._EmpId != value))
                {
                    // Changing must fire before the field is overwritten so a listening tracker
                    // can still read the old value; Changed fires after with the property name.
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [Column(Storage = "_EmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string EmpName
        {
            get { return this._EmpName; }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        [Column(Storage = "_RegDate", DbType = "DateTime NOT NULL", IsPrimaryKey = true)]
        public System.DateTime RegDate
        {
            get { return this._RegDate; }
            set
            {
                if ((this._RegDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }

        [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CustName
        {
            get { return this._CustName; }
            set
            {
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        /// <summary>
        /// JobId forms the primary key together with EmpId and RegDate, so LINQ to SQL identity
        /// tracking keeps entries for the same job from different employees or dates apart as
        /// separate tracked objects.
        /// </summary>
        [Column(Storage = "_JobId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int JobId
        {
            get { return this._JobId; }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [Column(Storage = "_JobNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string JobNavn
        {
            get { return this._JobNavn; }
            set
            {
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get { return this._CompId; }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// The comparison is lifted over nullable decimals: null against 5 counts as different and
        /// fires the events, while null against null does not.
        /// </summary>
        [Column(Storage = "_RegHrs", DbType = "money")]
        public System.Nullable<decimal> RegHrs
        {
            get { return this._RegHrs; }
            set
            {
                if ((this._RegHrs != value))
                {
                    this.SendPropertyChanging();
                    this._RegHrs = value;
                    this.SendPropertyChanged("RegHrs");
                }
            }
        }

        /// <summary>
        /// Unlike the other string columns, this one has no CanBeNull = false, so a null
        /// description is accepted.
        /// </summary>
        [Column(Storage = "_RegDescr", DbType = "NVarchar")]
        public string RegDescr
        {
            get { return this._RegDescr; }
            set
            {
                if ((this._RegDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RegDescr = value;
                    this.SendPropertyChanged("RegDescr");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached, for example on an object the DataContext is
        /// not tracking.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Database(Name = "wbMaster")]
    public class TimeEntriesWADataContext : DataContext
    {
        /// <summary>
        /// Static, so every context instance built with the shorter constructors shares one
        /// attribute mapping.
        /// </summary>
        private static MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the configuration file; if that entry is absent
        /// the indexer yields null and reading ConnectionString throws NullReferenceException.
        /// </summary>
        public TimeEntriesWADataContext() : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public TimeEntriesWADataContext(string connection) : base(connection, mappingSource)
        {
        }

        public TimeEntriesWADataContext(System.Data.IDbConnection connection) : base(connection, mappingSource)
        {
        }

        /// <summary>
        /// The mappingSource parameter shadows the static field, so these two overloads use the
        /// caller's mapping instead of the shared one.
        /// </summary>
        public TimeEntriesWADataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public TimeEntriesWADataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<TimeRegUnApprovedEmployeeRecord> TimeRegUnApprovedEmployeeRecords
        {
            // Returns a queryable table; nothing is read from the database until a query over it
            // is enumerated.
            get { return this.GetTable<TimeRegUnApprovedEmployeeRecord>(); }
        }
    }

    /// <summary>
    /// Domain service that provides the time entries without approval
    /// </summary>
    [EnableClientAccess()]
    public class TimeEntriesWADomainService : WorkBookDomainService<TimeEntriesWADataContext>
    {
        /// <summary>
        /// Gets the list of time entries that doesn't have approval
        /// </summary>
        /// <returns>IQueryable TimeRegUnApprovedEmployeeRecord records</returns>
        public IQueryable<TimeRegUnApprovedEmployeeRecord> GetTimeEntriesList()
        {
            // Keeps only rows whose CompId equals 1, then sorts by employee name, date, customer
            // name and job id. Rows for the same employee on the same date therefore come out
            // grouped by customer and then job.
            return this.DataContext.TimeRegUnApprovedEmployeeRecords.Where(
                tReg => tReg.CompId == 1).OrderBy(
                tReg => tReg.EmpName).ThenBy(
                tReg => tReg.RegDate).ThenBy(
                tReg => tReg.CustName).ThenBy(
                tReg => tReg.JobId);
        }
    }
}
