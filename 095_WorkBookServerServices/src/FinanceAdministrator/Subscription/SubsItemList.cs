/*
 * Maps dbo.SubsItemList rows to LINQ to SQL entities: each row pairs a SubsId with an ItemId and
 * carries quantity, currency, price, cost and creditor columns, most of them nullable. Scalar
 * setters raise PropertyChanging, write, then raise PropertyChanged, and only when the value
 * really changes. SubsItemPxes links one-to-one, by ItemId on both sides, to a SubsItemPx and
 * keeps that entity's SubsItemList back-reference in step whenever it is reassigned. The nested
 * metadata class marks that link with Include so the domain services layer can serialize a loaded
 * SubsItemPx along with this entity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Server;
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsItemList")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(SubsItemListMetadata))]
    public class SubsItemList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared across all instances and properties; changing notifications therefore carry an
        /// empty property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _SubsItemId;
        
        private int _SubsId;
        
        private int _ItemId;
        
        /// <summary>
        /// Nullable fields keep SQL NULL apart from zero, so a Qty of null and a Qty of 0 are
        /// different states and switching between them raises change events.
        /// </summary>
        private System.Nullable<int> _Qty;
        
        private System.Nullable<int> _CurrencyId;
        
        private System.Nullable<decimal> _DefaultPriceOneOff;
        
        private System.Nullable<decimal> _DefaultSubsFeePrice;
        
        private bool _IsDependent;
        
        private System.Nullable<int> _PriceModel;
        
        private System.Nullable<decimal> _CostPrice;
        
        private System.Nullable<int> _CreditorId;
        
        private System.Nullable<int> _MinimumQty;
        
        /// <summary>
        /// Holds the single related SubsItemPx, either loaded from the database on first access or
        /// assigned directly.
        /// </summary>
        private EntityRef<SubsItemPx> _SubsItemPxes;
        
        public SubsItemList()
        {
            // Resets to the empty EntityRef, so HasLoadedOrAssignedValue stays false until the
            // entity is first loaded or set, which the SubsItemPxes setter depends on.
            this._SubsItemPxes = default(EntityRef<SubsItemPx>);
        }
        
        /// <summary>
        /// Identity key written by the database on insert and read back through AutoSync.OnInsert,
        /// so it is 0 on a new object until the insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="SubsItemId", Justification="Matching database column casing.")]
        public int SubsItemId
        {
            get
            {
                return this._SubsItemId;
            }
            set
            {
                if ((this._SubsItemId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsItemId = value;
                    this.SendPropertyChanged("SubsItemId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsId", DbType="Int NOT NULL")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId="SubsId", Justification="Matching database column casing.")]
        public int SubsId
        {
            get
            {
                return this._SubsId;
            }
            set
            {
                if ((this._SubsId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsId = value;
                    this.SendPropertyChanged("SubsId");
                }
            }
        }
        
        /// <summary>
        /// ItemId is also the ThisKey of the SubsItemPxes association, matched against
        /// SubsItemPx.ItemId.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int NOT NULL")]
        public int ItemId
        {
            get
            {
                return this._ItemId;
            }
            set
            {
                if ((this._ItemId != value))
                {
                    this.SendPropertyChanging();
                    this._ItemId = value;
                    this.SendPropertyChanged("ItemId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
        public System.Nullable<int> Qty
        {
            get
            {
                return this._Qty;
            }
            set
            {
                // Lifted nullable comparison: null to null is no change, while null to 5 or 5 to
                // null is a change and raises both events.
                if ((this._Qty != value))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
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
        
        /// <summary>
        /// Decimal(18,2) keeps 2 digits after the point and at most 16 before it, so 1234.5 is
        /// stored as 1234.50.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPriceOneOff", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> DefaultPriceOneOff
        {
            get
            {
                return this._DefaultPriceOneOff;
            }
            set
            {
                if ((this._DefaultPriceOneOff != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultPriceOneOff = value;
                    this.SendPropertyChanged("DefaultPriceOneOff");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSubsFeePrice", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> DefaultSubsFeePrice
        {
            get
            {
                return this._DefaultSubsFeePrice;
            }
            set
            {
                if ((this._DefaultSubsFeePrice != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultSubsFeePrice = value;
                    this.SendPropertyChanged("DefaultSubsFeePrice");
                }
            }
        }
        
        /// <summary>
        /// Unlike most columns here this one is Bit NOT NULL, so it has no null state and a new
        /// object starts as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDependent", DbType="Bit NOT NULL")]
        public bool IsDependent
        {
            get
            {
                return this._IsDependent;
            }
            set
            {
                if ((this._IsDependent != value))
                {
                    this.SendPropertyChanging();
                    this._IsDependent = value;
                    this.SendPropertyChanged("IsDependent");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceModel", DbType="Int")]
        public System.Nullable<int> PriceModel
        {
            get
            {
                return this._PriceModel;
            }
            set
            {
                if ((this._PriceModel != value))
                {
                    this.SendPropertyChanging();
                    this._PriceModel = value;
                    this.SendPropertyChanged("PriceModel");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CostPrice
        {
            get
            {
                return this._CostPrice;
            }
            set
            {
                if ((this._CostPrice != value))
                {
                    this.SendPropertyChanging();
                    this._CostPrice = value;
                    this.SendPropertyChanged("CostPrice");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorId", DbType="Int")]
        public System.Nullable<int> CreditorId
        {
            get
            {
                return this._CreditorId;
            }
            set
            {
                if ((this._CreditorId != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorId = value;
                    this.SendPropertyChanged("CreditorId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinimumQty", DbType="Int")]
        public System.Nullable<int> MinimumQty
        {
            get
            {
                return this._MinimumQty;
            }
            set
            {
                if ((this._MinimumQty != value))
                {
                    this.SendPropertyChanging();
                    this._MinimumQty = value;
                    this.SendPropertyChanged("MinimumQty");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=false makes this side the parent, the keys pair ItemId with ItemId, and
        /// IsUnique allows at most one SubsItemPx per SubsItemList.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsItemList_SubsItemPx", Storage="_SubsItemPxes", ThisKey="ItemId", OtherKey="ItemId", IsUnique=true, IsForeignKey=false)]
        public SubsItemPx SubsItemPxes
        {
            get
            {
                // Reading Entity triggers the deferred load when nothing has been loaded or
                // assigned yet.
                return this._SubsItemPxes.Entity;
            }
            set
            {
                SubsItemPx previousValue = this._SubsItemPxes.Entity;
                // Runs when the target differs or nothing has been loaded or assigned yet, so even
                // assigning null to a fresh object records an assigned value and raises the
                // events.
                if (((previousValue != value) 
                            || (this._SubsItemPxes.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old entity is detached by clearing this side first and then its
                    // SubsItemList back-reference; moving from A to B leaves A.SubsItemList null,
                    // the ref holding B and B.SubsItemList pointing here.
                    if ((previousValue != null))
                    {
                        this._SubsItemPxes.Entity = null;
                        previousValue.SubsItemList = null;
                    }
                    this._SubsItemPxes.Entity = value;
                    // Assigning null only detaches, leaving no entity attached.
                    if ((value != null))
                    {
                        value.SubsItemList = this;
                    }
                    this.SendPropertyChanged("SubsItemPxes");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised before each write so a tracking DataContext can keep the original values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Carries the changed property's name, so a new args object is created for each call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Mirrors the entity's property names for DataAnnotations lookup; only the attributes
        /// placed on these declarations matter, and the private constructor keeps it from being
        /// created elsewhere.
        /// </summary>
        internal sealed class SubsItemListMetadata
        {
            private SubsItemListMetadata()
            {
            }
            
            public decimal? CostPrice { get; set; }
            
            public int? CreditorId { get; set; }
            
            public int? CurrencyId { get; set; }
            
            public decimal? DefaultPriceOneOff { get; set; }
            
            public decimal? DefaultSubsFeePrice { get; set; }
            
            public bool IsDependent { get; set; }
            
            public int ItemId { get; set; }
            
            public int? MinimumQty { get; set; }
            
            public int? PriceModel { get; set; }
            
            public int? Qty { get; set; }
            
            public int SubsId { get; set; }
            
            public int SubsItemId { get; set; }

            /// <summary>
            /// Include marks the association for the domain services layer so a loaded SubsItemPx
            /// is serialized together with the SubsItemList that owns it.
            /// </summary>
            [Include()]
            public EntityRef<SubsItemPx> SubsItemPxes { get; set; }
        }
    }
}
#pragma warning restore 1591
