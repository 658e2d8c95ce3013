/*
 * Maps two database tables to LINQ to SQL entity classes that notify listeners before and after a
 * property changes. Both classes follow one pattern: a private field per column, plus a property
 * whose setter ignores an equal value. For a different value, the setter raises PropertyChanging,
 * writes the field and raises PropertyChanged with the property name. Each class has a composite
 * primary key of several columns, which LINQ to SQL uses to tell rows apart and to match objects
 * it already tracks. Neither class checks lengths, nulls or ranges itself; DbType and CanBeNull
 * only describe the columns to the mapping.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    /// <summary>
    /// One row per resource and pipeline, carrying the time and user of the last change. ResourceId
    /// and PipelineId together form the key.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineLogLastChangeDate")]
    public class PipelineLogLastChangeDate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every instance and never changed. The empty property name tells listeners only
        /// that some property of the object is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ResourceId;
        
        private string _ResourceName;
        
        private string _Title;
        
        private System.Nullable<System.DateTime> _LastChangeDate;
        
        private int _UserId;
        
        private string _UserName;
        
        private int _PipelineId;
        
        /// <summary>
        /// Parameterless constructor. Because every column names a Storage field, LINQ to SQL fills
        /// those fields directly when loading rows, so loading raises none of the property events.
        /// </summary>
        public PipelineLogLastChangeDate()
        {
        }
        
        /// <summary>
        /// This column and PipelineId form the identity. For example, rows (5, 1) and (5, 2) become
        /// two objects, while reading (5, 1) again in the same context returns the object already
        /// tracked.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                // Assigning the value already held skips both events, so the object is not
                // reported as modified.
                if ((this._ResourceId != value))
                {
                    // Raised before the write so a change tracker can copy the original values
                    // first.
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column is non-null. The setter itself still
        /// accepts null, and nothing here enforces the 255-character limit; that is checked only
        /// when the database receives the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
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
        /// Nullable because the column allows NULL, for example when no change has been recorded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastChangeDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> LastChangeDate
        {
            get
            {
                return this._LastChangeDate;
            }
            set
            {
                // The lifted != treats two nulls as equal and null against any date as different.
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged.
                if ((this._LastChangeDate != value))
                {
                    this.SendPropertyChanging();
                    this._LastChangeDate = value;
                    this.SendPropertyChanged("LastChangeDate");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, so a new object holds 0 here until a value is assigned or loaded.
        /// </summary>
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
        
        /// <summary>
        /// May be null even when UserId holds a value, since only UserId is declared NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="nvarchar(255)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key with ResourceId. Changing it on a tracked object
        /// changes the identity LINQ to SQL uses for that row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int PipelineId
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
                    this.SendPropertyChanged("PipelineId");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises only when there is at least one subscriber; with none, the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates new args on each call, unlike the shared changing args, because each one carries
        /// the name of the property that changed.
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
    /// Overview row combining resource, pipeline, company, responsible person, rating and status,
    /// plus amount figures. Its key joins ResourceId, PipelineId, CompID and ResponsibleResourceId.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineOverview")]
    public class PipelineOverviewData : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ResourceId;
        
        private string _ResourceName;
        
        private int _PipelineId;
        
        private string _Title;
        
        private int _CompID;
        
        private string _CompName;
        
        /// <summary>
        /// Nullable, yet part of the primary key. For example, (1, 2, 3, null) and (1, 2, 3, 7) are
        /// two distinct objects, told apart only by this value.
        /// </summary>
        private System.Nullable<int> _ResponsibleResourceId;
        
        private string _ResponsibleName;
        
        /// <summary>
        /// Nullable int, so a missing stage is null rather than 0.
        /// </summary>
        private System.Nullable<int> _PipelineStage;
        
        private System.Nullable<int> _RatingId;
        
        private string _RatingName;
        
        private System.Nullable<int> _StatusId;
        
        private string _StatusName;
        
        /// <summary>
        /// Backs an NVarChar(MAX) column, so no length bound applies even at the database.
        /// </summary>
        private string _StatusComment;
        
        private System.Nullable<System.DateTime> _StartDate;
        
        /// <summary>
        /// Mapped as Decimal(38,11), which allows more digits than System.Decimal can hold (about
        /// 28 to 29 significant digits). Only values that fit the .NET type can be read into this
        /// field.
        /// </summary>
        private System.Nullable<decimal> _Amount;
        
        /// <summary>
        /// Decimal(18,2) keeps two places after the point, so a value such as 0.125 is stored at
        /// that scale by the database.
        /// </summary>
        private System.Nullable<decimal> _Probability;
        
        private System.Nullable<decimal> _ProfitAmountValue;
        
        /// <summary>
        /// Nullable whole number; null and 0 are different values to the setter's comparison.
        /// </summary>
        private System.Nullable<int> _MonthAllocation;
        
        private System.Nullable<decimal> _ProfitAmountMonthValue;
        
        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a new object starts as false.
        /// </summary>
        private bool _IsActive;
        
        public PipelineOverviewData()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int PipelineId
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
                    this.SendPropertyChanged("PipelineId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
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
        /// Third key column. Two otherwise equal rows for different companies are kept as separate
        /// objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Marked non-null with a 250-character column, shorter than the 255 used for the name
        /// columns; neither rule is checked in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int", IsPrimaryKey=true)]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                // With nullable ints, changing from null to 0 counts as a change and raises both
                // events.
                if ((this._ResponsibleResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName", DbType="nvarchar(255)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineStage", DbType="Int")]
        public System.Nullable<int> PipelineStage
        {
            get
            {
                return this._PipelineStage;
            }
            set
            {
                if ((this._PipelineStage != value))
                {
                    this.SendPropertyChanging();
                    this._PipelineStage = value;
                    this.SendPropertyChanged("PipelineStage");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingId", DbType="Int")]
        public System.Nullable<int> RatingId
        {
            get
            {
                return this._RatingId;
            }
            set
            {
                if ((this._RatingId != value))
                {
                    this.SendPropertyChanging();
                    this._RatingId = value;
                    this.SendPropertyChanged("RatingId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RatingName", DbType="NVarChar(200)")]
        public string RatingName
        {
            get
            {
                return this._RatingName;
            }
            set
            {
                if ((this._RatingName != value))
                {
                    this.SendPropertyChanging();
                    this._RatingName = value;
                    this.SendPropertyChanged("RatingName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="Int")]
        public System.Nullable<int> StatusId
        {
            get
            {
                return this._StatusId;
            }
            set
            {
                if ((this._StatusId != value))
                {
                    this.SendPropertyChanging();
                    this._StatusId = value;
                    this.SendPropertyChanged("StatusId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusName", DbType="NVarChar(200)")]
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
                    this.SendPropertyChanging();
                    this._StatusName = value;
                    this.SendPropertyChanged("StatusName");
                }
            }
        }
        
        /// <summary>
        /// Nothing in the setter bounds this text, matching the MAX column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusComment", DbType="NVarChar(MAX)")]
        public string StatusComment
        {
            get
            {
                return this._StatusComment;
            }
            set
            {
                if ((this._StatusComment != value))
                {
                    this.SendPropertyChanging();
                    this._StatusComment = value;
                    this.SendPropertyChanged("StatusComment");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._StartDate;
            }
            set
            {
                if ((this._StartDate != value))
                {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(38,11)")]
        public System.Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.50 over 1.5 is treated as
                // no change and raises no events.
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Probability", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Probability
        {
            get
            {
                return this._Probability;
            }
            set
            {
                if ((this._Probability != value))
                {
                    this.SendPropertyChanging();
                    this._Probability = value;
                    this.SendPropertyChanged("Probability");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitAmountValue", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> ProfitAmountValue
        {
            get
            {
                return this._ProfitAmountValue;
            }
            set
            {
                // Same lifted comparison as Amount: null against 0 counts as a change, but 2.0
                // against 2 does not.
                if ((this._ProfitAmountValue != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitAmountValue = value;
                    this.SendPropertyChanged("ProfitAmountValue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAllocation", DbType="Int")]
        public System.Nullable<int> MonthAllocation
        {
            get
            {
                return this._MonthAllocation;
            }
            set
            {
                if ((this._MonthAllocation != value))
                {
                    this.SendPropertyChanging();
                    this._MonthAllocation = value;
                    this.SendPropertyChanged("MonthAllocation");
                }
            }
        }
        
        /// <summary>
        /// Also Decimal(38,6), so the same limit from System.Decimal applies as for
        /// ProfitAmountValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitAmountMonthValue", DbType="Decimal(38,6)")]
        public System.Nullable<decimal> ProfitAmountMonthValue
        {
            get
            {
                return this._ProfitAmountMonthValue;
            }
            set
            {
                if ((this._ProfitAmountMonthValue != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitAmountMonthValue = value;
                    this.SendPropertyChanged("ProfitAmountMonthValue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // For a plain bool, only an actual flip between true and false raises the events.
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
        
        /// <summary>
        /// Uses the shared empty-name args, so subscribers cannot tell which property is about to
        /// change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Passes the exact property name given by the setter, so subscribers can react to a single
        /// column.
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
