/*
 * Maps one VAT combination row for LINQ to SQL. The row holds a VatHdrId key, a company id,
 * references to an ArpVat and an ActVat record, optional VAT, debit and credit account ids, and
 * several flags. ArpVatId and ActVatId are foreign keys kept in step with the ArpVat and ActVat
 * association properties. Those properties also add this object to, or remove it from, the related
 * entity's VatCombinations collection. Once a related object has been loaded or assigned, its key
 * can change only through the association property, and setting the raw id throws. Every setter
 * raises the changing event before it stores a new value and the changed event after.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class VatCombination : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _VatHdrId;
		
		private int _CompId;
		
		private int _ArpVatId;
		
		private int _ActVatId;
		
		private System.Nullable<int> _VatAccId;
		
		private System.Nullable<int> _DebitAccId;
		
		private System.Nullable<int> _CreditAccId;
		
		private bool _IsExport;
		
		private bool _IsAmountIncl;
		
		private System.Nullable<int> _TmpId;
		
		private bool _ReverseCharge;
		
		private bool _GoodsOrServicesRequired;
		
		private string _ActVatCd;
		
		private string _ArpVatCd;
		
		/// <summary>
		/// These hold the related ActVat and ArpVat objects. The ActVatId and ArpVatId setters
		/// check HasLoadedOrAssignedValue on them to decide whether a raw key change is allowed.
		/// </summary>
		private EntityRef<ActVat> _ActVat;
		
		private EntityRef<ArpVat> _ArpVat;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnVatHdrIdChanging(int value);
    partial void OnVatHdrIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnArpVatIdChanging(int value);
    partial void OnArpVatIdChanged();
    partial void OnActVatIdChanging(int value);
    partial void OnActVatIdChanged();
    partial void OnVatAccIdChanging(System.Nullable<int> value);
    partial void OnVatAccIdChanged();
    partial void OnDebitAccIdChanging(System.Nullable<int> value);
    partial void OnDebitAccIdChanged();
    partial void OnCreditAccIdChanging(System.Nullable<int> value);
    partial void OnCreditAccIdChanged();
    partial void OnIsExportChanging(bool value);
    partial void OnIsExportChanged();
    partial void OnIsAmountInclChanging(bool value);
    partial void OnIsAmountInclChanged();
    partial void OnTmpIdChanging(System.Nullable<int> value);
    partial void OnTmpIdChanged();
    partial void OnReverseChargeChanging(bool value);
    partial void OnReverseChargeChanged();
    partial void OnGoodsOrServicesRequiredChanging(bool value);
    partial void OnGoodsOrServicesRequiredChanged();
    partial void OnActVatCdChanging(string value);
    partial void OnActVatCdChanged();
    partial void OnArpVatCdChanging(string value);
    partial void OnArpVatCdChanged();
    #endregion
		
		public VatCombination()
		{
			// Both references start as default values with no related object assigned. Until an
			// association is set, the raw id setters accept plain numbers.
			this._ActVat = default(EntityRef<ActVat>);
			this._ArpVat = default(EntityRef<ArpVat>);
			OnCreated();
		}
		
		/// <summary>
		/// VatHdrId alone identifies a row. CompId, ArpVatId and ActVatId are ordinary columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatHdrId", IsPrimaryKey=true)]
		public int VatHdrId
		{
			get
			{
				return this._VatHdrId;
			}
			set
			{
				if ((this._VatHdrId != value))
				{
					this.OnVatHdrIdChanging(value);
					this.SendPropertyChanging();
					this._VatHdrId = value;
					this.SendPropertyChanged("VatHdrId");
					this.OnVatHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId")]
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId")]
		public int ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					// Once the ArpVat object is loaded or assigned, changing only the number would
					// leave the key and the object disagreeing, so the setter throws instead. In
					// that state, assign the ArpVat property, which updates the key itself.
					if (this._ArpVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId")]
		public int ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					// Follows the same rule as ArpVatId. After the ActVat reference is loaded or
					// set, change ActVat instead.
					if (this._ActVat.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatAccId")]
		public System.Nullable<int> VatAccId
		{
			get
			{
				return this._VatAccId;
			}
			set
			{
				// Account ids compare with lifted !=, so going from null to 5 raises both events
				// while null to null raises nothing.
				if ((this._VatAccId != value))
				{
					this.OnVatAccIdChanging(value);
					this.SendPropertyChanging();
					this._VatAccId = value;
					this.SendPropertyChanged("VatAccId");
					this.OnVatAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitAccId")]
		public System.Nullable<int> DebitAccId
		{
			get
			{
				return this._DebitAccId;
			}
			set
			{
				if ((this._DebitAccId != value))
				{
					this.OnDebitAccIdChanging(value);
					this.SendPropertyChanging();
					this._DebitAccId = value;
					this.SendPropertyChanged("DebitAccId");
					this.OnDebitAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditAccId")]
		public System.Nullable<int> CreditAccId
		{
			get
			{
				return this._CreditAccId;
			}
			set
			{
				if ((this._CreditAccId != value))
				{
					this.OnCreditAccIdChanging(value);
					this.SendPropertyChanging();
					this._CreditAccId = value;
					this.SendPropertyChanged("CreditAccId");
					this.OnCreditAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExport")]
		public bool IsExport
		{
			get
			{
				return this._IsExport;
			}
			set
			{
				if ((this._IsExport != value))
				{
					this.OnIsExportChanging(value);
					this.SendPropertyChanging();
					this._IsExport = value;
					this.SendPropertyChanged("IsExport");
					this.OnIsExportChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAmountIncl")]
		public bool IsAmountIncl
		{
			get
			{
				return this._IsAmountIncl;
			}
			set
			{
				if ((this._IsAmountIncl != value))
				{
					this.OnIsAmountInclChanging(value);
					this.SendPropertyChanging();
					this._IsAmountIncl = value;
					this.SendPropertyChanged("IsAmountIncl");
					this.OnIsAmountInclChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReverseCharge")]
		public bool ReverseCharge
		{
			get
			{
				return this._ReverseCharge;
			}
			set
			{
				if ((this._ReverseCharge != value))
				{
					this.OnReverseChargeChanging(value);
					this.SendPropertyChanging();
					this._ReverseCharge = value;
					this.SendPropertyChanged("ReverseCharge");
					this.OnReverseChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrServicesRequired")]
		public bool GoodsOrServicesRequired
		{
			get
			{
				return this._GoodsOrServicesRequired;
			}
			set
			{
				if ((this._GoodsOrServicesRequired != value))
				{
					this.OnGoodsOrServicesRequiredChanging(value);
					this.SendPropertyChanging();
					this._GoodsOrServicesRequired = value;
					this.SendPropertyChanged("GoodsOrServicesRequired");
					this.OnGoodsOrServicesRequiredChanged();
				}
			}
		}
		
		/// <summary>
		/// The string != compares contents, so replacing "S1" with another string "S1" raises
		/// nothing. CanBeNull=false only declares the column as non-null; this setter itself
		/// accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatCd", CanBeNull=false)]
		public string ActVatCd
		{
			get
			{
				return this._ActVatCd;
			}
			set
			{
				if ((this._ActVatCd != value))
				{
					this.OnActVatCdChanging(value);
					this.SendPropertyChanging();
					this._ActVatCd = value;
					this.SendPropertyChanged("ActVatCd");
					this.OnActVatCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Behaves like ActVatCd: the comparison is by content, and the setter performs no null
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.OnArpVatCdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
					this.OnArpVatCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ActVat_VatCombination", Storage="_ActVat", ThisKey="ActVatId", OtherKey="ActVatId", IsForeignKey=true)]
		public ActVat ActVat
		{
			get
			{
				return this._ActVat.Entity;
			}
			set
			{
				ActVat previousValue = this._ActVat.Entity;
				// The body also runs when the reference has never been loaded or assigned, even if
				// the value matches. For example, assigning null on a fresh object still runs the
				// body and resets ActVatId to 0.
				if (((previousValue != value) 
							|| (this._ActVat.HasLoadedOrAssignedValue == false)))
				{
					// Raised once, before either side of the relationship changes.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old ActVat drops this object from
						// its VatCombinations, so both sides detach together.
						this._ActVat.Entity = null;
						previousValue.VatCombinations.Remove(this);
					}
					this._ActVat.Entity = value;
					if ((value != null))
					{
						// The new ActVat gains this object, and its key is copied straight into
						// the field. Going through the ActVatId setter would throw now that the
						// reference is assigned. As a result no ActVatId hooks or events fire, and
						// only "ActVat" is reported.
						value.VatCombinations.Add(this);
						this._ActVatId = value.ActVatId;
					}
					else
					{
						// With no related object the key falls back to 0, because the field is a
						// non-nullable int.
						this._ActVatId = default(int);
					}
					this.SendPropertyChanged("ActVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpVat_VatCombination", Storage="_ArpVat", ThisKey="ArpVatId", OtherKey="ArpVatId", IsForeignKey=true)]
		public ArpVat ArpVat
		{
			get
			{
				return this._ArpVat.Entity;
			}
			set
			{
				ArpVat previousValue = this._ArpVat.Entity;
				// Mirrors the ActVat setter for ArpVat. It detaches from the old ArpVat, attaches
				// to the new one and copies ArpVatId, or sets it to 0 for null.
				if (((previousValue != value) 
							|| (this._ArpVat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpVat.Entity = null;
						previousValue.VatCombinations.Remove(this);
					}
					this._ArpVat.Entity = value;
					if ((value != null))
					{
						value.VatCombinations.Add(this);
						this._ArpVatId = value.ArpVatId;
					}
					else
					{
						this._ArpVatId = default(int);
					}
					this.SendPropertyChanged("ArpVat");
				}
			}
		}

	#region INotifyPropertyChanging Members

	public event PropertyChangingEventHandler PropertyChanging;
	/// <summary>
	/// A single static instance with an empty property name is shared by every VatCombination, so a
	/// changing notification never says which property is about to change.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

	protected virtual void SendPropertyChanging()
	{
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	#endregion

	#region INotifyPropertyChanged Members

	public event PropertyChangedEventHandler PropertyChanged;

	protected virtual void SendPropertyChanged(String propertyName)
	{
		// A new event args object is built per call so that each notification carries its own
		// property name.
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	#endregion
}
}
#pragma warning restore 1591
