/*
 * Represents one summary row that pairs the text value ART with sale, net and gross-profit amounts
 * and a profit margin, as a LINQ to SQL entity keyed by ID. All four amounts, including the
 * margin, are non-nullable decimals, so none of them can hold null. Change notification follows
 * the same order as the other entities: an equal value is ignored, any other raises the changing
 * event, is written, then raises the changed event.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class SumByCategoryValue : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ART;
		
		private decimal _AmtSale;
		
		private decimal _AmtNet;
		
		private decimal _AmtGP;
		
		private decimal _ProfitMargin;
		
		private int _ID;
		
		public SumByCategoryValue()
		{
		}
		
		/// <summary>
		/// CanBeNull=false declares ART required to LINQ to SQL. The setter compares strings by
		/// content, so assigning an equal but distinct string instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ART", CanBeNull=false)]
		public string ART
		{
			get
			{
				return this._ART;
			}
			set
			{
				if ((this._ART != value))
				{
					this.SendPropertyChanging();
					this._ART = value;
					this.SendPropertyChanged("ART");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale")]
		public decimal AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet")]
		public decimal AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGP")]
		public decimal AmtGP
		{
			get
			{
				return this._AmtGP;
			}
			set
			{
				if ((this._AmtGP != value))
				{
					this.SendPropertyChanging();
					this._AmtGP = value;
					this.SendPropertyChanged("AmtGP");
				}
			}
		}
		
		/// <summary>
		/// The margin is a decimal here while PriceSumValue stores its margin as a string, so
		/// copying between the two types needs an explicit conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitMargin")]
		public decimal ProfitMargin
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
		/// ID alone is the key LINQ to SQL uses to match rows to already tracked instances of this
		/// type.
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
