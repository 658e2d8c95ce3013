/*
 * Maps a row of dbo.SubsItem: item number, name and description, nullable prices, ids kept as
 * plain ints, and a one-to-one link to SubsCustItemList over ItemId. Each setter compares the old
 * and new value and, only when they differ, raises PropertyChanging, writes the field and raises
 * PropertyChanged with the property's name. This order lets a DataContext record the entity before
 * the edit. ItemId is both the identity column and the link's foreign key; the SubsCustItemList
 * setter fills it from the linked entity and points both ends at each other.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsItem")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(SubsItem.SubsItemMetadata))]
	public class SubsItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging call, so
		/// no arguments are allocated per change and listeners are not told which property is
		/// changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ItemId;
		
		private int _ItemNum;
		
		private string _ItemName;
		
		private string _Descr;
		
		/// <summary>
		/// ItemGroupId, AId, CurrencyId and CreditorId are mapped only as columns. No association
		/// in this class loads the rows they hold ids for, and setting one changes no other field.
		/// </summary>
		private System.Nullable<int> _ItemGroupId;
		
		private System.Nullable<int> _AId;
		
		private System.Nullable<int> _CurrencyId;
		
		/// <summary>
		/// The price and cost fields are nullable, so a missing value is stored as NULL, which is
		/// distinct from 0.
		/// </summary>
		private System.Nullable<decimal> _DefaultPriceOneOff;
		
		private System.Nullable<decimal> _DefaultSubsFeePrice;
		
		private bool _IsDependent;
		
		private System.Nullable<int> _PriceModel;
		
		private System.Nullable<decimal> _CostPrice;
		
		private System.Nullable<int> _CreditorId;
		
		private System.Nullable<int> _MinimumQty;

		/// <summary>
		/// Empty until the DataContext loads the linked SubsCustItemList or the SubsCustItemList
		/// setter assigns one. Its HasLoadedOrAssignedValue flag decides whether ItemId may still
		/// be set directly.
		/// </summary>
		private EntityRef<SubsCustItemList> _SubsCustItemList;

		

		public SubsItem()
		{
			this._SubsCustItemList = default(EntityRef<SubsCustItemList>);
		}
		
		/// <summary>
		/// IDENTITY primary key that doubles as the foreign key to SubsCustItemList.ItemId. After
		/// an insert, AutoSync.OnInsert reads the number the database assigns back into _ItemId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
					// Once the SubsCustItemList link is loaded or assigned, the key follows that
					// entity, so any differing value throws before an event is raised.
					if (this._SubsCustItemList.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging has to come before the write so a listener can still read
					// the old value.
					this.SendPropertyChanging();
					this._ItemId = value;
					this.SendPropertyChanged("ItemId");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL but not assigned by the database: whatever is set here is what gets stored,
		/// and 0 if nothing was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemNum", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public int ItemNum
		{
			get
			{
				return this._ItemNum;
			}
			set
			{
				if ((this._ItemNum != value))
				{
					this.SendPropertyChanging();
					this._ItemNum = value;
					this.SendPropertyChanged("ItemNum");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with CanBeNull=false, so a name must be set before saving. The column holds at
		/// most 254 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemName", DbType="NVarChar(254) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public string ItemName
		{
			get
			{
				return this._ItemName;
			}
			set
			{
				// Strings compare by content, so assigning an equal string held in another
				// instance raises no events.
				if ((this._ItemName != value))
				{
					this.SendPropertyChanging();
					this._ItemName = value;
					this.SendPropertyChanged("ItemName");
				}
			}
		}
		
		/// <summary>
		/// Nullable column of up to 1000 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="NVarChar(1000)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemGroupId", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public System.Nullable<int> ItemGroupId
		{
			get
			{
				return this._ItemGroupId;
			}
			set
			{
				if ((this._ItemGroupId != value))
				{
					this.SendPropertyChanging();
					this._ItemGroupId = value;
					this.SendPropertyChanged("ItemGroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public System.Nullable<int> AId
		{
			get
			{
				return this._AId;
			}
			set
			{
				// Any int or null is accepted; nothing here checks the value.
				if ((this._AId != value))
				{
					this.SendPropertyChanging();
					this._AId = value;
					this.SendPropertyChanged("AId");
				}
			}
		}
		
		/// <summary>
		/// This is a plain column. No association in this class ties it to the Currency class, so
		/// changing it loads or checks nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
		/// Decimal(18,2) holds up to 16 digits before the point and two after.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPriceOneOff", DbType="Decimal(18,2)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public System.Nullable<decimal> DefaultPriceOneOff
		{
			get
			{
				return this._DefaultPriceOneOff;
			}
			set
			{
				// This is a nullable decimal comparison, so 5.0m and 5.00m are equal and changing
				// one to the other raises no events.
				if ((this._DefaultPriceOneOff != value))
				{
					this.SendPropertyChanging();
					this._DefaultPriceOneOff = value;
					this.SendPropertyChanged("DefaultPriceOneOff");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultSubsFeePrice", DbType="Decimal(18,2)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDependent", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
		
		/// <summary>
		/// Any int or null passes; no range is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceModel", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
		
		/// <summary>
		/// This has the same Decimal(18,2) range as the two default prices.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPrice", DbType="Decimal(18,2)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
		
		/// <summary>
		/// Zero and negative numbers are not rejected here; any int or null is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinimumQty", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCustItemList_SubsItem", Storage="_SubsCustItemList", ThisKey="ItemId", OtherKey="ItemId", IsForeignKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public SubsCustItemList SubsCustItemList
		{
			get
			{
				return this._SubsCustItemList.Entity;
			}
			set
			{
				SubsCustItemList previousValue = this._SubsCustItemList.Entity;
				// This block also runs while the reference is untouched, so assigning null to a
				// new item marks the link as assigned and sets ItemId to 0. After that, only this
				// setter can change ItemId.
				if (((previousValue != value) 
							|| (this._SubsCustItemList.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is detached first, then the old list entry's SubsItems
						// back-reference is cleared, so neither end still points at the other
						// before the new link is made.
						this._SubsCustItemList.Entity = null;
						previousValue.SubsItems = null;
					}
					this._SubsCustItemList.Entity = value;
					if ((value != null))
					{
						// Both ends are linked: the list entry's SubsItems points back here.
						value.SubsItems = this;
						// The key is copied into the field rather than through ItemId, because
						// that setter would throw now that the reference holds a value. For
						// example, linking an entry with ItemId 12 makes this item's ItemId 12.
						this._ItemId = value.ItemId;
					}
					else
					{
						// Unlinking sets ItemId to 0 even though the same column is the table's
						// identity.
						this._ItemId = default(int);
					}
					this.SendPropertyChanged("SubsCustItemList");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		protected virtual void SendPropertyChanging()
		{
			// When no handler is attached, the change proceeds without any event.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// A new PropertyChangedEventArgs is built for each call, carrying the name passed by
			// the setter.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Only its type is read, through MetadataTypeAttribute. The private constructor keeps it
		/// from being instantiated, and its properties match SubsItem's by name without attributes,
		/// so they add no validation.
		/// </summary>
		internal sealed class SubsItemMetadata
		{
			
			private SubsItemMetadata()
			{
			}
			
			public System.Nullable<int> AId { get; set; }
			
			public System.Nullable<decimal> CostPrice { get; set; }
			
			public System.Nullable<int> CreditorId { get; set; }
			
			public System.Nullable<int> CurrencyId { get; set; }
			
			public System.Nullable<decimal> DefaultPriceOneOff { get; set; }
			
			public System.Nullable<decimal> DefaultSubsFeePrice { get; set; }
			
			public string Descr { get; set; }
			
			public bool IsDependent { get; set; }
			
			public System.Nullable<int> ItemGroupId { get; set; }
			
			public int ItemId { get; set; }
			
			public string ItemName { get; set; }
			
			public int ItemNum { get; set; }
			
			public System.Nullable<int> MinimumQty { get; set; }
			
			public System.Nullable<int> PriceModel { get; set; }
			
			public SubsCustItemList SubsCustItemList { get; set; }
		}
	}
}
#pragma warning restore 1591
