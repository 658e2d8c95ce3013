/*
 * Holds one row of summed cost, sale and gross-profit figures plus a profit margin as a LINQ to
 * SQL entity keyed by ID. The columns carry no DbType, so LINQ to SQL infers their database types
 * from the property types. Each setter skips a value equal to the stored one. Otherwise it raises
 * PropertyChanging, writes the field and then raises PropertyChanged with the property name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class PriceSumValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private decimal _CostPriceSum;
		
		private decimal _AmtSaleSum;
		
		private decimal _GrossProfitSum;
		
		private string _ProfitMargin;
		
		private int _ID;
		
		public PriceSumValue()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPriceSum")]
		public decimal CostPriceSum
		{
			get
			{
				return this._CostPriceSum;
			}
			set
			{
				// Decimal equality is numeric, so assigning 10.50m when 10.5m is stored counts as
				// unchanged and raises no events.
				if ((this._CostPriceSum != value))
				{
					this.SendPropertyChanging();
					this._CostPriceSum = value;
					this.SendPropertyChanged("CostPriceSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSaleSum")]
		public decimal AmtSaleSum
		{
			get
			{
				return this._AmtSaleSum;
			}
			set
			{
				if ((this._AmtSaleSum != value))
				{
					this.SendPropertyChanging();
					this._AmtSaleSum = value;
					this.SendPropertyChanged("AmtSaleSum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossProfitSum")]
		public decimal GrossProfitSum
		{
			get
			{
				return this._GrossProfitSum;
			}
			set
			{
				if ((this._GrossProfitSum != value))
				{
					this.SendPropertyChanging();
					this._GrossProfitSum = value;
					this.SendPropertyChanged("GrossProfitSum");
				}
			}
		}
		
		/// <summary>
		/// Unlike the three sums, the margin is held as a string, and CanBeNull=false declares the
		/// column non-nullable to LINQ to SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitMargin", CanBeNull=false)]
		public string ProfitMargin
		{
			get
			{
				return this._ProfitMargin;
			}
			set
			{
				if ((this._ProfitMargin != value))
				{
					this.SendPropertyChanging();
					this._ProfitMargin = value;
					this.SendPropertyChanged("ProfitMargin");
				}
			}
		}
		
		/// <summary>
		/// ID is the only key column, so while a DataContext tracks objects, result rows sharing an
		/// ID resolve to the same instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Raised with an empty property name before each field write; LINQ to SQL subscribes to it
		/// to snapshot an entity's original state before modification.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
}
