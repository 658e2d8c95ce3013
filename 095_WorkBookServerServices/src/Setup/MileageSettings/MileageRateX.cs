/*
 * Maps mileage-rate data to LINQ to SQL entities: MileageRate for the dbo.MileageRate table,
 * CustomMileageRate for a rate row joined with company, currency and account names, and
 * MileageRateGrp for the dbo.MileageRateGrp table. Each class keeps its values in private backing
 * fields named in the Column attributes, and exposes them through properties whose setters raise
 * PropertyChanging, store the value, then raise PropertyChanged. No event fires if the new value
 * equals the stored one. These events let a DataContext or a bound view follow edits, but only
 * when changes go through the property setters.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.MileageSettings
{
	/// <summary>
	/// Represents MileageRate
	/// </summary>
	[Table(Name = "dbo.MileageRate")]
	public class MileageRate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance is passed with every PropertyChanging event of this class, so a
		/// handler is not told which property is about to change; only PropertyChanged carries the
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL fills and syncs this field directly through the Storage name in the Column
		/// attribute, so loading a row or reading back a new identity does not run the setter and
		/// raises no events.
		/// </summary>
		private int _MileageRateId;
		
		private int _CompId;

		/// <summary>
		/// Non-nullable, so a new object holds 0 here until it is set, and that 0 is what an insert
		/// would write to the NOT NULL column.
		/// </summary>
		private int _DistanceUnitType;

		/// <summary>
		/// Nullable so a missing cost stays distinct from a cost of zero; setting null to 0 counts
		/// as a change and raises both events.
		/// </summary>
		private decimal? _EmployeeCarUnitCost;
		
		private decimal? _CompanyCarUnitCost;
		
		private decimal? _PassengerUnitCost;
		
		private decimal? _CustomerUnitSale;
		
		private int? _ActivityId;
		
		private int? _PaySettlementType;

        private string _Comment;

        private int? _ExpenditureAccountID;

        private int? _EqualisationAccountID;

        private bool? _Active;

        private int? _CurrencyId;

        private int? _DefaultSalesTax;

		/// <summary>
		/// Initializes a new instance of the MileageRate class
		/// </summary>
		public MileageRate()
		{
		}

		#region System.ComponentModel.INotifyPropertyChanged Members

		/// <summary>
		/// Raised before a field is overwritten, so subscribers see the object while it still holds
		/// its old value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		#endregion

		/// <summary>
		/// Key column filled by the database: IsDbGenerated keeps the value out of the insert, and
		/// AutoSync.OnInsert copies the generated identity back into _MileageRateId once the insert
		/// completes.
		/// </summary>
		[Column(Storage = "_MileageRateId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int MileageRateId
		{
			get
			{
				return this._MileageRateId;
			}
			set
			{
				// Gate on actual change: assigning the current value again returns without raising
				// either event, so repeated writes of the same value cost nothing and mark nothing
				// as modified.
				if ((this._MileageRateId != value))
				{
					// Changing must fire before the assignment and Changed after it. Reversing the
					// order would let a tracker record the new value as the original one.
					this.SendPropertyChanging();
					this._MileageRateId = value;
					this.SendPropertyChanged("MileageRateId");
				}
			}
		}

		/// <summary>
		/// Plain int with a NOT NULL column, so it always has a value; 0 is sent unless a caller
		/// sets it.
		/// </summary>
		[Column(Storage = "_CompId", DbType = "Int NOT NULL")]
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

		[Column(Storage = "_DistanceUnitType", DbType = "Int NOT NULL")]
		public int DistanceUnitType
		{
			get
			{
			    return this._DistanceUnitType;
			}
			set
			{
				if ((this._DistanceUnitType != value))
				{
					this.SendPropertyChanging();
				    this._DistanceUnitType = value;
					this.SendPropertyChanged("DistanceUnitType");
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) leaves 16 digits before the point and 2 after, so the largest stored cost
		/// is just under 10^16. Values with more decimal places do not round-trip unchanged through
		/// this column.
		/// </summary>
		[Column(Storage = "_EmployeeCarUnitCost", DbType = "Decimal(18,2)")]
		public decimal? EmployeeCarUnitCost
		{
			get
			{
				return this._EmployeeCarUnitCost;
			}
			set
			{
				// Lifted decimal equality ignores scale. Replacing 2.50 with 2.5 compares equal,
				// so no events fire and the field keeps 2.50. Replacing 2.50 with 2.51 or with
				// null raises both events.
				if ((this._EmployeeCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._EmployeeCarUnitCost = value;
					this.SendPropertyChanged("EmployeeCarUnitCost");
				}
			}
		}
		
		[Column(Storage = "_CompanyCarUnitCost", DbType = "Decimal(18,2)")]
		public decimal? CompanyCarUnitCost
		{
			get
			{
				return this._CompanyCarUnitCost;
			}
			set
			{
				if ((this._CompanyCarUnitCost != value))
				{
					this.SendPropertyChanging();
					this._CompanyCarUnitCost = value;
					this.SendPropertyChanged("CompanyCarUnitCost");
				}
			}
		}
		
		[Column(Storage = "_PassengerUnitCost", DbType = "Decimal(18,2)")]
		public decimal? PassengerUnitCost
		{
			get
			{
				return this._PassengerUnitCost;
			}
			set
			{
				if ((this._PassengerUnitCost != value))
				{
					this.SendPropertyChanging();
					this._PassengerUnitCost = value;
					this.SendPropertyChanged("PassengerUnitCost");
				}
			}
		}

        [Column(Storage = "_CustomerUnitSale", DbType = "Decimal(18,2)")]
        public decimal? CustomerUnitSale
		{
			get
			{
                return this._CustomerUnitSale;
			}
			set
			{
                if ((this._CustomerUnitSale != value))
				{
					this.SendPropertyChanging();
                    this._CustomerUnitSale = value;
                    this.SendPropertyChanged("CustomerUnitSale");
				}
			}
		}

		[Column(Storage = "_ActivityId", DbType = "Int")]
		public int? ActivityId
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
		
		[Column(Storage = "_PaySettlementType", DbType = "Int")]
		public int? PaySettlementType
		{
			get
			{
				return this._PaySettlementType;
			}
			set
			{
				if ((this._PaySettlementType != value))
				{
					this.SendPropertyChanging();
					this._PaySettlementType = value;
					this.SendPropertyChanged("PaySettlementType");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 255 characters, so longer text set here does not fit the column
		/// on submit.
		/// </summary>
		[Column(Storage = "_Comment", DbType = "NVarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// String != compares contents, not references. Setting the same text from a
				// different string instance raises no events, while null and the empty string
				// count as different values.
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[Column(Storage = "_ExpenditureAccountID", DbType = "Int")]
		public int? ExpenditureAccountID
		{
			get
			{
				return this._ExpenditureAccountID;
			}
			set
			{
				if ((this._ExpenditureAccountID != value))
				{
					this.SendPropertyChanging();
					this._ExpenditureAccountID = value;
					this.SendPropertyChanged("ExpenditureAccountID");
				}
			}
		}
		
		[Column(Storage = "_EqualisationAccountID", DbType = "Int")]
		public int? EqualisationAccountID
		{
			get
			{
				return this._EqualisationAccountID;
			}
			set
			{
				if ((this._EqualisationAccountID != value))
				{
					this.SendPropertyChanging();
					this._EqualisationAccountID = value;
					this.SendPropertyChanged("EqualisationAccountID");
				}
			}
		}
        
        /// <summary>
        /// Nullable bit, so the flag has three states: true, false and null (never set). Callers
        /// testing it must handle null as well as false.
        /// </summary>
        [Column(Storage = "_Active", DbType = "Bit")]
		public bool? Active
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
        
        [Column(Storage = "_CurrencyId", DbType = "Int")]
        public int? CurrencyId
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
        
        [Column(Storage = "_DefaultSalesTax", DbType = "Int")]
        public int? DefaultSalesTax
		{
			get
			{
                return this._DefaultSalesTax;
			}
			set
			{
                if ((this._DefaultSalesTax != value))
				{
					this.SendPropertyChanging();
                    this._DefaultSalesTax = value;
                    this.SendPropertyChanged("DefaultSalesTax");
				}
			}
		}

		/// <summary>
		/// Virtual so a subclass can add work on each change. With no subscriber attached, the
		/// method does nothing and the setter still assigns.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing path, a new PropertyChangedEventArgs is built for each call so that
		/// it can carry the name of the property that just changed.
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
    /// Represents a custom MileageRate,
    /// A custom mileage rate is a mileage rate that is returned with the CompName and Currency ISOCode
    /// </summary>
    [Table(Name = "")]
    public class CustomMileageRate : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Holds the same rate columns as MileageRate, minus Active, CurrencyId and
        /// DefaultSalesTax, plus RefType, RefId, the two account names, IsoCode and CompName. The
        /// mapping has an empty table name, so instances come from query results whose column names
        /// match these properties rather than from one stored table.
        /// </summary>
        private int _MileageRateId;

        private int _CompId;

        /// <summary>
        /// RefType and RefId are non-nullable ints, so a result row must supply both columns or the
        /// value stays 0.
        /// </summary>
        private int _RefType;
        
        private int _RefId;
        
        private int _DistanceUnitType;

        private decimal? _EmployeeCarUnitCost;

        private decimal? _CompanyCarUnitCost;

        private decimal? _PassengerUnitCost;

        private decimal? _CustomerUnitSale;

        private int? _ActivityId;

        private int? _PaySettlementType;

        private string _Comment;

        private int? _ExpenditureAccountID;

        private int? _EqualisationAccountID;

        private string _ExpenditureAccountName;

        private string _EqualisationAccountName;

        private string _IsoCode;

        private string _CompName;

        /// <summary>
        /// Initializes a new instance of the CustomMileageRate class
        /// </summary>
        public CustomMileageRate()
        {
        }

        #region System.ComponentModel.INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Carries the same identity mapping as MileageRate.MileageRateId, so a result row's rate
        /// key lands in _MileageRateId without firing events.
        /// </summary>
        [Column(Storage = "_MileageRateId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int MileageRateId
        {
            get
            {
                return this._MileageRateId;
            }
            set
            {
                if ((this._MileageRateId != value))
                {
                    this.SendPropertyChanging();
                    this._MileageRateId = value;
                    this.SendPropertyChanged("MileageRateId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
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

        [Column(Storage = "_RefType", DbType = "Int NOT NULL")]
        public int RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [Column(Storage = "_RefId", DbType = "Int NOT NULL")]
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
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }

        [Column(Storage = "_DistanceUnitType", DbType = "Int NOT NULL")]
        public int DistanceUnitType
        {
            get
            {
                return this._DistanceUnitType;
            }
            set
            {
                if ((this._DistanceUnitType != value))
                {
                    this.SendPropertyChanging();
                    this._DistanceUnitType = value;
                    this.SendPropertyChanged("DistanceUnitType");
                }
            }
        }

        /// <summary>
        /// Same Decimal(18,2) costs as on MileageRate, with the same scale-blind comparison, so
        /// 1.50 and 1.5 are treated as equal.
        /// </summary>
        [Column(Storage = "_EmployeeCarUnitCost", DbType = "Decimal(18,2)")]
        public decimal? EmployeeCarUnitCost
        {
            get
            {
                return this._EmployeeCarUnitCost;
            }
            set
            {
                if ((this._EmployeeCarUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._EmployeeCarUnitCost = value;
                    this.SendPropertyChanged("EmployeeCarUnitCost");
                }
            }
        }

        [Column(Storage = "_CompanyCarUnitCost", DbType = "Decimal(18,2)")]
        public decimal? CompanyCarUnitCost
        {
            get
            {
                return this._CompanyCarUnitCost;
            }
            set
            {
                if ((this._CompanyCarUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyCarUnitCost = value;
                    this.SendPropertyChanged("CompanyCarUnitCost");
                }
            }
        }

        [Column(Storage = "_PassengerUnitCost", DbType = "Decimal(18,2)")]
        public decimal? PassengerUnitCost
        {
            get
            {
                return this._PassengerUnitCost;
            }
            set
            {
                if ((this._PassengerUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._PassengerUnitCost = value;
                    this.SendPropertyChanged("PassengerUnitCost");
                }
            }
        }

        [Column(Storage = "_CustomerUnitSale", DbType = "Decimal(18,2)")]
        public decimal? CustomerUnitSale
        {
            get
            {
                return this._CustomerUnitSale;
            }
            set
            {
                if ((this._CustomerUnitSale != value))
                {
                    this.SendPropertyChanging();
                    this._CustomerUnitSale = value;
                    this.SendPropertyChanged("CustomerUnitSale");
                }
            }
        }

        [Column(Storage = "_ActivityId", DbType = "Int")]
        public int? ActivityId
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

        [Column(Storage = "_PaySettlementType", DbType = "Int")]
        public int? PaySettlementType
        {
            get
            {
                return this._PaySettlementType;
            }
            set
            {
                if ((this._PaySettlementType != value))
                {
                    this.SendPropertyChanging();
                    this._PaySettlementType = value;
                    this.SendPropertyChanged("PaySettlementType");
                }
            }
        }

        [Column(Storage = "_Comment", DbType = "NVarChar(255)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                // Value comparison of strings as in MileageRate.Comment: only different text or a
                // switch between null and text raises events.
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [Column(Storage = "_ExpenditureAccountID", DbType = "Int")]
        public int? ExpenditureAccountID
        {
            get
            {
                return this._ExpenditureAccountID;
            }
            set
            {
                if ((this._ExpenditureAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._ExpenditureAccountID = value;
                    this.SendPropertyChanged("ExpenditureAccountID");
                }
            }
        }

        [Column(Storage = "_EqualisationAccountID", DbType = "Int")]
        public int? EqualisationAccountID
        {
            get
            {
                return this._EqualisationAccountID;
            }
            set
            {
                if ((this._EqualisationAccountID != value))
                {
                    this.SendPropertyChanging();
                    this._EqualisationAccountID = value;
                    this.SendPropertyChanged("EqualisationAccountID");
                }
            }
        }

        /// <summary>
        /// No DbType is given, so the mapping takes the column type from the string property. The
        /// value is read from a joined account name, not from the rate row itself.
        /// </summary>
        [Column(Storage = "_ExpenditureAccountName")]
        public string ExpenditureAccountName
        {
            get
            {
                return this._ExpenditureAccountName;
            }
            set
            {
                if ((this._ExpenditureAccountName != value))
                {
                    this.SendPropertyChanging();
                    this._ExpenditureAccountName = value;
                    this.SendPropertyChanged("ExpenditureAccountName");
                }
            }
        }

        /// <summary>
        /// Filled from the query result in the same way as ExpenditureAccountName, here for the
        /// account whose id is in EqualisationAccountID.
        /// </summary>
        [Column(Storage = "_EqualisationAccountName")]
        public string EqualisationAccountName
        {
            get
            {
                return this._EqualisationAccountName;
            }
            set
            {
                if ((this._EqualisationAccountName != value))
                {
                    this.SendPropertyChanging();
                    this._EqualisationAccountName = value;
                    this.SendPropertyChanged("EqualisationAccountName");
                }
            }
        }

        /// <summary>
        /// Currency ISO code returned with the rate. A setter call with the same code raises
        /// nothing, like the other string properties.
        /// </summary>
        [Column(Storage = "_IsoCode")]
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

        /// <summary>
        /// Company name returned alongside CompId. Nothing here keeps the two consistent, so a
        /// caller who changes one must change the other.
        /// </summary>
        [Column(Storage = "_CompName")]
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

        /// <summary>
        /// Same event plumbing as MileageRate, kept separately because the two classes share no
        /// base type. A change to one copy does not affect the other.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Represents MileageRateGrp
    /// </summary>
    [Table(Name = "dbo.MileageRateGrp")]
    public class MileageRateGrp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// This class has its own static arguments instance, so it is not shared with the other two
        /// classes.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MileageRateGrpID;

        private string _MileageRateGrpName;

        private int? _CurrencyID;

        /// <summary>
        /// Initializes a new instance of the MileageRateGrp class
        /// </summary>
        public MileageRateGrp()
        {
        }

        #region System.ComponentModel.INotifyPropertyChanged Members

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        /// <summary>
        /// Primary key without IsDbGenerated, so the database does not assign it. A caller must set
        /// MileageRateGrpID before inserting, or 0 is sent as the key, and a second insert with the
        /// same id clashes with the first.
        /// </summary>
        [Column(Storage = "_MileageRateGrpID", DbType = "Int NOT NULL", IsPrimaryKey=true)]
        public int MileageRateGrpID
        {
            get
            {
                return this._MileageRateGrpID;
            }
            set
            {
                if ((this._MileageRateGrpID != value))
                {
                    this.SendPropertyChanging();
                    this._MileageRateGrpID = value;
                    this.SendPropertyChanged("MileageRateGrpID");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that the name must never be null; the setter itself
        /// does not check, so a null assigned here is only refused when the row is written.
        /// </summary>
        [Column(Storage = "_MileageRateGrpName", DbType = "nvarchar(200) NOT NULL",CanBeNull=false)]
        public string MileageRateGrpName
        {
            get
            {
                return this._MileageRateGrpName;
            }
            set
            {
                if ((this._MileageRateGrpName != value))
                {
                    this.SendPropertyChanging();
                    this._MileageRateGrpName = value;
                    this.SendPropertyChanged("MileageRateGrpName");
                }
            }
        }

        /// <summary>
        /// Optional currency for the whole group. A null value means no currency is recorded, which
        /// differs from any id.
        /// </summary>
        [Column(Storage = "_CurrencyID", DbType = "Int")]
        public int? CurrencyID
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

        /// <summary>
        /// Called before each assignment, like SendPropertyChanging in the other two classes, and
        /// raises nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the assignment with the property name, so a bound view can refresh just
        /// that property.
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
