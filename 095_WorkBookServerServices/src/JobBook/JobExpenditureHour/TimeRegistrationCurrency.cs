/*
 * Maps rows of dbo.TimeRegCurrency to objects for LINQ to SQL, raising PropertyChanging before and
 * PropertyChanged after any setter that receives a different value. Equal values raise nothing.
 * The key combines RecId and CurrencyId, and the database generates neither, so callers must set
 * both before insert. Rates, factors and amounts are Nullable<decimal>, so an unknown figure stays
 * null instead of becoming 0. LINQ to SQL reads and writes the private fields through the Storage
 * names without going through the setters.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegCurrency")]
	public class TimeRegistrationCurrency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-named instance reused for every PropertyChanging event raised by any object of
		/// this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecId;
		
		private int _CurrencyId;
		
		private System.Nullable<System.DateTime> _CurrencyDate;
		
		private System.Nullable<decimal> _CurrencyRate;
		
		private System.Nullable<decimal> _CurrencyFactor;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateRecourceId;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
		
		public TimeRegistrationCurrency()
		{
		}
		
		/// <summary>
		/// First half of the composite key. The database does not assign it, so a new object keeps
		/// 0 here until a caller sets it.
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
		/// Second half of the key. Two rows may share a CurrencyId when their RecId differs, and
		/// the reverse; only the pair must be unique.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CurrencyDate
		{
			get
			{
				return this._CurrencyDate;
			}
			set
			{
				if ((this._CurrencyDate != value))
				{
					this.SendPropertyChanging();
					this._CurrencyDate = value;
					this.SendPropertyChanged("CurrencyDate");
				}
			}
		}
		
		/// <summary>
		/// Declared with 38 digits in total, eight of them after the decimal point; CurrencyFactor,
		/// Cost and Sale use the same type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyRate", DbType="Decimal(38,8)")]
		public System.Nullable<decimal> CurrencyRate
		{
			get
			{
				return this._CurrencyRate;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 1.5 with 1.50 raises no
				// events even though the two values print differently.
				if ((this._CurrencyRate != value))
				{
					this.SendPropertyChanging();
					this._CurrencyRate = value;
					this.SendPropertyChanged("CurrencyRate");
				}
			}
		}
		
		/// <summary>
		/// Stored independently of CurrencyRate; nothing in this class derives either value from
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFactor", DbType="Decimal(38,8)")]
		public System.Nullable<decimal> CurrencyFactor
		{
			get
			{
				return this._CurrencyFactor;
			}
			set
			{
				if ((this._CurrencyFactor != value))
				{
					this.SendPropertyChanging();
					this._CurrencyFactor = value;
					this.SendPropertyChanged("CurrencyFactor");
				}
			}
		}
		
		/// <summary>
		/// Cost and Sale are plain stored values; this class performs no conversion with the rate
		/// or factor when either is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(38,8)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Decimal(38,8)")]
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
		/// This class never fills UpdateDate or UpdateRecourceId itself; whoever changes the row
		/// must assign them.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateRecourceId", DbType="Int")]
		public System.Nullable<int> UpdateRecourceId
		{
			get
			{
				return this._UpdateRecourceId;
			}
			set
			{
				if ((this._UpdateRecourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdateRecourceId = value;
					this.SendPropertyChanged("UpdateRecourceId");
				}
			}
		}
		
        /// <summary>
        /// Virtual, so a subclass can alter or suppress notification for all properties in one
        /// place. Does nothing while no listener is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
            if ((PropertyChanging != null))
			{
                PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        /// <summary>
        /// Builds new arguments per call so each PropertyChanged event names the property that was
        /// just written.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((PropertyChanged != null))
			{
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
