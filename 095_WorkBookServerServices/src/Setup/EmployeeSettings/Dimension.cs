/*
 * Maps the database tables dbo.Dimension and dbo.DimensionDetailNameList to entity classes that
 * LINQ to SQL reads and writes through their column attributes. Every property setter keeps one
 * order: it skips an equal value, calls a partial Changing hook, raises PropertyChanging, stores
 * the field, raises PropertyChanged with the property's name, then calls a partial Changed hook.
 * Both classes share one static, unnamed PropertyChanging argument across instances and allocate a
 * fresh PropertyChanged argument per change.
 */
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dimension")]
    public partial class Dimension : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This one instance, with an empty property name, serves every PropertyChanging raise on
        /// every Dimension, so listeners learn only that some column is about to change, not which.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _DimNum;
        
        private string _DimName;
        
        private bool _IsActive;
        
        private bool _EmployeeReportingEnable;

        #region Extensibility
        /// <summary>
        /// These hooks have no body here; the language drops calls to any partial method that no
        /// other part of the class implements, so they cost nothing unless defined.
        /// </summary>
        partial void OnCreated();
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        partial void OnDimNameChanging(string value);
        partial void OnDimNameChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnEmployeeReportingEnableChanging(bool value);
        partial void OnEmployeeReportingEnableChanged();
        #endregion
        /// <summary>
        /// Gives DimName as the display text, so a bound list shows the dimension's name.
        /// </summary>
        public override string ToString()
        {
            return this.DimName.ToString();
        }


        public Dimension()
        {
            // Runs the OnCreated hook only, so fields start at 0, null or false until set or
            // loaded from a row.
            OnCreated();
        }

        /// <summary>
        /// DimNum is the sole primary key, so LINQ to SQL identifies and updates a Dimension row by
        /// this value.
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
                // An equal value returns early: setting 5 on a DimNum of 5 raises no events and is
                // not a change, while 3 to 5 runs both hooks and both events.
                if ((this._DimNum != value))
                {
                    this.OnDimNumChanging(value);
                    // Raised before the field is written so a listener still sees the old value; a
                    // LINQ to SQL DataContext uses this moment to keep the original state for its
                    // change tracking.
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false matches the NOT NULL column, so LINQ to SQL treats a null DimName as
        /// invalid for this table.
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
                // String != compares text, not references, so assigning an equal string built
                // elsewhere raises nothing.
                if ((this._DimName != value))
                {
                    this.OnDimNameChanging(value);
                    this.SendPropertyChanging();
                    this._DimName = value;
                    this.SendPropertyChanged("DimName");
                    this.OnDimNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This Bit column maps to bool, unlike IsActive in DimensionDetailNameList, which is
        /// stored as an Int.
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
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeReportingEnable", DbType="Bit NOT NULL")]
        public bool EmployeeReportingEnable
        {
            get
            {
                return this._EmployeeReportingEnable;
            }
            set
            {
                if ((this._EmployeeReportingEnable != value))
                {
                    this.OnEmployeeReportingEnableChanging(value);
                    this.SendPropertyChanging();
                    this._EmployeeReportingEnable = value;
                    this.SendPropertyChanged("EmployeeReportingEnable");
                    this.OnEmployeeReportingEnableChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers this does nothing; otherwise it passes the shared unnamed argument.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new argument carrying the property name, such as "IsActive", is built on each call;
        /// with no subscribers nothing is allocated.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DimensionDetailNameList")]
    public partial class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Here DimNum is a plain NOT NULL column, not part of the key.
        /// </summary>
        private int _DimNum;

        private System.Nullable<int> _DimDtlId;

        private string _DimDtlName;

        private System.Nullable<int> _CompId;

        private int _IsActive;

        private System.Nullable<int> _ResponsibleResourceId;

        #region Extensibility
        partial void OnCreated();
        partial void OnDimNumChanging(int value);
        partial void OnDimNumChanged();
        partial void OnDimDtlIdChanging(System.Nullable<int> value);
        partial void OnDimDtlIdChanged();
        partial void OnDimDtlNameChanging(string value);
        partial void OnDimDtlNameChanged();
        partial void OnCompIdChanging(System.Nullable<int> value);
        partial void OnCompIdChanged();
        partial void OnIsActiveChanging(int value);
        partial void OnIsActiveChanged();
        partial void OnResponsibleResourceIdChanging(System.Nullable<int> value);
        partial void OnResponsibleResourceIdChanged();
        #endregion
        /// <summary>
        /// Unlike Dimension, the display text here comes from the nullable DimDtlName.
        /// </summary>
        public override string ToString()
        {
            // A null DimDtlName, which the nullable NVarChar(255) column allows, gives an empty
            // string.
            return this.DimDtlName ?? String.Empty;
        }
        public DimensionDetailNameList()
        {
            OnCreated();
        }

        /// <summary>
        /// Has no IsPrimaryKey flag, so several detail rows may carry the same DimNum.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", DbType = "Int NOT NULL")]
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
                    this.OnDimNumChanging(value);
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                    this.OnDimNumChanged();
                }
            }
        }

        /// <summary>
        /// DimDtlId is the only key column of this table, so LINQ to SQL identifies a detail row by
        /// it alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimDtlId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public System.Nullable<int> DimDtlId
        {
            get
            {
                return this._DimDtlId;
            }
            set
            {
                // Lifted != on Nullable<int>: null to 7 counts as a change and raises both events,
                // while null to null and 7 to 7 return early.
                if ((this._DimDtlId != value))
                {
                    this.OnDimDtlIdChanging(value);
                    this.SendPropertyChanging();
                    this._DimDtlId = value;
                    this.SendPropertyChanged("DimDtlId");
                    this.OnDimDtlIdChanged();
                }
            }
        }

        /// <summary>
        /// Without NOT NULL, DimDtlName may be null in loaded rows, which ToString maps to an empty
        /// string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimDtlName", DbType = "NVarChar(255)")]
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
                    this.OnDimDtlNameChanging(value);
                    this.SendPropertyChanging();
                    this._DimDtlName = value;
                    this.SendPropertyChanged("DimDtlName");
                    this.OnDimDtlNameChanged();
                }
            }
        }

        /// <summary>
        /// A null CompId is written as SQL NULL in the nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // As with DimDtlId, going from null to a value or back counts as a change.
                if ((this._CompId != value))
                {
                    this.OnCompIdChanging(value);
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        /// <summary>
        /// Stored as Int NOT NULL rather than Bit, so callers compare numbers such as 0 or 1, not
        /// true and false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Int NOT NULL")]
        public int IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// A null ResponsibleResourceId is written as SQL NULL in the nullable Int column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResponsibleResourceId", DbType = "Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                // As with DimDtlId, null to a value or a value to null raises both events, while
                // equal values return early.
                if ((this._ResponsibleResourceId != value))
                {
                    this.OnResponsibleResourceIdChanging(value);
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                    this.OnResponsibleResourceIdChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same as in Dimension: a no-op without subscribers, otherwise it sends the shared unnamed
        /// argument.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a fresh argument with the property name for each raise; with no subscribers
        /// nothing is sent.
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
#pragma warning restore 1591
