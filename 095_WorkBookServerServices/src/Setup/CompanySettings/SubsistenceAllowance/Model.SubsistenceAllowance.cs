#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row type for dbo.SubsistenceAllowanceGrpDataVw; RecId is the only member marked
	/// IsPrimaryKey, so LINQ to SQL identifies and caches rows of this type by RecId alone.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsistenceAllowanceGrpDataVw")]
	public class SubsistenceAllowanceGrpDataVw : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance shared by every object and every property, so PropertyChanging handlers
		/// always receive an empty property name and cannot learn from it which property is about
		/// to change; only PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _compid;
		
		private int _SubsistenceId;
		
		private string _SubsistenceName;
		
		private int _SubsistenceAllowanceGrpID;
		
		private int _RecId;
		
		private System.Nullable<int> _ActivityId;
		
		private string _HelpText;
		
		private System.Nullable<bool> _DoNotUse;
		
		private System.Nullable<int> _CurrencyID;
		
		/// <summary>
		/// Mapped as Decimal(38,6), while Cost and UnitRate in this class are Money columns, so
		/// these two amounts can hold six decimal places where the Money ones hold four.
		/// </summary>
		private System.Nullable<decimal> _DefaultCost;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _UnitRateSale;
		
		private System.Nullable<decimal> _UnitRate;
		
		private int _CalculatorUnit;
		
		private bool _Active;
		
		public SubsistenceAllowanceGrpDataVw()
		{
		}
		
		/// <summary>
		/// Spelled compid in lower case here but CompId in SubsistenceAllowance; code copying
		/// between the two types must use each name as declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_compid", DbType="Int NOT NULL")]
		public int compid
		{
			get
			{
				return this._compid;
			}
			set
			{
				// Order matters: PropertyChanging fires before the store so listeners still see
				// the old value, and PropertyChanged fires after it. Setting 5 when the field
				// already holds 5 skips both events.
				if ((this._compid != value))
				{
					this.SendPropertyChanging();
					this._compid = value;
					this.SendPropertyChanged("compid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceId", DbType="Int NOT NULL")]
		public int SubsistenceId
		{
			get
			{
				return this._SubsistenceId;
			}
			set
			{
				if ((this._SubsistenceId != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceId = value;
					this.SendPropertyChanged("SubsistenceId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL tells LINQ to SQL this string column never holds
		/// null, so a null name here conflicts with the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceName", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string SubsistenceName
		{
			get
			{
				return this._SubsistenceName;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// instance raises no events, while going from null to an empty string counts as a
				// change.
				if ((this._SubsistenceName != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceName = value;
					this.SendPropertyChanged("SubsistenceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceAllowanceGrpID", DbType="Int NOT NULL")]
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
		/// The sole key of this type; two objects with the same RecId are treated as the same row
		/// by the DataContext.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// Nullable comparison: null against null is equal and raises nothing, while null against 0
		/// differs and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityId", DbType="Int")]
		public System.Nullable<int> ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged("ActivityId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HelpText", DbType="NVarChar(MAX)")]
		public string HelpText
		{
			get
			{
				return this._HelpText;
			}
			set
			{
				if ((this._HelpText != value))
				{
					this.SendPropertyChanging();
					this._HelpText = value;
					this.SendPropertyChanged("HelpText");
				}
			}
		}
		
		/// <summary>
		/// Three states, true, false and null; setting false over null counts as a change and
		/// raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultCost", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> DefaultCost
		{
			get
			{
				return this._DefaultCost;
			}
			set
			{
				if ((this._DefaultCost != value))
				{
					this.SendPropertyChanging();
					this._DefaultCost = value;
					this.SendPropertyChanged("DefaultCost");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitRateSale", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> UnitRateSale
		{
			get
			{
				return this._UnitRateSale;
			}
			set
			{
				if ((this._UnitRateSale != value))
				{
					this.SendPropertyChanging();
					this._UnitRateSale = value;
					this.SendPropertyChanged("UnitRateSale");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculatorUnit", DbType="Int NOT NULL")]
		public int CalculatorUnit
		{
			get
			{
				return this._CalculatorUnit;
			}
			set
			{
				if ((this._CalculatorUnit != value))
				{
					this.SendPropertyChanging();
					this._CalculatorUnit = value;
					this.SendPropertyChanged("CalculatorUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers the null check turns this into a no-op; virtual so a derived class
		/// can change how notification is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new arguments on each call carrying the changed property's name, for example
		/// "Active" after Active flips from false to true.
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
	/// Editable entity for dbo.SubsistenceAllowance. Compared with the view row, CurrencyId is a
	/// plain int rather than int?, UnitRate is Decimal(18,2) rather than Money, and it has a Sale
	/// column where the view exposes UnitRateSale and DefaultCost. Code that copies between the two
	/// must convert these explicitly.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SubsistenceAllowance")]
	public class SubsistenceAllowance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _SubsistenceId;
		
		private int _CompId;
		
		private string _SubsistenceName;
		
		private int _CurrencyId;
		
		private int _CalculatorUnit;
		
		private System.Nullable<decimal> _UnitRate;
		
		private string _HelpText;
		
		private System.Nullable<int> _ActivityId;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private bool _Active;

		public SubsistenceAllowance()
		{
		}

		/// <summary>
		/// IDENTITY with IsDbGenerated means the database assigns the key on insert, and
		/// AutoSync.OnInsert makes LINQ to SQL read the new value back into this property after
		/// SubmitChanges. A new object therefore holds 0 until it has been inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SubsistenceId
		{
			get
			{
				return this._SubsistenceId;
			}
			set
			{
				if ((this._SubsistenceId != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceId = value;
					this.SendPropertyChanged("SubsistenceId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsistenceName", DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string SubsistenceName
		{
			get
			{
				return this._SubsistenceName;
			}
			set
			{
				if ((this._SubsistenceName != value))
				{
					this.SendPropertyChanging();
					this._SubsistenceName = value;
					this.SendPropertyChanged("SubsistenceName");
				}
			}
		}

        /// <summary>
        /// Non-nullable here although CurrencyID in the view type is int?, so a null coming from
        /// the view needs a fallback before it can be assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyId", DbType = "Int NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CalculatorUnit", DbType = "Int NOT NULL")]
        public int CalculatorUnit
		{
			get
			{
				return this._CalculatorUnit;
			}
			set
			{
				if ((this._CalculatorUnit != value))
				{
					this.SendPropertyChanging();
					this._CalculatorUnit = value;
					this.SendPropertyChanged("CalculatorUnit");
				}
			}
		}

        /// <summary>
        /// Stored at two decimal places, unlike the four-place Money UnitRate in the view type, so
        /// a rate such as 12.3456 cannot be kept exactly in this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UnitRate", DbType = "Decimal(18,2)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HelpText", DbType = "NVarChar(MAX)")]
        public string HelpText
		{
			get
			{
				return this._HelpText;
			}
			set
			{
				if ((this._HelpText != value))
				{
					this.SendPropertyChanging();
					this._HelpText = value;
					this.SendPropertyChanged("HelpText");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActivityId", DbType = "Int")]
        public System.Nullable<int> ActivityId
		{
			get
			{
				return this._ActivityId;
			}
			set
			{
				if ((this._ActivityId != value))
				{
					this.SendPropertyChanging();
					this._ActivityId = value;
					this.SendPropertyChanged("ActivityId");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Cost", DbType = "Money")]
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

        /// <summary>
        /// Money column with no counterpart of the same name in the view type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Sale", DbType = "Money")]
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

        /// <summary>
        /// A non-nullable bit, so a new object starts as false until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Active", DbType = "Bit NOT NULL")]
        public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every setter just before it writes a field; raises nothing when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the field is written, passing the property name given by
		/// that setter.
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
