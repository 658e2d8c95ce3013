/*
 * Maps four database tables for LINQ to SQL as plain entity classes: two wide listing rows that
 * combine customer, job, responsible-person and amount columns for prices and for invoices, and
 * two narrow rows holding a generated key, a job id and, for plans, an active flag. Each class
 * keeps column values in private fields named in its ColumnAttribute Storage, so the mapper can
 * write those fields directly when it materializes rows instead of going through the setters.
 * Every public setter follows the same sequence: compare with the stored value, raise
 * PropertyChanging, assign, then raise PropertyChanged with the property's name. The classes share
 * no state beyond each type's own static event-args instance, and nothing here opens a connection
 * or runs a query.
 */
using System;
using System.Web;
using System.Web.Security;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Web.Configuration;
using System.Data.Linq;
using System.Linq.Expressions;



namespace WorkBook.Server.Services.Todo
{
    /// <summary>
    /// Row of the dbo.JobPriceList table. PriceId is its only key column, so LINQ to SQL identifies
    /// and caches instances by PriceId alone. Customer, job, status and responsible-person columns
    /// sit alongside the price columns on each row.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPriceList")]
    public class JobPriceList : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields. The attributes below reach them through their Storage strings, so
        /// renaming a field without renaming its Storage string leaves the mapping pointing at a
        /// member that no longer exists.
        /// </summary>
        private int _CustId;
        
        private string _CustName;
        
        private int _JobId;
        
        private string _JobName;

        private int _JobStatusId;

        private string _JobStatusDescription;

        private int _ProjectManagerId;
        
        /// <summary>
        /// Nullable because the mapped column is plain Int without NOT NULL. A row with no value
        /// loads as null rather than 0, and callers must handle that.
        /// </summary>
        private System.Nullable<int> _ResponsibleResoucesId;

        private string _ResponsibleName;

        private string _ResponsibleInitial;

        private int _PriceId;
        
        private int _Stat;

        private string _StatDescription;

        private string _PriceTitle;

        private System.DateTime _PriceDate;
        
        /// <summary>
        /// Nullable money amount. Null and 0 are distinct values here, and the setter treats a
        /// change from null to 0 as a real change.
        /// </summary>
        private System.Nullable<decimal> _AmtGrs;
        

        /// <summary>
        /// Parameterless constructor, which LINQ to SQL needs to create each instance before
        /// filling its fields. Every field starts at its default: 0 for ints, null for strings and
        /// nullables, and DateTime.MinValue for PriceDate.
        /// </summary>
        public JobPriceList()
        {
        }
        
