/*
 * Maps a tax expense row to an object that a LINQ to SQL DataContext can materialize and track.
 * The row holds a tax code id, code, name, level, jurisdiction and date, plus an optional rate and
 * amount. All setters follow one pattern: return if the value is equal, raise PropertyChanging,
 * store the value, then raise PropertyChanged naming the property. The two protected virtual
 * helpers at the end are the only place events are raised, so a subclass can override them to
 * change how notification happens.
 */
namespace WorkBook.Server.Services.Setup.Tax
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class EffectiveTaxExpense : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _TaxCodeId;
		
		private string _TaxCode;
		
		private int _LevelNumber;
		
		private int _JurisdictionId;
		
		private System.DateTime _Date;
		
		private System.Nullable<decimal> _TaxRate;
		
		private System.Nullable<decimal> _TaxAmount;
		
		private string _TaxName;

        public EffectiveTaxExpense()
        {
        }

		/// <summary>
		/// TaxCodeId is the only member marked IsPrimaryKey, so it alone identifies an object for
		/// change tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", IsPrimaryKey=true)]
		public int TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
                    this.SendPropertyChanging();
					this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", CanBeNull=false)]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				// String comparison is ordinal and case-sensitive: changing "A1" to "a1" raises
				// both events, and going from null to any string counts as a change.
				if ((this._TaxCode != value))
				{
                    this.SendPropertyChanging();
					this._TaxCode = value;
                    this.SendPropertyChanged("TaxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelNumber")]
		public int LevelNumber
		{
			get
			{
				return this._LevelNumber;
			}
			set
			{
				if ((this._LevelNumber != value))
				{
                    this.SendPropertyChanging();
					this._LevelNumber = value;
                    this.SendPropertyChanged("LevelNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JurisdictionId")]
		public int JurisdictionId
		{
			get
			{
				return this._JurisdictionId;
			}
			set
			{
				if ((this._JurisdictionId != value))
				{
                    this.SendPropertyChanging();
					this._JurisdictionId = value;
                    this.SendPropertyChanged("JurisdictionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date")]
		public System.DateTime Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				// DateTime equality compares ticks only. Assigning the same instant with a
				// different Kind is therefore not a change: no event fires and the old Kind is
				// kept.
				if ((this._Date != value))
				{
                    this.SendPropertyChanging();
					this._Date = value;
                    this.SendPropertyChanged("Date");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate")]
		public System.Nullable<decimal> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				// Decimal equality ignores scale. Changing TaxRate from 0.10 to 0.100 compares
				// equal, so no events fire and the stored value keeps its old scale. Going from
				// null to 0 is a change.
				if ((this._TaxRate != value))
				{
                    this.SendPropertyChanging();
					this._TaxRate = value;
                    this.SendPropertyChanged("TaxRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount")]
		public System.Nullable<decimal> TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
                    this.SendPropertyChanging();
					this._TaxAmount = value;
                    this.SendPropertyChanged("TaxAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", CanBeNull=false)]
		public string TaxName
		{
			get
			{
				return this._TaxName;
			}
			set
			{
				if ((this._TaxName != value))
				{
                    this.SendPropertyChanging();
					this._TaxName = value;
                    this.SendPropertyChanged("TaxName");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        #region Events raised when sending property changed/changing 

        // Main method called to notify listeners when a property is about to change
        protected virtual void SendPropertyChanging()
        {
            // Subscribers are checked first; without any, setters still store values but nobody is
            // told.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        // Main method called to notify listeners when a property has changed
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is built for each notification, carrying the name
                // the setter passed in.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Static event change arguments

        /// <summary>
        /// Static, so one instance serves all EffectiveTaxExpense objects and every changing
        /// notification.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion
	}
}
