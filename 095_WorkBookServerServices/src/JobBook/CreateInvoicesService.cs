/*
 * Defines LINQ to SQL entity classes that map rows of job retainer, currency and invoice-status
 * data to objects a DataContext can track. JobRetainer and CurrencyForCreateInvoice are flat
 * column mappings. StatusInvoice also holds a one-to-many EntitySet of JobInvoice rows. Every
 * mapped setter follows the same order: it compares the new value with the stored one, raises
 * PropertyChanging, writes the field, and then raises PropertyChanged with the property's name.
 * Those events are how change tracking learns that an object has been modified and must be written
 * back on SubmitChanges.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook
{
    /// <summary>
    /// One row of dbo.JobRetainer. Apart from the identity key, the columns are plain values: three
    /// nullable groups of Time, Mat, Vouch and Total Money columns, plus audit fields. Nothing in
    /// this class derives a Total from its three siblings; each of the four is stored exactly as
    /// assigned.
    /// </summary>
    [Table(Name = "dbo.JobRetainer")]
    public class JobRetainer : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is reused for every PropertyChanging raise in this class, so setters
        /// allocate nothing for it. The empty name does not tell a listener which property is about
        /// to change; only PropertyChanged carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields are read and written directly by LINQ to SQL through each column's
        /// Storage setting, so loading a row from the database fills them without running the
        /// setters or raising events.
        /// </summary>
        private int _RetainerId;

        private System.DateTime _RetainerDate;

        private int _JobId;

        private int _TransMethod;

        /// <summary>
        /// Nullable fields map nullable columns: null in the object is NULL in the row, and the
        /// reverse.
        /// </summary>
        private int? _NewJobId;

        private string _NewJobName;

        /// <summary>
        /// Money columns are mapped to decimal?; SQL Server money keeps four decimal places.
        /// </summary>
        private decimal? _ExpTime;

        private decimal? _ExpMat;

        private decimal? _ExpVouch;

        private decimal? _ExpTotal;

        private decimal? _InvTime;

        private decimal? _InvMat;

        private decimal? _InvVouch;

        private decimal? _InvTotal;

        private decimal? _ReguTime;

        private decimal? _ReguMat;

        private decimal? _ReguVouch;

        private decimal? _ReguTotal;

        private int? _NewJobRefRequId;

        /// <summary>
        /// A new instance starts with false here. The column is NOT NULL, so a bool with no null
        /// state fits it.
        /// </summary>
        private bool _IsCancelled;

        private int? _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private int? _UpdateType;

        /// <summary>
        /// Leaves every field at its default: ints 0, nullables null, and RetainerDate at
        /// DateTime.MinValue. RetainerDate must be set before an insert, because year 1 lies below
        /// the SQL datetime minimum of 1753.
        /// </summary>
        public JobRetainer()
        {
        }

        /// <summary>
        /// IsDbGenerated means the database assigns this identity, so any value set on a new object
        /// is not inserted. AutoSync.OnInsert copies the generated key back into _RetainerId after
        /// SubmitChanges inserts the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RetainerId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RetainerId
        {
            get
            {
                return this._RetainerId;
            }
            set
            {
                // Assigning the value already held raises no events, so the object is not marked
                // as changed. For example, setting 5 over 5 does nothing at all.
                if ((this._RetainerId != value))
                {
                    // PropertyChanging has to fire before the field is overwritten, so a tracker
                    // can still see the original value when it takes its first snapshot.
                    this.SendPropertyChanging();
                    this._RetainerId = value;
                    // The string literal must match the property name exactly; if the property is
                    // renamed, listeners keyed on the old name stop matching.
                    this.SendPropertyChanged("RetainerId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RetainerDate", DbType = "DateTime NOT NULL")]
        public System.DateTime RetainerDate
        {
            get
            {
                return this._RetainerDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind therefore counts as no change and raises no
                // events.
                if ((this._RetainerDate != value))
                {
                    this.SendPropertyChanging();
                    this._RetainerDate = value;
                    this.SendPropertyChanged("RetainerDate");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TransMethod", DbType = "Int NOT NULL")]
        public int TransMethod
        {
            get
            {
                return this._TransMethod;
            }
            set
            {
                if ((this._TransMethod != value))
                {
                    this.SendPropertyChanging();
                    this._TransMethod = value;
                    this.SendPropertyChanged("TransMethod");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewJobId", DbType = "Int")]
        public int? NewJobId
        {
            get
            {
                return this._NewJobId;
            }
            set
            {
                // The lifted comparison treats null and 5 as different, so events fire, while null
                // and null count as equal and raise none.
                if ((this._NewJobId != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobId = value;
                    this.SendPropertyChanged("NewJobId");
                }
            }
        }

        /// <summary>
        /// The 255-character limit is a column property only; the setter does not check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewJobName", DbType = "NVarChar(255)")]
        public string NewJobName
        {
            get
            {
                return this._NewJobName;
            }
            set
            {
                // String != compares contents ordinally, not references. "A" to "a" raises events,
                // and so does null to "", because they are unequal.
                if ((this._NewJobName != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobName = value;
                    this.SendPropertyChanged("NewJobName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpTime", DbType = "Money")]
        public decimal? ExpTime
        {
            get
            {
                return this._ExpTime;
            }
            set
            {
                // Decimal equality compares numeric value, not scale. Replacing 1.0m with 1.00m
                // counts as no change and raises no events.
                if ((this._ExpTime != value))
                {
                    this.SendPropertyChanging();
                    this._ExpTime = value;
                    this.SendPropertyChanged("ExpTime");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpMat", DbType = "Money")]
        public decimal? ExpMat
        {
            get
            {
                return this._ExpMat;
            }
            set
            {
                if ((this._ExpMat != value))
                {
                    this.SendPropertyChanging();
                    this._ExpMat = value;
                    this.SendPropertyChanged("ExpMat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpVouch", DbType = "Money")]
        public decimal? ExpVouch
        {
            get
            {
                return this._ExpVouch;
            }
            set
            {
                if ((this._ExpVouch != value))
                {
                    this.SendPropertyChanging();
                    this._ExpVouch = value;
                    this.SendPropertyChanged("ExpVouch");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExpTotal", DbType = "Money")]
        public decimal? ExpTotal
        {
            get
            {
                return this._ExpTotal;
            }
            set
            {
                if ((this._ExpTotal != value))
                {
                    this.SendPropertyChanging();
                    this._ExpTotal = value;
                    this.SendPropertyChanged("ExpTotal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvTime", DbType = "Money")]
        public decimal? InvTime
        {
            get
            {
                return this._InvTime;
            }
            set
            {
                if ((this._InvTime != value))
                {
                    this.SendPropertyChanging();
                    this._InvTime = value;
                    this.SendPropertyChanged("InvTime");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvMat", DbType = "Money")]
        public decimal? InvMat
        {
            get
            {
                return this._InvMat;
            }
            set
            {
                if ((this._InvMat != value))
                {
                    this.SendPropertyChanging();
                    this._InvMat = value;
                    this.SendPropertyChanged("InvMat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvVouch", DbType = "Money")]
        public decimal? InvVouch
        {
            get
            {
                return this._InvVouch;
            }
            set
            {
                if ((this._InvVouch != value))
                {
                    this.SendPropertyChanging();
                    this._InvVouch = value;
                    this.SendPropertyChanged("InvVouch");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InvTotal", DbType = "Money")]
        public decimal? InvTotal
        {
            get
            {
                return this._InvTotal;
            }
            set
            {
                if ((this._InvTotal != value))
                {
                    this.SendPropertyChanging();
                    this._InvTotal = value;
                    this.SendPropertyChanged("InvTotal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReguTime", DbType = "Money")]
        public decimal? ReguTime
        {
            get
            {
                return this._ReguTime;
            }
            set
            {
                if ((this._ReguTime != value))
                {
                    this.SendPropertyChanging();
                    this._ReguTime = value;
                    this.SendPropertyChanged("ReguTime");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReguMat", DbType = "Money")]
        public decimal? ReguMat
        {
            get
            {
                return this._ReguMat;
            }
            set
            {
                if ((this._ReguMat != value))
                {
                    this.SendPropertyChanging();
                    this._ReguMat = value;
                    this.SendPropertyChanged("ReguMat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReguVouch", DbType = "Money")]
        public decimal? ReguVouch
        {
            get
            {
                return this._ReguVouch;
            }
            set
            {
                if ((this._ReguVouch != value))
                {
                    this.SendPropertyChanging();
                    this._ReguVouch = value;
                    this.SendPropertyChanged("ReguVouch");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReguTotal", DbType = "Money")]
        public decimal? ReguTotal
        {
            get
            {
                return this._ReguTotal;
            }
            set
            {
                if ((this._ReguTotal != value))
                {
                    this.SendPropertyChanging();
                    this._ReguTotal = value;
                    this.SendPropertyChanged("ReguTotal");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NewJobRefRequId", DbType = "Int")]
        public int? NewJobRefRequId
        {
            get
            {
                return this._NewJobRefRequId;
            }
            set
            {
                if ((this._NewJobRefRequId != value))
                {
                    this.SendPropertyChanging();
                    this._NewJobRefRequId = value;
                    this.SendPropertyChanged("NewJobRefRequId");
                }
            }
        }

        /// <summary>
        /// Mapped as a NOT NULL bit, so it has no null state; unlike the audit fields below, it is
        /// never optional.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCancelled", DbType = "Bit NOT NULL")]
        public bool IsCancelled
        {
            get
            {
                return this._IsCancelled;
            }
            set
            {
                if ((this._IsCancelled != value))
                {
                    this.SendPropertyChanging();
                    this._IsCancelled = value;
                    this.SendPropertyChanged("IsCancelled");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResId", DbType = "Int")]
        public int? UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }

        /// <summary>
        /// System.Nullable&lt;System.DateTime&gt; is the same type as DateTime?, and it is compared
        /// the same way as the other nullable fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateType", DbType = "Int")]
        public int? UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// A DataContext that tracks this object subscribes here. With no subscriber, a setter only
        /// updates its field.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can intercept the notification. It always passes the shared
        /// empty-name args instead of a property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called only after the field has been written, so handlers reading the property see the
        /// new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is created on each call because it carries the changed
                // property's name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One row of dbo.Currency with four columns. The identity key is handled the same way as
    /// RetainerId in JobRetainer.
    /// </summary>
    [Table(Name = "dbo.Currency")]
    public class CurrencyForCreateInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CurrencyID;

        private string _CurrencyName;

        /// <summary>
        /// NChar(10) is fixed width, so SQL Server pads stored values with trailing spaces. "EUR"
        /// comes back as "EUR" followed by seven spaces, and comparing that with an unpadded "EUR"
        /// in the setter counts as a change.
        /// </summary>
        private string _IsoCode;

        private bool _IsBlocked;

        /// <summary>
        /// Starts with CurrencyID 0, null strings and IsBlocked false.
        /// </summary>
        public CurrencyForCreateInvoice()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyName", DbType = "NVarChar(MAX)")]
        public string CurrencyName
        {
            get
            {
                return this._CurrencyName;
            }
            set
            {
                if ((this._CurrencyName != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyName = value;
                    this.SendPropertyChanged("CurrencyName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsoCode", DbType = "NChar(10)")]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if ((this._IsoCode != value))
                {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                }
            }
        }

        /// <summary>
        /// NOT NULL bit, so this is a plain bool with no null state.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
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

        /// <summary>
        /// Produces "IsoCode - CurrencyName". With IsoCode "EUR" and CurrencyName "Euro" the result
        /// is "EUR - Euro", with padding after EUR if the value came from the fixed-width column.
        /// string.Format renders a null argument as empty, so a blank object yields " - ".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", IsoCode, CurrencyName);
        }
    }

    /// <summary>
    /// One status value identified by the pair EnumHdrId and EnumVal, with the JobInvoice rows that
    /// point to it.
    /// </summary>
    [Table(Name = "")]
    public class StatusInvoice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args, reused on every PropertyChanging raise, as in the classes above.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EnumHdrId;

        private int _EnumVal;

        private string _EnumDescr1;

        /// <summary>
        /// Holds the JobInvoice rows linked to this status. The reference is never replaced after
        /// construction, because the setter assigns contents into it.
        /// </summary>
        private EntitySet<JobInvoice> _JobInvoices;

        public StatusInvoice()
        {
            // The set must exist before any getter or setter runs, since both dereference it. The
            // two callbacks run whenever a JobInvoice is added to or removed from the set, and
            // that is what keeps each invoice's back-reference in step.
            this._JobInvoices = new EntitySet<JobInvoice>(new Action<JobInvoice>(this.attach_JobInvoices), new Action<JobInvoice>(this.detach_JobInvoices));
        }

        /// <summary>
        /// Both key columns carry IsPrimaryKey, so identity is the pair. Two objects with the same
        /// EnumHdrId but different EnumVal are different rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumHdrId", IsPrimaryKey = true)]
        public int EnumHdrId
        {
            get
            {
                return this._EnumHdrId;
            }
            set
            {
                if ((this._EnumHdrId != value))
                {
                    this.SendPropertyChanging();
                    this._EnumHdrId = value;
                    this.SendPropertyChanged("EnumHdrId");
                }
            }
        }

        /// <summary>
        /// Second part of the composite key. It is also the value the association below matches
        /// against JobInvoice.Stat.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", IsPrimaryKey = true)]
        public int EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            set
            {
                if ((this._EnumVal != value))
                {
                    this.SendPropertyChanging();
                    this._EnumVal = value;
                    this.SendPropertyChanged("EnumVal");
                }
            }
        }

        /// <summary>
        /// Name maps this property, EnumDescr1, to the column EnumDescr. CanBeNull = false declares
        /// the column non-null, but the setter itself accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EnumDescr", Storage = "_EnumDescr1", CanBeNull = false)]
        public string EnumDescr1
        {
            get
            {
                return this._EnumDescr1;
            }
            set
            {
                if ((this._EnumDescr1 != value))
                {
                    this.SendPropertyChanging();
                    this._EnumDescr1 = value;
                    this.SendPropertyChanged("EnumDescr1");
                }
            }
        }

        /// <summary>
        /// Links invoices whose Stat equals this EnumVal. Only EnumVal takes part, not EnumHdrId,
        /// so the link uses half of the composite key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "StatusInvoice_JobInvoice", Storage = "_JobInvoices", ThisKey = "EnumVal", OtherKey = "Stat")]
        public EntitySet<JobInvoice> JobInvoices
        {
            get
            {
                return this._JobInvoices;
            }
            set
            {
                // Assign copies the given sequence into the existing set instead of replacing the
                // reference, so the getter keeps returning the same object. The add and remove
                // callbacks run for the items moved in and out.
                this._JobInvoices.Assign(value);
            }
        }

        /// <summary>
        /// Raised before any mapped column changes, and also when an invoice is attached to or
        /// detached from JobInvoices.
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

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanging on the status first, then points the added invoice's
        /// StatusInvoice at this object, so both ends of the link agree.
        /// </summary>
        private void attach_JobInvoices(JobInvoice entity)
        {
            this.SendPropertyChanging();
            entity.StatusInvoice = this;
        }

        /// <summary>
        /// Raises PropertyChanging on the status, then clears the removed invoice's StatusInvoice,
        /// so the invoice no longer refers to a status that has dropped it from its set.
        /// </summary>
        private void detach_JobInvoices(JobInvoice entity)
        {
            this.SendPropertyChanging();
            entity.StatusInvoice = null;
        }
    }
}
