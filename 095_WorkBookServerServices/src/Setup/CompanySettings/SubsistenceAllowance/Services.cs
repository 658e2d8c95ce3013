/*
 * Maps four database tables (Currency, Act, SubsistenceAllowanceGrp and
 * SubsistenceAllowanceGrpData) to entity classes through LINQ to SQL attributes, with each public
 * property bound to a private storage field. Every setter follows the same sequence: compare the
 * new value with the stored one, raise PropertyChanging, assign the field, then raise
 * PropertyChanged with the property name. Raising PropertyChanging before the assignment lets a
 * change tracker, such as a DataContext, capture the old state before it is overwritten. The
 * classes declare no association members, so ids such as SubsistenceAllowanceGrp.CurrencyID are
 * plain values that callers must match up themselves.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance {

    /// <summary>
    /// Entity for dbo.Currency; its key is the only one in these classes that the database
    /// generates on insert.
    /// </summary>
    [Table(Name="dbo.Currency")]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance with an empty property name is shared by every Currency, because
		/// PropertyChanging never reports which property changed and so needs no new allocation per
		/// setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CurrencyID;

		private string _CurrencyName;

		private string _IsoCode;

		private bool _IsBlocked;

		private bool _IsReportingCurrency;

		private string _CurrencyUnit;

		private string _CurrencyFraction;

		private string _CurrencyUnitPlural;

		private string _CurrencyFractionPlural;

		public Currency()
		{
		}
		
		/// <summary>
		/// Because the key is an IDENTITY column with AutoSync.OnInsert, a new Currency can be
		/// inserted with CurrencyID left at 0, and LINQ to SQL writes the generated value back
		/// after the insert. Storage names the field so that materialisation and sync-back bypass
		/// this setter and raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				// The inequality test makes assigning the current value a no-op: for example,
				// setting 7 when the field already holds 7 raises neither event, so the entity is
				// not marked as changed.
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so IsoCode must be set to a non-null string
		/// before a new row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingCurrency", DbType="Bit NOT NULL")]
		public bool IsReportingCurrency
		{
			get
			{
				return this._IsReportingCurrency;
			}
			set
			{
				if ((this._IsReportingCurrency != value))
				{
					this.SendPropertyChanging();
					this._IsReportingCurrency = value;
					this.SendPropertyChanged("IsReportingCurrency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnit", DbType="NVarChar(50)")]
		public string CurrencyUnit
		{
			get
			{
				return this._CurrencyUnit;
			}
			set
			{
				if ((this._CurrencyUnit != value))
				{
					this.SendPropertyChanging();
					this._CurrencyUnit = value;
					this.SendPropertyChanged("CurrencyUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFraction", DbType="NVarChar(50)")]
		public string CurrencyFraction
		{
			get
			{
				return this._CurrencyFraction;
			}
			set
			{
				if ((this._CurrencyFraction != value))
				{
					this.SendPropertyChanging();
					this._CurrencyFraction = value;
					this.SendPropertyChanged("CurrencyFraction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyUnitPlural", DbType="NVarChar(50)")]
		public string CurrencyUnitPlural
		{
			get
			{
				return this._CurrencyUnitPlural;
			}
			set
			{
				if ((this._CurrencyUnitPlural != value))
				{
					this.SendPropertyChanging();
					this._CurrencyUnitPlural = value;
					this.SendPropertyChanged("CurrencyUnitPlural");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFractionPlural", DbType="NVarChar(50)")]
		public string CurrencyFractionPlural
		{
			get
			{
				return this._CurrencyFractionPlural;
			}
			set
			{
				if ((this._CurrencyFractionPlural != value))
				{
					this.SendPropertyChanging();
					this._CurrencyFractionPlural = value;
					this.SendPropertyChanged("CurrencyFractionPlural");
				}
			}
		}
		
		#region INotifyPropertyChanging/ed Members 

		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// With no subscribers, such as an entity that is not attached to a tracking context, this
		/// does nothing. Derived classes can override it to intercept changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (PropertyChanging != null)
				PropertyChanging(this, emptyChangingEventArgs);
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Unlike the changing event, this allocates fresh arguments on each call so listeners
		/// receive the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		#endregion

		/// <summary>
		/// Shows the ISO code wherever a Currency is rendered as text, such as in a bound list; the
		/// result is null until IsoCode is assigned.
		/// </summary>
		public override string ToString()
		{
			return IsoCode;
		}
	}

	/// <summary>
	/// Entity for dbo.Act, keyed by AID with one text column.
	/// </summary>
	[Table(Name="dbo.Act")]
	public class Act : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		
		private int _AID;
		
		private string _ActTxt;

		public Act()
		{
		}
		
		/// <summary>
		/// The key is not database-generated, so the caller must assign a unique AID before
		/// inserting; otherwise every new row keeps the default 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="NVarChar(MAX)")]
		public string ActTxt
		{
			get
			{
				return this._ActTxt;
			}
			set
			{
				// The string comparison is by value, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._ActTxt != value))
				{
					this.SendPropertyChanging();
					this._ActTxt = value;
					this.SendPropertyChanged("ActTxt");
				}
			}
		}
		
		#region INotifyPropertyChanging/ed Members 

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// Produces text like "5 - Travel" for AID 5. When ActTxt is null, concatenation treats it
		/// as empty, giving "5 - ".
		/// </summary>
		public override string ToString()
		{
			return AID + " - " + ActTxt;
		}
	}

	/// <summary>
	/// Entity for dbo.SubsistenceAllowanceGrp; a group has a caller-assigned id, a required name
	/// and an optional currency id.
	/// </summary>
	[Table(Name="dbo.SubsistenceAllowanceGrp")]
	public class SubsistenceAllowanceGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		
		private int _SubsistenceAllowanceGrpID;
		
		private string _SubsistenceAllowanceGrpName;
		
		private System.Nullable<int> _CurrencyID;

		public SubsistenceAllowanceGrp()
		{
		}
		
		/// <summary>
		/// As with Act, the key is not generated by the database, so it must be set before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SubsistenceAllowanceGrpID
		{
			get
			{
				return this._SubsistenceAllowanceGrpID;
			}
			set
			{
				if ((this._SubsistenceAllowanceGrpID != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpID = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpID");
				}
			}
		}
		
		/// <summary>
		/// The name column is NOT NULL with a length of 200, so a null or longer value fails when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpName", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string SubsistenceAllowanceGrpName
		{
			get
			{
				return this._SubsistenceAllowanceGrpName;
			}
			set
			{
				if ((this._SubsistenceAllowanceGrpName != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpName = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpName");
				}
			}
		}
		
		/// <summary>
		/// The column is nullable, so a group may have no currency at all. Nothing here checks that
		/// a non-null value matches an existing Currency.CurrencyID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				// The lifted != on int? treats null and null as equal and null and 3 as unequal,
				// so clearing an already-null value raises nothing.
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}

		#region INotifyPropertyChanging/ed Members 

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}

	/// <summary>
	/// Entity for dbo.SubsistenceAllowanceGrpData. Rows are identified by the pair of
	/// SubsistenceAllowanceGrpID and SubsistenceAllowanceID, so the same pair cannot appear twice.
	/// </summary>
	[Table(Name="dbo.SubsistenceAllowanceGrpData")]
	public class SubsistenceAllowanceGrpData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SubsistenceAllowanceGrpID;
		
		private int _SubsistenceAllowanceID;
		
		/// <summary>
		/// Cost, Sale and UnitRate map to Money columns as nullable decimals, so an absent amount
		/// is null rather than 0.
		/// </summary>
		private System.Nullable<decimal> _Cost;

		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _UnitRate;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private int _RecId;
		
		private System.Nullable<bool> _DoNotUse;

		public SubsistenceAllowanceGrpData()
		{
		}
		
		/// <summary>
		/// This and SubsistenceAllowanceID together form the composite primary key, and both must
		/// be set by the caller before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SubsistenceAllowanceGrpID
		{
			get
			{
				return this._SubsistenceAllowanceGrpID;
			}
			set
			{
				if ((this._SubsistenceAllowanceGrpID != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceGrpID = value;
					this.SendPropertyChanged("SubsistenceAllowanceGrpID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SubsistenceAllowanceID
		{
			get
			{
				return this._SubsistenceAllowanceID;
			}
			set
			{
				if ((this._SubsistenceAllowanceID != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceAllowanceID = value;
					this.SendPropertyChanged("SubsistenceAllowanceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRate", DbType="Money")]
		public System.Nullable<decimal> UnitRate
		{
			get
			{
				return this._UnitRate;
			}
			set
			{
				if ((this._UnitRate != value))
				{
					this.SendPropertyChanging();
					this._UnitRate = value;
					this.SendPropertyChanged("UnitRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate {
			get {
				return this._UpdateDate;
			}
			set {
				// Nullable DateTime comparison is by value, so assigning an equal timestamp, or
				// null when the field is already null, raises no events.
				if ((this._UpdateDate != value)) {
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
		
		/// <summary>
		/// RecId is an IDENTITY column but not part of the key. AutoSync.Always makes LINQ to SQL
		/// re-read it after both inserts and updates, so any value the caller assigns is replaced
		/// by the database's.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		/// <summary>
		/// As a nullable bit, DoNotUse has three states. The setter treats null and false as
		/// different, so changing null to false raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoNotUse", DbType="Bit")]
		public System.Nullable<bool> DoNotUse
		{
			get
			{
				return this._DoNotUse;
			}
			set
			{
				if ((this._DoNotUse != value))
				{
					this.SendPropertyChanging();
					this._DoNotUse = value;
					this.SendPropertyChanged("DoNotUse");
				}
			}
		}

		#region INotifyPropertyChanging/ed Members 

		/// <summary>
		/// Same notification pair as in the other classes: a tracker subscribes to both events, and
		/// each setter fires them around its field write.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
	}

}
