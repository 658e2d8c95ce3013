/*
 * Declares LINQ to SQL mapped classes that a RIA Services domain service exposes: a
 * dimension-value result row, a Dimension table entity that owns a set of DimensionValue children,
 * a resource-id result row, and a PipelineOverview table entity linked one-to-one with Pipeline.
 * The table entities raise PropertyChanging before and PropertyChanged after each real value
 * change, so a DataContext can snapshot original values. The result classes have plain setters
 * with no notifications. Nested metadata classes, attached through MetadataTypeAttribute, carry
 * the [Key] and [Include] attributes that RIA Services reads for the matching properties.
 * Association setters and EntitySet callbacks keep both ends of each relationship pointing at each
 * other.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    using System.ServiceModel.DomainServices.Server;
    using WorkBook.Server.Services;
    using System.ServiceModel;
    using WorkBook.License;
    // using WorkBook.Utility.Common; (namespace held by no part)
    // using WorkBook.Utility.Extension; (namespace held by no part)

    

    #region "Extensions"

    [MetadataTypeAttribute(typeof(DimensionGetValueListResult.DimensionGetValueListResultMetaData))]
    public class DimensionGetValueListResult
    {

        /// <summary>
        /// Nullable because the column is declared without NOT NULL, although the metadata class
        /// treats DimNum as half of the entity key.
        /// </summary>
        private Nullable<int> _DimNum;

        /// <summary>
        /// Second half of the composite key declared in the metadata class.
        /// </summary>
        private int _RefId;

        private string _RefName;

        /// <summary>
        /// Nullable, so a row can come back with no CompId at all.
        /// </summary>
        private Nullable<int> _CompId;

        /// <summary>
        /// RIA Services matches these attributes to the outer class's properties by name, so
        /// renaming a real property without renaming it here drops its key marking.
        /// </summary>
        internal sealed class DimensionGetValueListResultMetaData
        {

            /// <summary>
            /// Marking both DimNum and RefId as keys makes identity the pair, so two rows with the
            /// same RefId but different DimNum are distinct entities.
            /// </summary>
            [Key]
            public int DimNum { get; set; }

            [Key]
            public int RefId { get; set; }
        }

        /// <summary>
        /// Used for display; RefName may be null, so the coalesce keeps the result a non-null
        /// string, and a row without a name shows as empty text.
        /// </summary>
        public override string ToString()
        {
            return RefName ?? String.Empty;
        }

        public DimensionGetValueListResult()
        {
        }

        /// <summary>
        /// Unlike the table entities, these setters raise no change events, so changes to result
        /// rows are not reported to any listener.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int")]
        public Nullable<int> DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                // The lifted comparison treats null and null as equal, so assigning null over null
                // skips the write; the check has no other effect here because nothing is notified.
                if ((this._DimNum != value))
                {
                    this._DimNum = value;
                }
            }
        }

        /// <summary>
        /// RefId is non-nullable in the column and in the property, unlike DimNum and CompId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL")]
        public int RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this._RefId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", DbType="NVarChar(269)")]
        public string RefName
        {
            get
            {
                return this._RefName;
            }
            set
            {
                if ((this._RefName != value))
                {
                    this._RefName = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
        public Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }
    }

    /// <summary>
    /// Table entity for dbo.Dimension; MetadataTypeAttribute links it to the nested
    /// DimensionMetaData class for RIA Services attributes.
    /// </summary>
    [MetadataTypeAttribute(typeof(Dimension.DimensionMetaData))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dimension")]
    public class Dimension : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared args instance with an empty property name, reused for every PropertyChanging
        /// raised by any Dimension, so no allocation happens before a change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _DimNum;

        private string _DimName;

        private bool _PipelineEnable;

        private bool _IsActive;

        /// <summary>
        /// Holds the DimensionValue rows whose DimNum matches this Dimension's DimNum, as declared
        /// on the DimensionValues association.
        /// </summary>
        private EntitySet<DimensionValue> _DimensionValues;

        /// <summary>
        /// The private constructor keeps the metadata class from being created; it exists only to
        /// carry attributes.
        /// </summary>
        internal sealed class DimensionMetaData
        {

            // Metadata classes are not meant to be instantiated.
            private DimensionMetaData() 
            {
            }
            
            /// <summary>
            /// With Include, DimensionValue children that were loaded with a Dimension are
            /// serialized to the client alongside it; without it they would stay on the server.
            /// </summary>
            [Include]
            public IQueryable<DimensionValue> DimensionValues { get; set; }
        }

        /// <summary>
        /// Returns DimName as is, so a new instance whose name was never set yields null.
        /// </summary>
        public override string ToString()
        {
            return DimName;
        }

        /// <summary>
        /// The EntitySet must exist before any use, because the DimensionValues getter returns the
        /// field directly and the setter calls Assign on it.
        /// </summary>
        public Dimension()
        {
            // The two callbacks run when a child is added to or removed from the set, which is how
            // each child's back reference stays in step with the collection.
            this._DimensionValues = new EntitySet<DimensionValue>(new Action<DimensionValue>(this.attach_DimensionValues), new Action<DimensionValue>(this.detach_DimensionValues));
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Primary key with no IsDbGenerated flag, so the caller must supply DimNum before an
        /// insert.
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
                // Equal values skip both events, so re-setting the same key marks nothing as
                // changed.
                if ((this._DimNum != value))
                {
                    // Raised before the write so a change tracker can capture the old value;
                    // reversing this order with the assignment would record the new value as the
                    // original.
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
                // String inequality compares contents, so assigning an equal but separate string
                // raises no events.
                if ((this._DimName != value))
                {
                    this.SendPropertyChanging();
                    this._DimName = value;
                    this.SendPropertyChanged("DimName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineEnable", DbType="Bit NOT NULL")]
        public bool PipelineEnable
        {
            get
            {
                return this._PipelineEnable;
            }
            set
            {
                // Same change-check and event order as DimNum; only real flips of the bit raise
                // notifications.
                if ((this._PipelineEnable != value))
                {
                    this.SendPropertyChanging();
                    this._PipelineEnable = value;
                    this.SendPropertyChanged("PipelineEnable");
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
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Joins this entity's DimNum to DimensionValue.DimNum; no IsForeignKey here, so this side
        /// is the parent of the relationship.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Dimension_DimensionValue", Storage="_DimensionValues", ThisKey="DimNum", OtherKey="DimNum")]
        public EntitySet<DimensionValue> DimensionValues
        {
            get
            {
                return this._DimensionValues;
            }
            set
            {
                // Assign copies the given items into the existing set instead of replacing the
                // field, so the attach and detach callbacks fire and the tracked set stays the
                // same object.
                this._DimensionValues.Assign(value);
            }
        }

        /// <summary>
        /// Virtual so a subclass can change how changing notices are sent; the null check skips the
        /// call when nobody has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Passes the shared empty-name args, so listeners learn that the object is
                // changing but not which property.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing notice, this one carries the property name, and a new args object is
        /// built for each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The Dimension raises its own PropertyChanging before the child's back reference is set,
        /// so adding a child counts as a change to the parent too.
        /// </summary>
        private void attach_DimensionValues(DimensionValue entity)
        {
            this.SendPropertyChanging();
            // Pointing the child at this Dimension keeps both ends in agreement after an Add.
            entity.Dimension = this;
        }

        /// <summary>
        /// Mirror of the attach callback, run when a child is removed from the set.
        /// </summary>
        private void detach_DimensionValues(DimensionValue entity)
        {
            this.SendPropertyChanging();
            // Clearing the back reference leaves the removed child pointing at no Dimension.
            entity.Dimension = null;
        }
    }

    /// <summary>
    /// Result row holding only a resource id; its key comes from the nested metadata class.
    /// </summary>
    [MetadataTypeAttribute(typeof(GetProspectFilterResourceListResult.GetProspectFilterResourceListResultMetaData))]
    public class GetProspectFilterResourceListResult
    {

        private int _ResourceId;

        internal sealed class GetProspectFilterResourceListResultMetaData
        {

            // Metadata classes are not meant to be instantiated.
            private GetProspectFilterResourceListResultMetaData() 
            {
            }
            
            /// <summary>
            /// ResourceId alone is the key, so rows with the same id are treated as one entity.
            /// </summary>
            [Key]
            public int ResourceId { get; set; }
        }

        public GetProspectFilterResourceListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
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
                    this._ResourceId = value;
                }
            }
        }
    }

    /// <summary>
    /// Table entity for dbo.PipelineOverview, with RIA Services attributes taken from
    /// PipelineOverviewMetadata.
    /// </summary>
    [MetadataTypeAttribute(typeof(PipelineOverview.PipelineOverviewMetadata))]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineOverview")]
    public class PipelineOverview : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared empty-name args, used the same way as in Dimension.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ResourceId;

        private string _ResourceName;

        private int _PipelineId;

        private string _Title;

        private int _CompID;

        private string _CompName;

        private Nullable<int> _ResponsibleResourceId;

        private string _ResponsibleName;

        private Nullable<int> _PipelineStage;

        private Nullable<int> _RatingId;

        private string _RatingName;

        private Nullable<int> _StatusId;

        private string _StatusName;

        private string _StatusComment;

        /// <summary>
        /// Non-nullable, so a new instance that was never filled in holds the default DateTime
        /// value, not null.
        /// </summary>
        private DateTime _StartDate;

        /// <summary>
        /// Decimal(38,11) fixes the stored scale at eleven places; the other decimals here use
        /// other scales, so values may round differently per column.
        /// </summary>
        private Nullable<decimal> _Amount;

        /// <summary>
        /// Decimal(18,2) keeps two decimal places, so a value such as 0.125 is rounded when stored.
        /// </summary>
        private Nullable<decimal> _Probability;

        private Nullable<decimal> _ProfitAmountValue;

        private Nullable<int> _MonthAllocation;

        private Nullable<decimal> _ProfitAmountMonthValue;

        private bool _IsActive;

        private string _PipelineStageName;

        private string _CurrencyCode;

        private int _CurrencyId;

        /// <summary>
        /// Holds the single related Pipeline; a struct, so it needs no construction to be usable.
        /// </summary>
        private EntityRef<Pipeline> _Pipeline;

        /// <summary>
        /// Metadata only; its private constructor is never called by the attribute lookup, which
        /// reads the type.
        /// </summary>
        internal sealed class PipelineOverviewMetadata
        {

            // Metadata classes are not meant to be instantiated.
            private PipelineOverviewMetadata() 
            {
                this.Pipeline = null;
            }
            
            /// <summary>
            /// Include sends the loaded Pipeline to the client together with its overview.
            /// </summary>
            [Include]
            public Pipeline Pipeline { get; set; }
        }

        public PipelineOverview()
        {
            // default(EntityRef) holds no entity and reports no loaded or assigned value, which
            // the Pipeline setter checks.
            this._Pipeline = default(EntityRef<Pipeline>);
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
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

        /// <summary>
        /// Primary key and the key of the Pipeline association; AutoSync.OnInsert makes LINQ to SQL
        /// read the column back after an insert and write it into this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        /// CompID is a required int here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
        public Nullable<int> ResponsibleResourceId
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
        public Nullable<int> PipelineStage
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
        public Nullable<int> RatingId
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
        public Nullable<int> StatusId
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
        public DateTime StartDate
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
        public Nullable<decimal> Amount
        {
            get
            {
                return this._Amount;
            }
            set
            {
                if ((this._Amount != value))
                {
                    this.SendPropertyChanging();
                    this._Amount = value;
                    this.SendPropertyChanged("Amount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Probability", DbType="Decimal(18,2)")]
        public Nullable<decimal> Probability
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
        public Nullable<decimal> ProfitAmountValue
        {
            get
            {
                return this._ProfitAmountValue;
            }
            set
            {
                if ((this._ProfitAmountValue != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitAmountValue = value;
                    this.SendPropertyChanged("ProfitAmountValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthAllocation", DbType="Int")]
        public Nullable<int> MonthAllocation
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitAmountMonthValue", DbType="Decimal(38,6)")]
        public Nullable<decimal> ProfitAmountMonthValue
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
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineStageName", DbType="NVarChar(1000)")]
        public string PipelineStageName
        {
            get
            {
                return this._PipelineStageName;
            }
            set
            {
                if ((this._PipelineStageName != value))
                {
                    this.SendPropertyChanging();
                    this._PipelineStageName = value;
                    this.SendPropertyChanged("PipelineStageName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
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

        /// <summary>
        /// No DbType is given, so the column's database type is inferred from the int property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId")]
        public int CurrencyId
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

        /// <summary>
        /// IsUnique makes this one-to-one, and IsForeignKey=false means the key is not owned on
        /// this side; both ends are matched by PipelineId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="PipelineOverview_Pipeline", Storage="_Pipeline", ThisKey="PipelineId", OtherKey="PipelineId", IsUnique=true, IsForeignKey=false)]
        public Pipeline Pipeline
        {
            // Returns whatever EntityRef holds, which may trigger a load if the DataContext defers
            // loading.
            get
            {
                return this._Pipeline.Entity;
            }
            set
            {
                Pipeline previousValue = this._Pipeline.Entity;
                // Proceeds when the reference changes, or when nothing was loaded or assigned yet,
                // so even a first assignment of null is recorded as an assigned value.
                if (((object)previousValue != (object)value) || (this._Pipeline.HasLoadedOrAssignedValue == false))
                {
                    // One changing notice is raised before both ends are touched.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old Pipeline's back reference, so when
                        // that Pipeline's setter runs, this overview no longer points at it.
                        this._Pipeline.Entity = null;
                        previousValue.PipelineOverview = null;
                    }
                    // Example: an overview pointing at P1 is given P2; its own reference is
                    // cleared, P1.PipelineOverview becomes null, the field is set to P2, then
                    // P2.PipelineOverview is set to this overview.
                    this._Pipeline.Entity = value;
                    // A null value leaves the overview with no Pipeline and sets no back
                    // reference.
                    if ((value != null))
                    {
                        value.PipelineOverview = this;
                    }
                    // Raised after both ends are consistent, so a listener never sees a
                    // half-updated pair.
                    this.SendPropertyChanged("Pipeline");
                }
            }
        }

        /// <summary>
        /// Same pattern as in Dimension: skipped when there are no subscribers, otherwise sent with
        /// the shared empty-name args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call builds new args holding the given property name, so listeners can tell which
        /// property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    

    
    #endregion

}
#pragma warning restore 1591
