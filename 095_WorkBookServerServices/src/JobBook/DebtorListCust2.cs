/*
 * Represents one row of dbo.DebtorListCust for LINQ to SQL, with each column attribute pointing at
 * the private field the runtime reads and writes directly, bypassing the setters. Each property
 * setter skips values equal to the stored one. On a real change it raises PropertyChanging, stores
 * the value, then raises PropertyChanged naming the property, and this order lets change tracking
 * and bound views react to edits made through the properties.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DebtorListCust")]
	public class DebtorListCust2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static and shared by every instance. The empty name means PropertyChanging subscribers
		/// cannot tell which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private string _CompName;
		
		private int _CustId;
		
		private int _DebId;
		
		private string _DebNo;
		
		private string _DebName;
		
		private bool _IsPrimary;
		
		private bool _IsBlocked;
		
		private string _Sorting;
		
		private string _DebNameWithCountryCd;
		
		private System.Nullable<int> _CountryStateId;
		
		private System.Nullable<int> _CountryCountyId;
		
		private System.Nullable<int> _PayTermId;
		
		private System.Nullable<int> _DbPayModeId;
		
		private bool _DeliveryDebtorOnly;
		
		private string _EAN;

		
		/// <summary>
		/// Nothing is initialised here: CompName, DebNo and the other strings start as null and the
		/// ints as 0 until values are assigned or loaded from a query.
		/// </summary>
		public DebtorListCust2()
		{
			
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
				// The guard keeps re-assignments of an unchanged value, such as 7 over 7, from
				// raising events or marking the entity dirty.
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="nvarchar(250) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// DebId is the key LINQ to SQL uses for identity and for locating the row on update, so
		/// changing it on a tracked object alters which row it refers to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DebId
		{
			get
			{
				return this._DebId;
			}
			set
			{
				if ((this._DebId != value))
				{
					// Changing fires first so any tracker still sees the previous DebId; Changed
					// follows once the new value is in the field.
					this.SendPropertyChanging();
					this._DebId = value;
					this.SendPropertyChanged("DebId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string DebNo
		{
			get
			{
				return this._DebNo;
			}
			set
			{
				// The comparison is by string content and is case-sensitive, so "d-10" replacing
				// "D-10" counts as a change and raises both events.
				if ((this._DebNo != value))
				{
					this.SendPropertyChanging();
					this._DebNo = value;
					this.SendPropertyChanged("DebNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebName", DbType="nvarchar(257) NOT NULL", CanBeNull=false)]
		public string DebName
		{
			get
			{
				return this._DebName;
			}
			set
			{
				if ((this._DebName != value))
				{
					this.SendPropertyChanging();
					this._DebName = value;
					this.SendPropertyChanged("DebName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPrimary", DbType="Bit NOT NULL")]
		public bool IsPrimary
		{
			get
			{
				return this._IsPrimary;
			}
			set
			{
				if ((this._IsPrimary != value))
				{
					this.SendPropertyChanging();
					this._IsPrimary = value;
					this.SendPropertyChanged("IsPrimary");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares to LINQ to SQL that this member does not hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sorting", DbType="nvarchar(257) ", CanBeNull=false)]
		public string Sorting
		{
			get
			{
				return this._Sorting;
			}
			set
			{
				if ((this._Sorting != value))
				{
					this.SendPropertyChanging();
					this._Sorting = value;
					this.SendPropertyChanged("Sorting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebNameWithCountryCd", DbType="nvarchar(250)", CanBeNull=false)]
		public string DebNameWithCountryCd
		{
			get
			{
				return this._DebNameWithCountryCd;
			}
			set
			{
				if ((this._DebNameWithCountryCd != value))
				{
					this.SendPropertyChanging();
					this._DebNameWithCountryCd = value;
					this.SendPropertyChanged("DebNameWithCountryCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public System.Nullable<int> CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so clearing an already null
				// CountryStateId raises nothing, while 4 to null raises both events.
				if ((this._CountryStateId != value))
				{
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", DbType="Int")]
		public System.Nullable<int> CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public System.Nullable<int> PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", DbType="Int")]
		public System.Nullable<int> DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeliveryDebtorOnly", DbType="Bit NOT NULL")]
		public bool DeliveryDebtorOnly
		{
			get
			{
				return this._DeliveryDebtorOnly;
			}
			set
			{
				if ((this._DeliveryDebtorOnly != value))
				{
					this.SendPropertyChanging();
					this._DeliveryDebtorOnly = value;
					this.SendPropertyChanged("DeliveryDebtorOnly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="NVarChar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
				}
			}
		}
		
		/// <summary>
		/// Both events remain null until something subscribes, and the senders below check for that
		/// before raising.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers this returns without raising. Otherwise it hands over the shared
		/// empty-name arguments, and being virtual, a derived class may replace this behaviour.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates fresh arguments for each notification. The setters supply names as string
		/// literals, so renaming a property without updating its literal leaves listeners watching
		/// the old name.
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
