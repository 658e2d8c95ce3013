/*
 * Maps one row of dbo.SubsCustItemList to an object through LINQ to SQL attributes, with one
 * property per column backed by the private field named in that column's Storage. Each column
 * setter compares the new value with the stored one and, only on a change, raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property name, so a
 * change tracker listening to the events hears of the entity before it is altered. Two
 * associations link the row one-to-one to a SubsItem through ItemId and to a Ress through
 * UpdateResourceId, each keeping the other side's back reference in step. A nested metadata class,
 * named by MetadataTypeAttribute, marks both associations with IncludeAttribute so a domain
 * service sends the related entities along.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(SubsCustItemList.SubsCustItemListMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsCustItemList")]
	public class SubsCustItemList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a handler of that event cannot tell which property is about to change; only
		/// PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubsCustItemId;
		
		private int _SubsCustId;
		
		private int _ItemId;
		
		private System.Nullable<int> _Qty;
		
		private System.Nullable<int> _CurrencyId;
		
		private System.Nullable<decimal> _PriceOneOff;
		
		private System.Nullable<decimal> _SubsFeePrice;
		
		private bool _IsDependent;
		
		private System.Nullable<int> _PriceModel;
		
		private System.Nullable<decimal> _CostPrice;
		
		private System.Nullable<int> _CreditorId;
		
		private System.Nullable<int> _MinimumQty;
		
		private string _InvoiceText;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<decimal> _DiscountPrc;
		
		private System.Nullable<System.DateTime> _LastInvoiceDate;
		
		private System.Nullable<int> _SubsShareId;
		
		private System.Nullable<int> _IsDeleted;
		
		private System.Nullable<int> _CreateResourceId;

		private System.Nullable<System.DateTime> _CreatedDate;

		private System.Nullable<int> _UpdateResourceId;

		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		/// <summary>
		/// Both references start as default EntityRef values with nothing loaded or assigned, which
		/// the association setters test through HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<SubsItem> _SubsItems;

		private EntityRef<Ress> _Resses;
		
		public SubsCustItemList()
		{
			this._SubsItems = default(EntityRef<SubsItem>);
			this._Resses = default(EntityRef<Ress>);
		}
		
		/// <summary>
		/// The database fills this identity key on insert and AutoSync.OnInsert reads it back into
		/// the object, so a value set here before insert is not what ends up stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsCustItemId
		{
			get
			{
				return this._SubsCustItemId;
			}
			set
			{
				if ((this._SubsCustItemId != value))
				{
					this.SendPropertyChanging();
					this._SubsCustItemId = value;
					this.SendPropertyChanged("SubsCustItemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsCustId", DbType="Int NOT NULL")]
		public int SubsCustId
		{
			get
			{
				return this._SubsCustId;
			}
			set
			{
				if ((this._SubsCustId != value))
				{
					this.SendPropertyChanging();
					this._SubsCustId = value;
					this.SendPropertyChanged("SubsCustId");
				}
			}
		}
		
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
		
		/// <summary>
		/// The lifted != on nullable ints treats two nulls as equal, so setting null over null
		/// raises no events, while null to 3 or 3 to null does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qty", DbType="Int")]
		public System.Nullable<int> Qty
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
		/// The column keeps two decimal places, as do SubsFeePrice and CostPrice; DiscountPrc keeps
		/// four, so a value such as 0.1250 fits there but not here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceOneOff", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PriceOneOff
		{
			get
			{
				return this._PriceOneOff;
			}
			set
			{
				if ((this._PriceOneOff != value))
				{
					this.SendPropertyChanging();
					this._PriceOneOff = value;
					this.SendPropertyChanged("PriceOneOff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsFeePrice", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SubsFeePrice
		{
			get
			{
				return this._SubsFeePrice;
			}
			set
			{
				if ((this._SubsFeePrice != value))
				{
					this.SendPropertyChanging();
					this._SubsFeePrice = value;
					this.SendPropertyChanged("SubsFeePrice");
				}
			}
		}
		
		/// <summary>
		/// One of only four non-nullable columns next to the key, so a new row carries false here
		/// unless set.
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
		/// The setter does not check length; the column holds at most 200 characters. String !=
		/// compares contents, so assigning equal text from a different instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceText", DbType="nvarchar(200)")]
		public string InvoiceText
		{
			get
			{
				return this._InvoiceText;
			}
			set
			{
				if ((this._InvoiceText != value))
				{
					this.SendPropertyChanging();
					this._InvoiceText = value;
					this.SendPropertyChanged("InvoiceText");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountPrc", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> DiscountPrc
		{
			get
			{
				return this._DiscountPrc;
			}
			set
			{
				if ((this._DiscountPrc != value))
				{
					this.SendPropertyChanging();
					this._DiscountPrc = value;
					this.SendPropertyChanged("DiscountPrc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastInvoiceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastInvoiceDate
		{
			get
			{
				return this._LastInvoiceDate;
			}
			set
			{
				if ((this._LastInvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._LastInvoiceDate = value;
					this.SendPropertyChanged("LastInvoiceDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsShareId", DbType="Int")]
		public System.Nullable<int> SubsShareId
		{
			get
			{
				return this._SubsShareId;
			}
			set
			{
				if ((this._SubsShareId != value))
				{
					this.SendPropertyChanging();
					this._SubsShareId = value;
					this.SendPropertyChanged("SubsShareId");
				}
			}
		}
		
		/// <summary>
		/// Typed as a nullable int rather than a bit, so null, 0 and any other number are all
		/// distinct values to the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Int")]
		public System.Nullable<int> IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this.SendPropertyChanging();
					this._IsDeleted = value;
					this.SendPropertyChanged("IsDeleted");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResourceId", DbType="Int")]
		public System.Nullable<int> CreateResourceId
		{
			get
			{
				return this._CreateResourceId;
			}
			set
			{
				if ((this._CreateResourceId != value))
				{
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreatedDate
		{
			get
			{
				return this._CreatedDate;
			}
			set
			{
				if ((this._CreatedDate != value))
				{
					this.SendPropertyChanging();
					this._CreatedDate = value;
					this.SendPropertyChanged("CreatedDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}
		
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
		
		#region Children
		
		/// <summary>
		/// Joins this row's ItemId to the SubsItem's ItemId; IsForeignKey=false marks this side as
		/// not holding the foreign key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustItemList_SubsItem", Storage="_SubsItems", ThisKey="ItemId", OtherKey="ItemId", IsUnique=true, IsForeignKey=false)]
		public SubsItem SubsItems
		{
			get
			{
				return this._SubsItems.Entity;
			}
			set
			{
				SubsItem previousValue = this._SubsItems.Entity;
				// The second test matters for a fresh entity: assigning null when nothing was ever
				// loaded still runs the body, because previousValue and value are both null but
				// HasLoadedOrAssignedValue is false, and the assignment then counts as made.
				if (((previousValue != value) 
							|| (this._SubsItems.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Our side is cleared before the old partner's back reference, so if that
						// partner's setter calls back into this one, previousValue is already null
						// and no second detach runs.
						this._SubsItems.Entity = null;
						previousValue.SubsCustItemList = null;
					}
					this._SubsItems.Entity = value;
					if ((value != null))
					{
						// Setting the back reference keeps both ends pointing at each other; for
						// example, moving item B here from another row makes B's SubsCustItemList
						// this row.
						value.SubsCustItemList = this;
					}
					this.SendPropertyChanged("SubsItems");
				}
			}
		}
		
		/// <summary>
		/// This link follows UpdateResourceId, not CreateResourceId, so it reaches the Ress whose
		/// RessID equals the last updater's id and is empty while UpdateResourceId is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustItemList_Ress", Storage="_Resses", ThisKey="UpdateResourceId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
		public Ress Resses
		{
			get
			{
				return this._Resses.Entity;
			}
			set
			{
				Ress previousValue = this._Resses.Entity;
				// Same rule as for SubsItems: a change of entity, or a first assignment even of
				// null, runs the detach and attach steps below.
				if (((previousValue != value) 
							|| (this._Resses.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Resses.Entity = null;
						// Clearing our reference before the old Ress's back reference keeps a call
						// back from that side from detaching twice.
						previousValue.SubsCustItemList = null;
					}
					this._Resses.Entity = value;
					if ((value != null))
					{
						value.SubsCustItemList = this;
					}
					this.SendPropertyChanged("Resses");
				}
			}
		}
		
		#endregion

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Runs before each field write; virtual, so a subclass may replace how the notice is sent,
		/// and nothing happens when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event arguments per call carrying the property name, raised after the field
		/// already holds the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Never instantiated, as its constructor is private; its properties mirror the entity's by
		/// name only to carry attributes, and just the two association properties carry
		/// IncludeAttribute.
		/// </summary>
		internal sealed class SubsCustItemListMetadata
		{
			SubsCustItemListMetadata()
			{
			}
			public System.Nullable<decimal> CostPrice
			{
				get;
				set;
			}
			public System.Nullable<int> CreditorId
			{
				get;
				set;
			}
			public System.Nullable<int> CurrencyId
			{
				get;
				set;
			}
			public System.Nullable<decimal> DiscountPrc
			{
				get;
				set;
			}
			public string InvoiceText
			{
				get;
				set;
			}
			public System.Nullable<int> IsDeleted
			{
				get;
				set;
			}
			public bool IsDependent
			{
				get;
				set;
			}
			public int ItemId
			{
				get;
				set;
			}
			public System.Nullable<System.DateTime> LastInvoiceDate
			{
				get;
				set;
			}
			public System.Nullable<int> MinimumQty
			{
				get;
				set;
			}
			public System.Nullable<int> PriceModel
			{
				get;
				set;
			}
			public System.Nullable<decimal> PriceOneOff
			{
				get;
				set;
			}
			public System.Nullable<int> Qty
			{
				get;
				set;
			}
			public System.Nullable<System.DateTime> StartDate
			{
				get;
				set;
			}
			public int SubsCustId
			{
				get;
				set;
			}
			public int SubsCustItemId
			{
				get;
				set;
			}
			public System.Nullable<decimal> SubsFeePrice
			{
				get;
				set;
			}
			/// <summary>
			/// IncludeAttribute makes the domain service serialize the related SubsItem together
			/// with this row when the query loaded it.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public global::WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsItem SubsItems
			{
				get;
				set;
			}
			/// <summary>
			/// Marks the Ress association for inclusion in the same way as SubsItems.
			/// </summary>
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public System.Data.Linq.EntityRef<Ress> Resses
			{
				get;
				set;
			}
			public System.Nullable<int> CreateResourceId
			{
				get;
				set;
			}
			public System.Nullable<System.DateTime> CreatedDate
			{
				get;
				set;
			}
			public System.Nullable<int> UpdateResourceId
			{
				get;
				set;
			}
			public System.Nullable<System.DateTime> UpdateDate
			{
				get;
				set;
			}
			public System.Nullable<int> SubsShareId
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
