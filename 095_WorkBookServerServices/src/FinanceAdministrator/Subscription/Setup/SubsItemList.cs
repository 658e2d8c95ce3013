/*
 * Maps rows of dbo.SubsItemList to objects for LINQ to SQL, carrying quantities, currency, prices
 * and cost for one item within a subscription. It links three related entities: a set of
 * SubsItemListPrice rows keyed by SubsItemId, one SubsItemPx matched on ItemId, and the owning Sub
 * matched on SubsId. Setters raise PropertyChanging before and PropertyChanged after each real
 * change, and the association setters and set callbacks keep both ends of every link consistent.
 * SubsId must be changed through the Sub property once a Sub is loaded or assigned, because the
 * SubsId setter then refuses direct writes.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    
    [Table(Name="dbo.SubsItemList")]
    [System.ComponentModel.DataAnnotations.MetadataType(typeof(SubsItemListMetadata))]
    public class SubsItemList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _SubsItemId;
        
        private int _SubsId;
        
        private int _ItemId;
        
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
        /// Child price rows; the set is created once in the constructor and kept for the life of
        /// the object.
        /// </summary>
        private EntitySet<SubsItemListPrice> _SubsItemListPrices;
        
        private EntityRef<SubsItemPx> _SubsItemPxes;

		/// <summary>
		/// The owning Sub, whose key is copied into _SubsId whenever the reference is assigned.
		/// </summary>
		private EntityRef<Sub> _Sub;
		
		public SubsItemList() {
			// The set is given attach and detach callbacks so that adding or removing a price row
			// also sets or clears that row's SubsItemList reference.
			this._SubsItemListPrices = new EntitySet<SubsItemListPrice>(new Action<SubsItemListPrice>(this.attach_SubsItemListPrices), new Action<SubsItemListPrice>(this.detach_SubsItemListPrices));
			this._SubsItemPxes = default(EntityRef<SubsItemPx>);
		this._Sub = default(EntityRef<Sub>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsItemId {
			get {
				return this._SubsItemId;
			}
			set {
				if ((this._SubsItemId != value)) {
					this.SendPropertyChanging();
					this._SubsItemId = value;
					this.SendPropertyChanged("SubsItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsId", DbType="Int NOT NULL")]
		public int SubsId {
			get {
				return this._SubsId;
			}
            set {
                if ((this._SubsId != value)) {
                    // Once the Sub reference is loaded or assigned, the foreign key must follow
                    // it, so a direct change throws; set Sub instead, which rewrites _SubsId
                    // itself.
                    if (this._Sub.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SubsId = value;
                    this.SendPropertyChanged("SubsId");
                }
            }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int NOT NULL")]
		public int ItemId {
			get {
				return this._ItemId;
			}
			set {
				if ((this._ItemId != value)) {
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public System.Nullable<int> Qty {
			get {
				return this._Qty;
			}
			set {
				// Nullable comparison treats null and a number as different and two nulls as
				// equal, so null to 5 raises events but null to null does not.
				if ((this._Qty != value)) {
					this.SendPropertyChanging();
					this._Qty = value;
					this.SendPropertyChanged("Qty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId {
			get {
				return this._CurrencyId;
			}
			set {
				if ((this._CurrencyId != value)) {
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the point, so values with more decimals are rounded
		/// by the database when stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPriceOneOff", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DefaultPriceOneOff {
			get {
				return this._DefaultPriceOneOff;
			}
			set {
				if ((this._DefaultPriceOneOff != value)) {
					this.SendPropertyChanging();
					this._DefaultPriceOneOff = value;
					this.SendPropertyChanged("DefaultPriceOneOff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSubsFeePrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DefaultSubsFeePrice {
			get {
				return this._DefaultSubsFeePrice;
			}
			set {
				if ((this._DefaultSubsFeePrice != value)) {
					this.SendPropertyChanging();
					this._DefaultSubsFeePrice = value;
					this.SendPropertyChanged("DefaultSubsFeePrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDependent", DbType="Bit NOT NULL")]
		public bool IsDependent {
			get {
				return this._IsDependent;
			}
			set {
				if ((this._IsDependent != value)) {
					this.SendPropertyChanging();
					this._IsDependent = value;
					this.SendPropertyChanged("IsDependent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceModel", DbType="Int")]
		public System.Nullable<int> PriceModel {
			get {
				return this._PriceModel;
			}
			set {
				if ((this._PriceModel != value)) {
					this.SendPropertyChanging();
					this._PriceModel = value;
					this.SendPropertyChanged("PriceModel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CostPrice {
			get {
				return this._CostPrice;
			}
			set {
				if ((this._CostPrice != value)) {
					this.SendPropertyChanging();
					this._CostPrice = value;
					this.SendPropertyChanged("CostPrice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorId", DbType="Int")]
		public System.Nullable<int> CreditorId {
			get {
				return this._CreditorId;
			}
			set {
				if ((this._CreditorId != value)) {
					this.SendPropertyChanging();
					this._CreditorId = value;
					this.SendPropertyChanged("CreditorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinimumQty", DbType="Int")]
		public System.Nullable<int> MinimumQty {
			get {
				return this._MinimumQty;
			}
			set {
				if ((this._MinimumQty != value)) {
					this.SendPropertyChanging();
					this._MinimumQty = value;
					this.SendPropertyChanged("MinimumQty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsItemList_SubsItemListPrice", Storage="_SubsItemListPrices", ThisKey="SubsItemId", OtherKey="SubsItemId")]
		public EntitySet<SubsItemListPrice> SubsItemListPrices {
			get {
				return this._SubsItemListPrices;
			}
			set {
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks stay wired.
				this._SubsItemListPrices.Assign(value);
			}
		}
		
		/// <summary>
		/// ItemId on this row is matched to ItemId on the SubsItemPx, and IsForeignKey false means
		/// this side does not own the key; assigning here leaves ItemId unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsItemList_SubsItemPx", Storage="_SubsItemPxes", ThisKey="ItemId", OtherKey="ItemId", IsUnique=true, IsForeignKey=false)]
		public SubsItemPx SubsItemPxes {
			get {
				return this._SubsItemPxes.Entity;
			}
			set {
				SubsItemPx previousValue = this._SubsItemPxes.Entity;
				// The unloaded test lets the first assignment run even if it matches the current
				// value, marking the reference as assigned.
				if (((previousValue != value) 
							|| (this._SubsItemPxes.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._SubsItemPxes.Entity = null;
						previousValue.SubsItemList = null;
					}
					this._SubsItemPxes.Entity = value;
					if ((value != null)) {
						value.SubsItemList = this;
					}
					this.SendPropertyChanged("SubsItemPxes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Sub_SubsItemList", Storage="_Sub", ThisKey="SubsId", OtherKey="SubsId", IsForeignKey=true)]
		public Sub Sub {
			get {
				return this._Sub.Entity;
			}
			set {
				Sub previousValue = this._Sub.Entity;
				if (((previousValue != value) 
							|| (this._Sub.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// This side is cleared before removal from the old Sub's collection, so if
					// that removal sets Sub back to null here, the setter sees null equal to null
					// and stops.
					if ((previousValue != null)) {
						this._Sub.Entity = null;
						previousValue.SubsItemLists.Remove(this);
					}
					this._Sub.Entity = value;
					if ((value != null)) {
						value.SubsItemLists.Add(this);
						// The key is written to the field directly, bypassing the SubsId setter
						// and its exception; for example a Sub with SubsId 7 sets _SubsId to 7,
						// and null resets it to 0.
						this._SubsId = value.SubsId;
					} else {
						this._SubsId = default(int);
					}
					this.SendPropertyChanged("Sub");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called when a price row is added to SubsItemListPrices; raising PropertyChanging first
		/// lets change tracking record this parent before the link changes.
		/// </summary>
		private void attach_SubsItemListPrices(SubsItemListPrice entity) {
			this.SendPropertyChanging();
			entity.SubsItemList = this;
		}
		
		/// <summary>
		/// Called on removal; clearing the row's SubsItemList breaks the link from the child side
		/// as well.
		/// </summary>
		private void detach_SubsItemListPrices(SubsItemListPrice entity) {
			this.SendPropertyChanging();
			entity.SubsItemList = null;
		}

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

            /// <summary>
            /// Include tells the domain service to send the related SubsItemPx and the price rows
            /// to clients along with this entity.
            /// </summary>
            [System.ServiceModel.DomainServices.Server.Include]
            public EntityRef<SubsItemPx> SubsItemPxes { get; set; }

            [System.ServiceModel.DomainServices.Server.Include]
            public EntitySet<SubsItemListPrice> SubsItemListPrices { get; set; }

            public int SubsItemId { get; set; }
        }
    }
}
