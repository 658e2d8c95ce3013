/*
 * Defines three LINQ to SQL entity classes, TimeEntyDetail, RessPosting and JobMatExp, that map
 * table columns onto properties through ColumnAttribute metadata. Every property setter follows
 * the same sequence: it compares the new value with the backing field, raises PropertyChanging,
 * stores the value, then raises PropertyChanged with the property name. LINQ to SQL listens to
 * these events to learn that an entity is about to change. Each class keeps its own static, shared
 * PropertyChangingEventArgs for every PropertyChanging event. The Storage names let the data
 * context fill the private fields directly when it loads rows, so loading raises no events.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq.Mapping;


    using ServiceStack.ServiceInterface;

    #region Nested Columns

    /// <summary>
    /// Row shape whose key is Id. No column here is marked IsDbGenerated, so on insert LINQ to SQL
    /// sends whatever values the caller put into the properties, including Id.
    /// </summary>
    [Table(Name="")]
    public class TimeEntyDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields named in each ColumnAttribute Storage. LINQ to SQL writes loaded values
        /// straight into them and bypasses the setters, so no change events fire while an entity is
        /// loaded.
        /// </summary>
        private int _EmpId;
        private int _JobId;
        private DateTime _RegDate;
        /// <summary>
        /// Null here stands for a NULL in the column; the non-nullable fields cannot hold NULL and
        /// default to 0 or DateTime.MinValue on a new instance.
        /// </summary>
        private decimal? _RegHrs;
        private int _JournNo;
        private DateTime _PostDate;
        private string _RegDescr;
        private int? _UpdateType;
        private string _EmpName;
        private int _CompId;
        private string _JobNavn;
        private int _SelID;
        private bool? _IsAppr;
        private int _Id;

        /// <summary>
        /// LINQ to SQL needs a public parameterless constructor to build one instance per loaded
        /// row; every field keeps its default until the context fills it.
        /// </summary>
        public TimeEntyDetail()
        {
        }

        /// <summary>
        /// DbType "Int NOT NULL" matches the non-nullable int, so a NULL can never be loaded into
        /// this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                // The equality guard keeps a same-value assignment silent. For example, if EmpId
                // is 7, setting 7 raises nothing and the change tracker sees no edit. Setting 8
                // raises PropertyChanging, stores 8, then raises PropertyChanged("EmpId").
                if ((this._EmpId != value))
                {
                    // PropertyChanging fires before the field is overwritten, so a listener can
                    // still read the old value. If the two lines were swapped, listeners would
                    // record the new value as the original.
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
        public System.DateTime RegDate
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

        /// <summary>
        /// The lifted != on decimal? treats null as different from every number. Going from null to
        /// null raises nothing, while going from null to 0 raises both events.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// String != compares contents, not references, so assigning an equal string from another
        /// instance raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType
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
        /// CanBeNull=false declares the column as non-nullable to LINQ to SQL; the setter itself
        /// still accepts null and raises events like any other change.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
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
        /// UpdateCheck.Never leaves JobNavn out of the optimistic-concurrency comparison in
        /// generated UPDATE and DELETE statements. A concurrent change to this column alone
        /// therefore causes no change conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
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

        /// <summary>
        /// SelID is likewise left out of concurrency checks, so only the columns using the default
        /// check take part in conflict detection.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }

        /// <summary>
        /// As a bool?, the property has three states. Replacing false with null, or null with
        /// false, counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAppr", DbType="Bit NOT NULL", Name="ApprovalProjectManagerDate")]
        public System.Nullable<bool> IsAppr
        {
            get
            {
                return this._IsAppr;
            }
            set
            {
                if ((this._IsAppr != value))
                {
                    this.SendPropertyChanging();
                    this._IsAppr = value;
                    this.SendPropertyChanged("IsAppr");
                }
            }
        }

        /// <summary>
        /// IsPrimaryKey makes Id the identity the data context uses to track instances: loading two
        /// rows with the same Id in one context yields the same object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_Id", IsPrimaryKey=true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        /// <summary>
        /// The data context subscribes to PropertyChanging to mark the entity as modified;
        /// PropertyChanged serves listeners that want the name of the changed property.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Passes the shared args with an empty property name, so listeners learn only that some
        /// property on this entity is changing, not which one. Being virtual, it can be overridden
        /// in a derived class.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args on each call, carrying the literal name passed by the setter. Renaming a
        /// property without updating its literal would report the old name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Created once for the class and reused for every PropertyChanging event of every
        /// instance, so raising that event does not allocate.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Two-column entity for dbo.Ress whose key is generated by the database.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Ress")]
    public class RessPosting : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _RessID;

        private string _RessNavn;

        public RessPosting()
        {
        }

        /// <summary>
        /// IsDbGenerated keeps RessID out of the INSERT, and the database assigns the value.
        /// AutoSync.OnInsert reads that value back into _RessID after the insert, so the property
        /// holds the new key once changes are submitted. UpdateCheck.Never drops it from conflict
        /// checks; the key still identifies the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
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

        /// <summary>
        /// Excluded from concurrency checks, so renaming a row never conflicts with another
        /// writer's change to this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same notification pattern as TimeEntyDetail, with this class's own static args instance.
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
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Separate static instance from the ones in the other two classes; it is shared by every
        /// RessPosting object.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }

    /// <summary>
    /// Entity for dbo.JobMatExp, keyed by a database-generated ID. None of its columns sets
    /// UpdateCheck, so LINQ to SQL's default concurrency checking applies to them.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMatExp")]
    public class JobMatExp : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _ID;

        private int _JobID;

        private System.Nullable<int> _MatID;

        private string _MatDescription;

        private System.DateTime _MatDate;

        private int _RessID;

        private System.Nullable<decimal> _Qty;

        private int _JournNo;

        private System.DateTime _PostDate;

        private System.Nullable<int> _UpdateResId;

        private System.Nullable<System.DateTime> _UpdateDate;

        private System.Nullable<int> _UpdateType;

        public JobMatExp()
        {
        }

        /// <summary>
        /// Works like RessPosting.RessID: the database assigns ID on insert, and AutoSync copies it
        /// back. A value set before insert is not sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Nullable int: null stays distinct from 0 both in the column and in the setter's
        /// comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int")]
        public System.Nullable<int> MatID
        {
            get
            {
                return this._MatID;
            }
            set
            {
                if ((this._MatID != value))
                {
                    this.SendPropertyChanging();
                    this._MatID = value;
                    this.SendPropertyChanged("MatID");
                }
            }
        }

        /// <summary>
        /// The attribute sets no CanBeNull, and the DbType has no NOT NULL, so null is a valid
        /// value. The length limit of 400 comes from the DbType and is not enforced by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(400)")]
        public string MatDescription
        {
            get
            {
                return this._MatDescription;
            }
            set
            {
                if ((this._MatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._MatDescription = value;
                    this.SendPropertyChanged("MatDescription");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDate", DbType="DateTime NOT NULL")]
        public System.DateTime MatDate
        {
            get
            {
                return this._MatDate;
            }
            set
            {
                if ((this._MatDate != value))
                {
                    this.SendPropertyChanging();
                    this._MatDate = value;
                    this.SendPropertyChanged("MatDate");
                }
            }
        }

        /// <summary>
        /// Unlike RessPosting.RessID, this column is neither a key nor generated, so the value the
        /// caller sets is written as given.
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

        /// <summary>
        /// Money maps to decimal?; like RegHrs, null and 0 are different values for change
        /// detection.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Money")]
        public System.Nullable<decimal> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                if ((this._Qty != value))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }

        /// <summary>
        /// Non-nullable, so a new instance holds 0 here until the caller sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
        public System.DateTime PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// The setter does not fill UpdateResId, UpdateDate or UpdateType automatically. They
        /// change only when the caller assigns them, and they stay null otherwise.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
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
        /// DateTime? compares by value through the lifted operator, so setting an equal date raises
        /// no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType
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

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when at least one handler is attached, and passes this class's
        /// shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Reports the exact name string passed by the setter; each JobMatExp setter passes its own
        /// property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One shared instance for all JobMatExp objects, created when the class is initialised.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }

    #endregion
}