        #region Mapped
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            // Assigning an equal value does nothing: no events fire and the field is untouched.
            // For example, setting CustId from 7 to 7 is invisible to listeners, while setting it
            // from 7 to 8 raises PropertyChanging, stores 8, then raises
            // PropertyChanged("CustId").
            set
            {
                if ((this._CustId != value))
                {
                    // PropertyChanging fires before the assignment so that a listener, such as the
                    // LINQ to SQL change tracker, can copy the old state while it is still in
                    // place. Swapping the order would let such a listener see only the new value.
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false pairs with the NOT NULL column type. The setter itself does not reject
        /// null; it stores null and raises events like for any other value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName",DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String != compares contents, so assigning a different string instance with the
                // same characters raises no events.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// No Name is given, so the column name comes from the member name JobID. Renaming this
        /// property changes which column the mapper reads, and the PropertyChanged string in the
        /// setter must be renamed with it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="VarChar(255) NOT NULL",CanBeNull=false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL, so this always holds a value; for a new object it holds 0 until assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusId", DbType="Int NOT NULL")]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusId;
            }
            set
            {
                if ((this._JobStatusId != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusId = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// This column has no NOT NULL, so the description may be null even though JobStatusID
        /// always has a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusDescription", DbType="NVarChar(500)")]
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
                    this.SendPropertyChanging();
                    this._JobStatusDescription = value;
                    this.SendPropertyChanged("JobStatusDescription");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerId", DbType="Int NOT NULL")]
        public int ProjectManagerId
        {
            get
            {
                return this._ProjectManagerId;
            }
            set
            {
                if ((this._ProjectManagerId != value))
                {
                    this.SendPropertyChanging();
                    this._ProjectManagerId = value;
                    this.SendPropertyChanged("ProjectManagerId");
                }
            }
        }
        
        /// <summary>
        /// The property name differs from its backing field name. The Storage string points at the
        /// field, while the name passed to SendPropertyChanged is the property's name, which is
        /// what bound listeners match on.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResoucesId", DbType="Int")]
        public System.Nullable<int> ResponsibleResouceId
        {
            get
            {
                return this._ResponsibleResoucesId;
            }
            set
            {
                // Lifted comparison on int?: null to null raises nothing, while null to 5 or 5 to
                // null raises both events.
                if ((this._ResponsibleResoucesId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResoucesId = value;
                    this.SendPropertyChanged("ResponsibleResouceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName", DbType="VarChar(255)")]
        public string ResponsibleName
        {
            get
            {
                return this._ResponsibleName;
            }
            set
            {
                if ((this._ResponsibleName != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleName = value;
                    this.SendPropertyChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// VarChar(5) limits the column to five characters. The setter does not check length, so
        /// longer strings are accepted in memory.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleInitial", DbType="VarChar(5)")]
        public string ResponsibleInitial
        {
            get
            {
                return this._ResponsibleInitial;
            }
            set
            {
                if ((this._ResponsibleInitial != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleInitial = value;
                    this.SendPropertyChanged("ResponsibleInitial");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes PriceId the identity of a row. Query results with the same PriceId
        /// resolve to the same object within one DataContext, and updates or deletes locate the row
        /// by this value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL", IsPrimaryKey = true)]
        public int PriceId
        {
            get
            {
                return this._PriceId;
            }
            set
            {
                if ((this._PriceId != value))
                {
                    this.SendPropertyChanging();
                    this._PriceId = value;
                    this.SendPropertyChanged("PriceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this.SendPropertyChanging();
                    this._Stat = value;
                    this.SendPropertyChanged("Stat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatDescription", DbType="NVarChar(500)")]
        public string StatDescription
        {
            get
            {
                return this._StatDescription;
            }
            set
            {
                if ((this._StatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._StatDescription = value;
                    this.SendPropertyChanged("StatDescription");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
        public string PriceTitle
        {
            get
            {
                return this._PriceTitle;
            }
            set
            {
                if ((this._PriceTitle != value))
                {
                    this.SendPropertyChanging();
                    this._PriceTitle = value;
                    this.SendPropertyChanged("PriceTitle");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only. Setting the same instant with a different
        /// DateTimeKind therefore raises no events and keeps the old Kind.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
        public System.DateTime PriceDate
        {
            get
            {
                return this._PriceDate;
            }
            set
            {
                if ((this._PriceDate != value))
                {
                    this.SendPropertyChanging();
                    this._PriceDate = value;
                    this.SendPropertyChanged("PriceDate");
                }
            }
        }
        
        /// <summary>
        /// Money column mapped to decimal?. Decimal equality ignores scale, so replacing 12.50m
        /// with 12.5m raises no events and keeps the stored 12.50m.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrs", DbType="Money")]
        public System.Nullable<decimal> AmtGrs
        {
            get
            {
                return this._AmtGrs;
            }
            set
            {
                if ((this._AmtGrs != value))
                {
                    this.SendPropertyChanging();
                    this._AmtGrs = value;
                    this.SendPropertyChanged("AmtGrs");
                }
            }
        }
        #endregion
        /// <summary>
        /// Both events are raised only through SendPropertyChanging and SendPropertyChanged, which
        /// every setter calls. With no subscribers, setting a property only updates its field.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can add behaviour around every property change. The null check
        /// skips raising when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared static args, whose PropertyName is empty. A PropertyChanging
                // handler learns only that some property on this object is about to change, not
                // which one.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Allocates new args on each raise, carrying the exact property name that
                // data-binding listeners compare against.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// A single instance shared by every JobPriceList object, created once when the type is
        /// first used and reused on every PropertyChanging raise.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Row of dbo.JobInvoiceList keyed by InvoiceId. It carries invoice number, date, title,
    /// approval text, customer, job, responsible-person and net amount columns, and its
    /// change-notification members work the same way as those of JobPriceList.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobInvoiceList")]
    public class JobInvoiceList : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Members
        private int _InvoiceId;

        /// <summary>
        /// InvoiceNumber is nullable while InvoiceId is not, so a row can carry a key with no
        /// invoice number. Code reading InvoiceNumber must handle null.
        /// </summary>
        private global::System.Nullable<int> _InvoiceNumber;

        private global::System.Nullable<global::System.DateTime> _InoiceDate;

        private string _InvoiceTitle;

        private int _Stat;

        private string _ApprovalStatus;

        private int _CustId;

        private string _CustName;

        private int _JobId;

        private string _Jobnavn;

        private global::System.Nullable<int> _ResponsibleId;

        private string _ResponsibleName;

        private string _ResponsibleInitial;

        private global::System.Nullable<decimal> _AmtNet;
        #endregion

        public JobInvoiceList()
        {
        }

        /// <summary>
        /// InvoiceId is the primary key and is not marked as database-generated, so an object
        /// submitted as new carries whatever InvoiceId the caller set, which is 0 by default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvoiceId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int InvoiceId
        {
            get
            {
                return this._InvoiceId;
            }
            set
            {
                if ((this._InvoiceId != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceId = value;
                    this.SendPropertyChanged("InvoiceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="Int")]
        public int? InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                if ((this._InvoiceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime. The lifted comparison means a change from null to a date, or from a
        /// date to null, raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InoiceDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InoiceDate
        {
            get
            {
                return this._InoiceDate;
            }
            set
            {
                if ((this._InoiceDate != value))
                {
                    this.SendPropertyChanging();
                    this._InoiceDate = value;
                    this.SendPropertyChanged("InoiceDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTitle", DbType="VarChar(100)")]
        public string InvoiceTitle
        {
            get
            {
                return this._InvoiceTitle;
            }
            set
            {
                if ((this._InvoiceTitle != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceTitle = value;
                    this.SendPropertyChanged("InvoiceTitle");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stat", DbType="Int NOT NULL")]
        public int Stat
        {
            get
            {
                return this._Stat;
            }
            set
            {
                if ((this._Stat != value))
                {
                    this.SendPropertyChanging();
                    this._Stat = value;
                    this.SendPropertyChanged("Stat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalStatus", DbType = "NVarChar(500)")]
        public string ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName",DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Name="JobID" maps the database column JobID onto the property JobId, so the C# name can
        /// differ from the column while Storage still points at _JobId. The setter announces the
        /// change as "JobId", not as the column name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="JobID", Storage="_JobId", DbType="Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL string column whose name comes from the member name Jobnavn, so renaming the
        /// property changes the column it maps to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Jobnavn", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
        public string Jobnavn
        {
            get
            {
                return this._Jobnavn;
            }
            set
            {
                if ((this._Jobnavn != value))
                {
                    this.SendPropertyChanging();
                    this._Jobnavn = value;
                    this.SendPropertyChanged("Jobnavn");
                }
            }
        }

        /// <summary>
        /// Nullable like ResponsibleResouceId in JobPriceList, but under a different property name.
        /// Code moving values between the two classes has to pair the names itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResponsibleId", DbType = "Int")]
        public int? ResponsibleId
        {
            get
            {
                return this._ResponsibleId;
            }
            set
            {
                if ((this._ResponsibleId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleId = value;
                    this.SendPropertyChanged("ResponsibleId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName", DbType="VarChar(255)")]
        public string ResponsibleName
        {
            get
            {
                return this._ResponsibleName;
            }
            set
            {
                if ((this._ResponsibleName != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleName = value;
                    this.SendPropertyChanged("ResponsibleName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleInitial", DbType="VarChar(5)")]
        public string ResponsibleInitial
        {
            get
            {
                return this._ResponsibleInitial;
            }
            set
            {
                if ((this._ResponsibleInitial != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleInitial = value;
                    this.SendPropertyChanged("ResponsibleInitial");
                }
            }
        }
        
        /// <summary>
        /// The Decimal(38,2) column type allows two decimal places. The property itself holds
        /// whatever decimal is assigned, with no rounding in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(38,2)")]
        public decimal? AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                if ((this._AmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                }
            }
        }

        #region INotifyPropertyChanged implementation

        /// <summary>
        /// Same event pair as in JobPriceList, raised only through the two helpers below.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the shared empty-name args, so handlers cannot tell which invoice column is
        /// changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Readonly static instance shared by all JobInvoiceList objects; the empty name is
        /// deliberate for PropertyChanging.
        /// </summary>
        private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #endregion
    }

    /// <summary>
    /// Minimal mapping of dbo.JobPrice with just its key and job id. Only these two columns are
    /// read or written through this class.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobPrice")]
    public class JobPrice : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _PriceId;

        private int _JobId;

        #region constructor

        public JobPrice()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// IDENTITY together with IsDbGenerated means the database assigns PriceId on insert.
        /// AutoSync.OnInsert has LINQ to SQL read the new value back after SubmitChanges, so a new
        /// JobPrice reports 0 before submission and the generated key afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceId", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PriceId
        {
            get
            {
                return this._PriceId;
            }
            set
            {
                if ((this._PriceId != value))
                {
                    this.SendPropertyChanging();
                    this._PriceId = value;
                    this.SendPropertyChanged("PriceId");
                }
            }
        }

        /// <summary>
        /// The column is NOT NULL and an unset int is 0, so a new JobPrice submitted without JobId
        /// being assigned sends 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged implementation

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same as in the other classes: raises only when subscribed, with the shared empty-name
        /// args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Per-type shared args. This class does not share this instance with the other entity
        /// types.
        /// </summary>
        private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #endregion
    }

    /// <summary>
    /// Mapping of dbo.JobPlan with a generated PlanId, a JobId and a required IsActive flag, using
    /// the same notification pattern as the other classes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobPlan")]
    public class JobPlan : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _PlanId;
        private int _JobId;
        private bool _IsActive;

        #region constructor

        public JobPlan()
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Generated key handled like JobPrice.PriceId: it is 0 on a new object until SubmitChanges
        /// inserts the row and the database value is synced back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PlanId", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int PlanId
        {
            get
            {
                return this._PlanId;
            }
            set
            {
                if ((this._PlanId != value))
                {
                    this.SendPropertyChanging();
                    this._PlanId = value;
                    this.SendPropertyChanged("PlanId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to bool. New objects default to false, so IsActive is inserted as
        /// false unless it is set before submission.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // Setting IsActive to its current value raises nothing, while toggling it raises
                // both events with the name "IsActive".
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged implementation

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Null check and shared args as in the other entity classes. A subscribed change tracker
        /// sees this before any JobPlan field changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the exact property name, such as "PlanId", "JobId" or "IsActive", in new args on
        /// each change.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Created once for the JobPlan type and reused by every instance's PropertyChanging raise.
        /// </summary>
        private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        #endregion
    }
}
