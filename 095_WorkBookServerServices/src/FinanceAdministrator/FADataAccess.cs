/*
 * Maps five database tables and views to LINQ to SQL entity classes: RessSelAfd, Dimension,
 * DimensionDetailNameList, DimensionStructure and RessProjekter. Each class keeps one private
 * field per column, and the Storage setting in the Column attribute names that field so LINQ to
 * SQL can read and write it directly. Every public setter compares the new value with the field
 * and, only when they differ, raises PropertyChanging, assigns, then raises PropertyChanged with
 * the property's name. Those two events are how a change tracker learns that an entity is about to
 * be edited and which member changed. Some classes override ToString to supply display text built
 * from their name columns.
 */
using System;
using System.Web;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// Entity for one row of dbo.RessSelAfd, keyed by a database-generated AfdID and linked to a
    /// selection through SelID.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
    public class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared args instance with an empty property name serves every changing notification,
        /// so a set allocates nothing here; listeners learn only that some property is about to
        /// change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _AfdID;
        
        private int _SelID;
        
        private string _AfdNavn;
        
        /// <summary>
        /// Shows the row by its AfdNavn text, for example in list controls that call ToString.
        /// </summary>
        public override string ToString()
        {
            // AfdNavn is mapped NOT NULL, so loaded rows have a name; on a freshly constructed
            // instance the field is still null and this call throws NullReferenceException.
            return this.AfdNavn.ToString();
        }
        
        public RessSelAfd()
        {
        }

        /// <summary>
        /// IsDbGenerated means the database assigns the identity value on insert, and
        /// AutoSync.OnInsert reads that value back into _AfdID after the insert, so a new
        /// instance's AfdID stays 0 until the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int AfdID
        {
            get
            {
                return this._AfdID;
            }
            set
            {
                // Assigning the value the field already holds is a no-op with no events; for
                // example, setting AfdID to 5 when it holds 5 leaves the entity unmarked.
                if ((this._AfdID != value))
                {
                    // Changing must fire before the field is overwritten so a listener can still
                    // capture the old value; Changed fires afterwards with the name as a literal
                    // string that must match the property.
                    this.SendPropertyChanging();
                    this._AfdID = value;
                    this.SendPropertyChanged("AfdID");
                }
            }
        }

        /// <summary>
        /// SelID is a plain required int with no key or generation settings, so callers set it
        /// before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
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
        /// CanBeNull=false tells LINQ to SQL the column rejects nulls, matching the NOT NULL
        /// DbType.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string AfdNavn
        {
            get
            {
                return this._AfdNavn;
            }
            set
            {
                if ((this._AfdNavn != value))
                {
                    this.SendPropertyChanging();
                    this._AfdNavn = value;
                    this.SendPropertyChanged("AfdNavn");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the event field is null and the check skips the call; the same
        /// static empty-name args are passed every time.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates a new args object per change carrying the property name passed by the setter.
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
    /// Entity for dbo.Dimension; DimNum is the key but is not database-generated, so callers must
    /// supply a unique number before insert.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dimension")]
    public class Dimension : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name args for changing notifications, as in the other classes of this file.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _DimNum;
        private string _DimName;
        private bool _IsActive;
        private bool _JobEnable;
        /// <summary>
        /// DisplayOrder is the only nullable column here; null means no order value is stored.
        /// </summary>
        private System.Nullable<int> _DisplayOrder;
        public Dimension()
        {
        }
        
        /// <summary>
        /// Primary key without IsDbGenerated: the value written to the row is whatever the caller
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string DimName
        {
            get
            {
                return this._DimName;
            }
            set
            {
                if ((this._DimName != value))
                {
                    this.SendPropertyChanging();
                    this._DimName = value;
                    this.SendPropertyChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// Non-null bit; a new instance starts as false until set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Also a non-null bit defaulting to false on a new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEnable", DbType="Bit NOT NULL")]
        public bool JobEnable
        {
            get
            {
                return this._JobEnable;
            }
            set
            {
                if ((this._JobEnable != value))
                {
                    this.SendPropertyChanging();
                    this._JobEnable = value;
                    this.SendPropertyChanged("JobEnable");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayOrder", DbType="Int")]
        public System.Nullable<int> DisplayOrder
        {
            get
            {
                return this._DisplayOrder;
            }
            set
            {
                // The lifted comparison treats null as a value: null to 3 counts as a change and
                // raises events, while null to null does not.
                if ((this._DisplayOrder != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayOrder = value;
                    this.SendPropertyChanged("DisplayOrder");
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
        /// Builds the number-dash-name label, for example DimNum 3 with DimName "Region" gives "3 -
        /// Region".
        /// </summary>
        public override string ToString()
        {
            // DimNum is boxed into the concatenation; a null DimName makes the ToString call on it
            // throw NullReferenceException.
            return this.DimNum + " - " + this.DimName.ToString();
        }
    }

    /// <summary>
    /// Maps the view dbo.DimensionDetailNameListWithKey (the dimension values of dbo.DimensionDetailNameList with a
    /// row key), as the client's DimensionDetailNameList of this namespace reads it (key KeyColumn, IsActive bit) and
    /// as the conversation and pipeline contexts map the view.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameListWithKey")]
    public class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same shared changing args pattern as the other entities.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// KeyColumn is the only member marked IsPrimaryKey, so identity within a context rests on
        /// it alone; two rows with equal DimNum and DimDtlId but different keys become separate
        /// objects.
        /// </summary>
        private long _KeyColumn;
        private int _DimNum;
        private int _DimDtlId;
        private string _DimDtlName;
        private System.Nullable<int> _CompId;
        /// <summary>
        /// Nullable, unlike the non-null IsActive of Dimension, so a row can be active, inactive or
        /// unknown.
        /// </summary>
        private System.Nullable<bool> _IsActive;
        /// <summary>
        /// Optional resource reference; null when the row has none.
        /// </summary>
        private System.Nullable<int> _ResponsibleResourceId;
        public DimensionDetailNameList()
        {
        }
        
        /// <summary>
        /// BigInt key held in a long; the column has no generation settings, so its value comes
        /// from the view.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyColumn", DbType="BigInt", IsPrimaryKey=true)]
        public long KeyColumn
        {
            get
            {
                return this._KeyColumn;
            }
            set
            {
                if ((this._KeyColumn != value))
                {
                    this.SendPropertyChanging();
                    this._KeyColumn = value;
                    this.SendPropertyChanged("KeyColumn");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// DimDtlId and DimNum are both required ints here, and neither is part of the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int NOT NULL")]
        public int DimDtlId
        {
            get
            {
                return this._DimDtlId;
            }
            set
            {
                if ((this._DimDtlId != value))
                {
                    this.SendPropertyChanging();
                    this._DimDtlId = value;
                    this.SendPropertyChanged("DimDtlId");
                }
            }
        }
        
        /// <summary>
        /// No CanBeNull setting, so the column is treated as nullable and DimDtlName may be null
        /// after a load.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(269)")]
        public string DimDtlName
        {
            get
            {
                return this._DimDtlName;
            }
            set
            {
                if ((this._DimDtlName != value))
                {
                    this.SendPropertyChanging();
                    this._DimDtlName = value;
                    this.SendPropertyChanged("DimDtlName");
                }
            }
        }
        
        /// <summary>
        /// Optional company id; a null CompId is a distinct value from 0 in the change check below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public System.Nullable<int> CompId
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
        public System.Nullable<bool> IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // Lifted inequality on bool?: switching from null to false counts as a change,
                // while false to false does not.
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                if ((this._ResponsibleResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the shared empty-name args only when someone is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public override string ToString()
        {
            // Rows whose DimDtlName is NULL, which the nullable column allows, display as an
            // empty string.
            return this.DimDtlName ?? String.Empty;
        }
        
        /// <summary>
        /// Sends the setter's literal name; it has to match the property for bound listeners to
        /// react.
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
    /// Entity for dbo.DimensionStructure, keyed by a caller-supplied DimNum just like Dimension.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionStructure")]
    public class DimensionStructure : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _DimNum;
        private string _DimName;
        /// <summary>
        /// Non-null bit; false on a new instance.
        /// </summary>
        private bool _JobIsOptional;
        /// <summary>
        /// The only nullable column of this entity, up to 128 characters per its DbType; null when
        /// no column name is stored.
        /// </summary>
        private string _RefColumnJob;
        public DimensionStructure()
        {
        }
        
        /// <summary>
        /// Not database-generated, so the caller assigns DimNum before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// Required name, mapped with CanBeNull=false like Dimension.DimName.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string DimName
        {
            get
            {
                return this._DimName;
            }
            set
            {
                if ((this._DimName != value))
                {
                    this.SendPropertyChanging();
                    this._DimName = value;
                    this.SendPropertyChanged("DimName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsOptional", DbType="Bit NOT NULL")]
        public bool JobIsOptional
        {
            get
            {
                return this._JobIsOptional;
            }
            set
            {
                if ((this._JobIsOptional != value))
                {
                    this.SendPropertyChanging();
                    this._JobIsOptional = value;
                    this.SendPropertyChanged("JobIsOptional");
                }
            }
        }
        
        /// <summary>
        /// No CanBeNull setting, so null is accepted and sent as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefColumnJob", DbType="nvarchar(128)")]
        public string RefColumnJob
        {
            get
            {
                return this._RefColumnJob;
            }
            set
            {
                if ((this._RefColumnJob != value))
                {
                    this.SendPropertyChanging();
                    this._RefColumnJob = value;
                    this.SendPropertyChanged("RefColumnJob");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies change trackers before any of the four columns is overwritten.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Carries the changed property's name to PropertyChanged listeners.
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
    /// Entity for dbo.RessProjekter pairing a RessID with a ProjektID; only ProjektID is marked as
    /// key, so within one context rows sharing a ProjektID resolve to the same object.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
    public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared empty-name changing args, reused on every set.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _RessID;
        private int _ProjektID;
        public RessProjekter()
        {
        }
        
        /// <summary>
        /// Required int that is not part of the key.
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
                // Equal values return without events, so reassigning the same RessID does not mark
                // the entity as changed.
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Key column assigned by the caller; nothing here generates it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                // Changing a key value still runs the same raise, assign, raise sequence as any
                // other column.
                if ((this._ProjektID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skipped entirely when nothing subscribes to PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// New args per call, naming the property that just changed.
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
