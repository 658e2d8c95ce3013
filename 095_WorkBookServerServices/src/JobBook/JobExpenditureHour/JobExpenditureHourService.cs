/*
 * Declares four LINQ to SQL entity classes that map database rows to objects that announce their
 * own changes. Each column property is backed by a private field. Its setter compares the new
 * value with the field and, only when they differ, raises PropertyChanging, writes the field and
 * raises PropertyChanged with the property name, so a tracking DataContext can record the edit.
 * RessProjekter also holds two associations, to Cust and to Job. Their setters keep the
 * back-references on both sides and the ProjektID key in step with the linked Job. The other three
 * classes hold only scalar columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.Mime;
using WorkBook.Utility;
using System.Data.Common;
using WorkBook.License;
using WorkBook.StorageProvider;

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    /// <summary>
    /// Row shape for client reporting: per row a job, a date, an employee name, an activity id and
    /// text, a description, hours, a currency id and code, cost and sale amounts and the RecCustVis
    /// flag. It has no associations, so it is read and written purely through its scalar
    /// properties.
    /// </summary>
    [Table(Name = "")]
    public class ViewSettingsClientReporting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances. PropertyChanging is always raised with this one argument
        /// object, whose property name is empty, so listeners learn that the object is about to
        /// change but not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecId;

        /// <summary>
        /// The value-type fields in this class are nullable, so a field never assigned reads as
        /// null rather than as 0, false or DateTime.MinValue.
        /// </summary>
        private System.Nullable<int> _CurrencyId;

        private System.Nullable<int> _JobId;

        private System.Nullable<System.DateTime> _RegDate;

        private string _EmpName;

        private System.Nullable<int> _AId;

        private string _RegDescr;

        private System.Nullable<decimal> _RegHrs;

        private string _CurrencyCode;

        private System.Nullable<decimal> _Cost;

        private System.Nullable<decimal> _Sale;

        private System.Nullable<bool> _RecCustVis;

        private string _ActTxt;

        public ViewSettingsClientReporting()
        {
        }

        /// <summary>
        /// RecId is the primary key, which the DataContext uses to track loaded rows by identity.
        /// No IsDbGenerated or AutoSync is set, so LINQ to SQL takes its value from the object
        /// rather than reading one back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true )]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Equality guard: assigning the current value raises no events and records no
                // change. For the nullable properties, two nulls compare equal, while null against
                // any value compares unequal and counts as a change.
                if ((this._RecId != value))
                {
                    // Changing is raised before the field is written, so a tracking DataContext
                    // can capture the original value before it is overwritten.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyId", DbType = "Int NOT NULL")]
        public System.Nullable<int> CurrencyId
        {
            get
            {
                return this._CurrencyId;
            }
            set
            {
                if ((this._CurrencyId != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyId = value;
                    this.SendPropertyChanged("CurrencyId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
        public System.Nullable<int> JobId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegDate", DbType = "DateTime NOT NULL")]
        public System.Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._RegDate;
            }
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "nvarchar(50) NOT NULL")]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AId", DbType = "Int NOT NULL")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegDescr", DbType = "nvarchar(1000)")]
        public string RegDescr
        {
            get
            {
                return this._RegDescr;
            }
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

        /// <summary>
        /// RegHrs sits in a Money column, so hours travel as decimal and the database keeps them at
        /// the money type's four decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrs", DbType = "Money")]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._RegHrs;
            }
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
        /// Name overrides the column: CurrencyCode reads and writes the database column IsoCode.
        /// NChar(10) is fixed length, so a code shorter than ten characters comes back padded with
        /// trailing spaces, and comparisons against it must allow for that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="IsoCode", Storage="_CurrencyCode", DbType="NChar(10) NOT NULL")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cost", DbType = "Money")]
        public System.Nullable<decimal> Cost
        {
            get
            {
                return this._Cost;
            }
            set
            {
                if ((this._Cost != value))
                {
                    this.SendPropertyChanging();
                    this._Cost = value;
                    this.SendPropertyChanged("Cost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sale", DbType = "Money")]
        public System.Nullable<decimal> Sale
        {
            get
            {
                return this._Sale;
            }
            set
            {
                if ((this._Sale != value))
                {
                    this.SendPropertyChanging();
                    this._Sale = value;
                    this.SendPropertyChanged("Sale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecCustVis", DbType = "Bit NOT NULL")]
        public System.Nullable<bool> RecCustVis
        {
            get
            {
                return this._RecCustVis;
            }
            set
            {
                if ((this._RecCustVis != value))
                {
                    this.SendPropertyChanging();
                    this._RecCustVis = value;
                    this.SendPropertyChanged("RecCustVis");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "nvarchar(2000)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how notification is sent. The null check skips the call
        /// when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, the changed event names the property, so a new argument
        /// object is built on every call instead of sharing one.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Maps dbo.TimeRegChangeActivityTmp. Each row ties a user and a job to a sequence number, a
    /// date range from FromDate to ToDate, hours, an employee name, an activity id AId, an optional
    /// AidNew and free-text ActTxt and CorrectionNote.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegChangeActivityTmp")]
    public class TimeRegChangeActivityTemporary : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same shared changing-args object with an empty property name as in the other entities.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _TimeRegChangeActivityTmpiD;

        private int _UserId;

        private int _JobId;

        private int _SeqNo;

        /// <summary>
        /// Both dates are plain DateTime, so an unassigned one holds DateTime.MinValue. That value
        /// is below the range of SQL Server's datetime type, so such a row cannot be stored until
        /// both dates are set.
        /// </summary>
        private System.DateTime _RegDate;

        private System.Nullable<decimal> _RegHrs;

        private string _EmpName;

        private string _ActTxt;

        private int _AId;

        private System.Nullable<int> _AidNew;

        private string _CorrectionNote;

        private System.DateTime _ToDate;

        public TimeRegChangeActivityTemporary()
        {
        }

        /// <summary>
        /// The key is created by the database. IsDbGenerated keeps LINQ to SQL from sending it on
        /// insert, and AutoSync.OnInsert reads the new identity back into this property after
        /// SubmitChanges. A new object therefore shows 0 until it has been submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegChangeActivityTmpiD", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int TimeRegChangeActivityTmpiD
        {
            get
            {
                return this._TimeRegChangeActivityTmpiD;
            }
            set
            {
                if ((this._TimeRegChangeActivityTmpiD != value))
                {
                    this.SendPropertyChanging();
                    this._TimeRegChangeActivityTmpiD = value;
                    this.SendPropertyChanged("TimeRegChangeActivityTmpiD");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId", DbType="Int NOT NULL")]
        public int UserId
        {
            get
            {
                return this._UserId;
            }
            set
            {
                if ((this._UserId != value))
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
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
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL")]
        public int SeqNo
        {
            get
            {
                return this._SeqNo;
            }
            set
            {
                if ((this._SeqNo != value))
                {
                    this.SendPropertyChanging();
                    this._SeqNo = value;
                    this.SendPropertyChanged("SeqNo");
                }
            }
        }

        /// <summary>
        /// The property is named FromDate but its backing field is _RegDate. With no Name on the
        /// attribute, the column name comes from the member name, and change events report
        /// FromDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public System.DateTime FromDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("FromDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._RegHrs;
            }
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
        /// CanBeNull=false declares the column non-nullable to LINQ to SQL, in line with the NOT
        /// NULL DbType, so EmpName must be set before the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int NOT NULL")]
        public int AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        /// <summary>
        /// AidNew is nullable while AId is not, so a row can be stored with AidNew unset but must
        /// always carry an AId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AidNew", DbType="Int")]
        public System.Nullable<int> AidNew
        {
            get
            {
                return this._AidNew;
            }
            set
            {
                if ((this._AidNew != value))
                {
                    this.SendPropertyChanging();
                    this._AidNew = value;
                    this.SendPropertyChanged("AidNew");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionNote", DbType="NVarChar(MAX)")]
        public string CorrectionNote
        {
            get
            {
                return this._CorrectionNote;
            }
            set
            {
                if ((this._CorrectionNote != value))
                {
                    this.SendPropertyChanging();
                    this._CorrectionNote = value;
                    this.SendPropertyChanged("CorrectionNote");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime NOT NULL")]
        public System.DateTime ToDate
        {
            get
            {
                return this._ToDate;
            }
            set
            {
                if ((this._ToDate != value))
                {
                    this.SendPropertyChanging();
                    this._ToDate = value;
                    this.SendPropertyChanged("ToDate");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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

    /// <summary>
    /// Maps dbo.RessProjekter, keyed by ProjektID. The Job association links rows through
    /// ProjektID. The unique Cust association links this row's RessID to a Cust's CustId.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
    public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private int _ProjektID;

        private string _ProjektNavn;

        /// <summary>
        /// EntityRef holders for the two associations. HasLoadedOrAssignedValue records whether
        /// each one has been loaded or assigned yet, and the ProjektID setter and the association
        /// setters depend on it.
        /// </summary>
        private EntityRef<Cust> _Cust;

        private EntityRef<Job> _Job;

        public RessProjekter()
        {
            // A default EntityRef starts with nothing loaded or assigned. That is what allows
            // ProjektID to be set directly until Job is first loaded or assigned.
            this._Cust = default(EntityRef<Cust>);
            this._Job = default(EntityRef<Job>);
        }

        /// <summary>
        /// RessID is the local end of the Cust association. Setting Cust does not change it, so it
        /// must already match the Cust's CustId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    // Once a Job is loaded or assigned, ProjektID belongs to that association.
                    // Changing the key directly would let it drift from Job.ProjektID, so
                    // ForeignKeyReferenceAlreadyHasValueException is thrown. Change the key by
                    // assigning a different Job instead.
                    if (this._Job.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ProjektNavn
        {
            get
            {
                return this._ProjektNavn;
            }
            set
            {
                if ((this._ProjektNavn != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektNavn = value;
                    this.SendPropertyChanged("ProjektNavn");
                }
            }
        }

        /// <summary>
        /// IsForeignKey=false means the matching key lives on the Cust side: Cust.CustId equals
        /// this row's RessID. IsUnique makes the link a single Cust rather than a set.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_Cust", ThisKey="RessID", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
        public Cust Cust
        {
            get
            {
                return this._Cust.Entity;
            }
            set
            {
                Cust previousValue = this._Cust.Entity;
                // The second condition lets the first assignment through even when the value
                // equals the current one, for example null over a reference never loaded. Events
                // still fire, and the EntityRef becomes marked as assigned.
                if (((previousValue != value) 
                            || (this._Cust.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // Detach from the old Cust first. This side is cleared before the old Cust's
                    // back-reference is set to null, so by then this object no longer points at
                    // it.
                    if ((previousValue != null))
                    {
                        this._Cust.Entity = null;
                        previousValue.RessProjekter = null;
                    }
                    this._Cust.Entity = value;
                    if ((value != null))
                    {
                        // Sets the new Cust's back-reference so navigation from either side
                        // reaches the other. A null value just leaves the link empty.
                        value.RessProjekter = this;
                    }
                    this.SendPropertyChanged("Cust");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of the Job link: ThisKey and OtherKey are both ProjektID, so this row's
        /// key must equal the linked Job's ProjektID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessProjekter", Storage="_Job", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                return this._Job.Entity;
            }
            set
            {
                Job previousValue = this._Job.Entity;
                if (((previousValue != value) 
                            || (this._Job.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old Job is unlinked in the same order as for Cust: this side first, then
                    // its back-reference.
                    if ((previousValue != null))
                    {
                        this._Job.Entity = null;
                        previousValue.RessProjekter = null;
                    }
                    this._Job.Entity = value;
                    if ((value != null))
                    {
                        value.RessProjekter = this;
                        // The key field is written directly because the ProjektID setter would now
                        // throw, since _Job holds an assigned value. Only a Job change event is
                        // raised, not one for ProjektID. Example: assigning a Job whose ProjektID
                        // is 42 makes ProjektID read 42.
                        this._ProjektID = value.ProjektID;
                    }
                    else
                    {
                        // Clearing the Job resets the key to 0, the int default, rather than
                        // keeping the old value. A row at ProjektID 42 reads 0 after Job is set to
                        // null.
                        this._ProjektID = default(int);
                    }
                    this.SendPropertyChanged("Job");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same empty-name changing notification as the other entities, skipped when no handler is
        /// attached.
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

    /// <summary>
    /// Maps dbo.ResAccess. CustId and ResId together form the primary key, so the DataContext
    /// tracks at most one object per pair, each with an AccessLevel and a Display flag.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResAccess")]
    public class ResAccess : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AccessLevel;

        private int _CustId;

        private bool _Display;

        private int _ResId;

        private int _RecId;

        public ResAccess()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel", DbType="Int NOT NULL")]
        public int AccessLevel
        {
            get
            {
                return this._AccessLevel;
            }
            set
            {
                if ((this._AccessLevel != value))
                {
                    this.SendPropertyChanging();
                    this._AccessLevel = value;
                    this.SendPropertyChanged("AccessLevel");
                }
            }
        }

        /// <summary>
        /// CustId and ResId make up the composite key. LINQ to SQL rejects changes to the key
        /// members of a tracked object, so moving access to another pair means deleting the row and
        /// inserting a new one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Bit NOT NULL")]
        public bool Display
        {
            get
            {
                return this._Display;
            }
            set
            {
                if ((this._Display != value))
                {
                    this.SendPropertyChanging();
                    this._Display = value;
                    this.SendPropertyChanged("Display");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }

        /// <summary>
        /// RecId is an identity column but not part of the key. IsDbGenerated keeps it out of
        /// inserts, and AutoSync.Always refreshes it from the database after every insert and
        /// update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Raised with the shared empty-name arguments before any column changes, and only when the
        /// value actually differs.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field is written, carrying the property name that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

}
