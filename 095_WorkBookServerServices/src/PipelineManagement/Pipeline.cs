/*
 * Entity classes for LINQ to SQL, each mapped by attributes to one database table: dbo.Cust,
 * dbo.Pipeline, dbo.EnumDescr and dbo.ProspectStatus. Cust, PipelineIndex and EnumData notify
 * listeners through the same pattern. Each setter compares the new value with the stored one and
 * returns silently if they are equal. Otherwise it raises PropertyChanging, writes the field, and
 * then raises PropertyChanged with the property name. ProspectStatus raises no events, and its
 * setters only guard and assign.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;

    /// <summary>
    /// Maps dbo.Cust; the key column is not database-generated, so the caller must supply CustId
    /// before the row is inserted.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
    public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// PropertyChanging is always raised with an empty property name, so listeners learn that
        /// the object is about to change but not which member; one immutable instance serves every
        /// call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing fields named in the Storage settings below, so the mapping reads and writes them
        /// directly rather than going through the setters.
        /// </summary>
        private int _CustId;
        
        private string _CustName;
        
        private int _CustTypeId;

        public Cust()
        {
        }

        /// <summary>
        /// Primary key supplied by the application, since IsDbGenerated is not set; two Cust
        /// objects with the same CustId refer to the same row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CustId
        {
            get
            {
                return this._CustId;
            }
            set
            {
                // Assigning the current value is a no-op with no events, so repeated writes of an
                // unchanged value do not mark the entity as changed.
                if ((this._CustId != value))
                {
                    this.SendPropertyChanging();
                    this._CustId = value;
                    this.SendPropertyChanged("CustId");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false marks the column as non-nullable in the mapping, but the setter itself
        /// accepts null without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        /// <summary>
        /// The column is SmallInt while the property is int, so only values from -32768 to 32767
        /// fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
        public int CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._CustTypeId = value;
                    this.SendPropertyChanged("CustTypeId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before the field is written, so a handler still reads the old value through the
        /// property getter.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null and nothing is raised.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is written; a new args object carries the property name, for
        /// example "CustName".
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
    /// Pipeline index
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Pipeline")]
    public class PipelineIndex : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared empty-name args, as in Cust: PropertyChanging never names the member that
        /// changes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds the value of the PipelineId column, exposed through the Index property.
        /// </summary>
        private int _PipelineId;

        private int _ResourceId;

        private string _Title;

        private bool _IsActive;

        public PipelineIndex()
        {
        }

        /// <summary>
        /// The database assigns this IDENTITY key on insert, and AutoSync.OnInsert copies the
        /// generated value back into the field after the insert. A value set by code before
        /// inserting is therefore not the one stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "PipelineId", Storage = "_PipelineId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int Index
        {
            get
            {
                return this._PipelineId;
            }
            set
            {
                if ((this._PipelineId != value))
                {
                    this.SendPropertyChanging();
                    this._PipelineId = value;
                    // Listeners receive the property name "Index", not the column name
                    // "PipelineId".
                    this.SendPropertyChanged("Index");
                }
            }
        }

        /// <summary>
        /// Required column; the int default of 0 is what gets stored if the caller never sets it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceId", DbType = "Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Nullable column, since no CanBeNull=false is given, so null is a valid Title;
        /// NVarChar(255) caps its length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Title", DbType = "NVarChar(255)")]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps directly onto bool; a new instance starts as false.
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
                // A bool can only flip between values, so every call that passes this check
                // toggles the value and raises both events.
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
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
    /// Enumerated data
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.EnumDescr")]
    public class EnumData : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared empty-name args for PropertyChanging, as in the other notifying classes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EnumHdrId;
        
        private int _EnumVal;
        
        private string _EnumDescr1;
        
        /// <summary>
        /// Nullable fields line up with nullable Int columns; null means the column holds no value.
        /// </summary>
        private System.Nullable<int> _SortIndex;
        
        private string _ValCd;
        
        private System.Nullable<int> _ValNum;
        
        private string _ImageName;

        public EnumData()
        {
        }

        /// <summary>
        /// EnumHdrId and EnumVal together form a composite primary key, so (3, 1) and (3, 2) are
        /// separate rows, while two objects that both hold (3, 1) refer to the same row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumHdrId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
        /// The Name setting maps property EnumDescr1 to the column EnumDescr; change events use the
        /// property name "EnumDescr1".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "EnumDescr", Storage = "_EnumDescr1", DbType = "NVarChar(500) NOT NULL", CanBeNull = false)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortIndex", DbType = "Int")]
        public System.Nullable<int> SortIndex
        {
            get
            {
                return this._SortIndex;
            }
            set
            {
                // The lifted != on Nullable<int> treats null and 5 as different but two nulls as
                // equal, so clearing an already empty SortIndex raises nothing.
                if ((this._SortIndex != value))
                {
                    this.SendPropertyChanging();
                    this._SortIndex = value;
                    this.SendPropertyChanged("SortIndex");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValCd", DbType = "NVarChar(200)")]
        public string ValCd
        {
            get
            {
                return this._ValCd;
            }
            set
            {
                if ((this._ValCd != value))
                {
                    this.SendPropertyChanging();
                    this._ValCd = value;
                    this.SendPropertyChanged("ValCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ValNum", DbType = "Int")]
        public System.Nullable<int> ValNum
        {
            get
            {
                return this._ValNum;
            }
            set
            {
                if ((this._ValNum != value))
                {
                    this.SendPropertyChanging();
                    this._ValNum = value;
                    this.SendPropertyChanged("ValNum");
                }
            }
        }

        /// <summary>
        /// Optional string column limited to 128 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ImageName", DbType = "nvarchar(128)")]
        public string ImageName
        {
            get
            {
                return this._ImageName;
            }
            set
            {
                if ((this._ImageName != value))
                {
                    this.SendPropertyChanging();
                    this._ImageName = value;
                    this.SendPropertyChanged("ImageName");
                }
            }
        }

        /// <summary>
        /// Raised by SendPropertyChanging and SendPropertyChanged below, in that order, around each
        /// real change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can replace or extend the notification; it runs before the field
        /// changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Virtual and called after the field changes; a new args object is created for each call.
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
    /// Mapped like the other classes but without the notification interfaces, so assignments raise
    /// no events for listeners.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProspectStatus")]
    public class ProspectStatus
    {
        
        private int _StatusId;
        
        private int _StatusNum;
        
        private string _StatusName;
        
        private System.Nullable<decimal> _SetNewProbability;

        public ProspectStatus()
        {
        }

        /// <summary>
        /// IDENTITY column filled by the database; AutoSync.Always reloads the value from the
        /// database after each insert and update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                // With no events to suppress, this guard only skips writing a value that is
                // already stored.
                if ((this._StatusId != value))
                {
                    this._StatusId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusNum", DbType="Int NOT NULL")]
        public int StatusNum
        {
            get
            {
                return this._StatusNum;
            }
            set
            {
                if ((this._StatusNum != value))
                {
                    this._StatusNum = value;
                }
            }
        }

        /// <summary>
        /// Required string column of up to 200 characters, marked non-nullable only in the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
        public string StatusName
        {
            get
            {
                return this._StatusName;
            }
            set
            {
                if ((this._StatusName != value))
                {
                    this._StatusName = value;
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) holds at most two fractional digits, so 0.75 fits exactly, and null means
        /// no value is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SetNewProbability", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> SetNewProbability
        {
            get
            {
                return this._SetNewProbability;
            }
            set
            {
                if ((this._SetNewProbability != value))
                {
                    this._SetNewProbability = value;
                }
            }
        }
    }
}
