/*
 * Maps one row of dbo.VatHdr for LINQ to SQL: an identity key, a company id, two required integer
 * VAT ids, three optional account ids, four bit flags and an optional TmpId. Every setter keeps
 * one order. When the value is unchanged it does nothing. Otherwise it calls the partial Changing
 * hook with the new value, raises PropertyChanging, stores the field, raises PropertyChanged with
 * the property name, then calls the Changed hook. Because PropertyChanging fires before the field
 * is written, a listener such as a change tracker still sees the old value while handling it.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VatHdr")]
	public partial class VatHdr : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// SendPropertyChanging reuses this single cached args object with an empty name for all
		/// properties, which avoids one allocation per change; as a result, PropertyChanging
		/// handlers receive no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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

	    #region Extensibility Method Definitions
		/// <summary>
		/// Partial hooks: when another part of VatHdr gives no body for one of these, the method
		/// and all calls to it are dropped.
		/// </summary>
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
		#endregion
		
		/// <summary>
		/// Only the OnCreated hook runs here. Every field keeps its default (0, false or null)
		/// until it is set or loaded.
		/// </summary>
		public VatHdr()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this identity key. AutoSync.OnInsert has LINQ to SQL write the
		/// new value back into _VatHdrId after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatHdrId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					// The hook runs before anything else, so if it throws, the field stays
					// unchanged and neither event is raised.
					this.OnVatHdrIdChanging(value);
					this.SendPropertyChanging();
					this._VatHdrId = value;
					this.SendPropertyChanged("VatHdrId");
					this.OnVatHdrIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int NOT NULL")]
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
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int NOT NULL")]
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
					this.OnActVatIdChanging(value);
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
					this.OnActVatIdChanged();
				}
			}
		}
		
		/// <summary>
		/// For Nullable&lt;int&gt;, != treats null and a value as different and two nulls as equal.
		/// Setting null when already null raises nothing, while going from null to 5, or from 5 to
		/// null, runs the full sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatAccId", DbType="Int")]
		public System.Nullable<int> VatAccId
		{
			get
			{
				return this._VatAccId;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitAccId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditAccId", DbType="Int")]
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
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new VatHdr holds false here until it is set or
		/// loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExport", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAmountIncl", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReverseCharge", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrServicesRequired", DbType="Bit NOT NULL")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this after its Changing hook and before the field write; it does
		/// nothing when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written, with a new args object naming the property by the
		/// literal string the setter passes. Renaming a property means changing that literal too.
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
