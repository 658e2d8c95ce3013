/*
 * Carries one row of per-line sale and invoice totals as a LINQ to SQL entity keyed by JobExID,
 * with a non-nullable LineTxt. All eleven amount columns are nullable decimals, so a missing
 * figure stays null instead of becoming zero. Every setter compares the new value with the stored
 * one and acts only when they differ. It raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name. Handlers therefore still see the old value during the
 * first event and the new one during the second.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ShortJobExpTotal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobExID;
		
		private string _LineTxt;
		
		/// <summary>
		/// Null marks an absent figure; adding these in C# yields null whenever any operand is
		/// null, for example 5m + null gives null rather than 5m.
		/// </summary>
		private System.Nullable<decimal> _PlanSale;
		
		private System.Nullable<decimal> _Price;
		
		private System.Nullable<decimal> _TimeSale;
		
		private System.Nullable<decimal> _MatSale;
		
		private System.Nullable<decimal> _VendSale;
		
		private System.Nullable<decimal> _ReqSale;
		
		private System.Nullable<decimal> _ConsSale;
		
		private System.Nullable<decimal> _InvDraft;
		
		private System.Nullable<decimal> _InvReal;
		
		private System.Nullable<decimal> _InvTotal;
		
		private System.Nullable<decimal> _ConsDiff;
		
		public ShortJobExpTotal()
		{
		}
		
		/// <summary>
		/// JobExID is the sole key; while object tracking is on, result rows repeating a JobExID
		/// map to one shared instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobExID", IsPrimaryKey=true)]
		public int JobExID
		{
			get
			{
				return this._JobExID;
			}
			set
			{
				if ((this._JobExID != value))
				{
					this.SendPropertyChanging();
					this._JobExID = value;
					this.SendPropertyChanged("JobExID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL this column is required, unlike the nullable amounts
		/// that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineTxt", CanBeNull=false)]
		public string LineTxt
		{
			get
			{
				return this._LineTxt;
			}
			set
			{
				if ((this._LineTxt != value))
				{
					this.SendPropertyChanging();
					this._LineTxt = value;
					this.SendPropertyChanged("LineTxt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanSale")]
		public System.Nullable<decimal> PlanSale
		{
			get
			{
				return this._PlanSale;
			}
			set
			{
				// The lifted != treats two nulls as equal and null as different from any number.
				// Setting null over null raises nothing, while setting 0m over null raises both
				// events because 0m is a value, not an absence.
				if ((this._PlanSale != value))
				{
					this.SendPropertyChanging();
					this._PlanSale = value;
					this.SendPropertyChanged("PlanSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price")]
		public System.Nullable<decimal> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeSale")]
		public System.Nullable<decimal> TimeSale
		{
			get
			{
				return this._TimeSale;
			}
			set
			{
				if ((this._TimeSale != value))
				{
					this.SendPropertyChanging();
					this._TimeSale = value;
					this.SendPropertyChanged("TimeSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatSale")]
		public System.Nullable<decimal> MatSale
		{
			get
			{
				return this._MatSale;
			}
			set
			{
				if ((this._MatSale != value))
				{
					this.SendPropertyChanging();
					this._MatSale = value;
					this.SendPropertyChanged("MatSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendSale")]
		public System.Nullable<decimal> VendSale
		{
			get
			{
				return this._VendSale;
			}
			set
			{
				if ((this._VendSale != value))
				{
					this.SendPropertyChanging();
					this._VendSale = value;
					this.SendPropertyChanged("VendSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqSale")]
		public System.Nullable<decimal> ReqSale
		{
			get
			{
				return this._ReqSale;
			}
			set
			{
				if ((this._ReqSale != value))
				{
					this.SendPropertyChanging();
					this._ReqSale = value;
					this.SendPropertyChanged("ReqSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsSale")]
		public System.Nullable<decimal> ConsSale
		{
			get
			{
				return this._ConsSale;
			}
			set
			{
				if ((this._ConsSale != value))
				{
					this.SendPropertyChanging();
					this._ConsSale = value;
					this.SendPropertyChanged("ConsSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDraft")]
		public System.Nullable<decimal> InvDraft
		{
			get
			{
				return this._InvDraft;
			}
			set
			{
				if ((this._InvDraft != value))
				{
					this.SendPropertyChanging();
					this._InvDraft = value;
					this.SendPropertyChanged("InvDraft");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvReal")]
		public System.Nullable<decimal> InvReal
		{
			get
			{
				return this._InvReal;
			}
			set
			{
				if ((this._InvReal != value))
				{
					this.SendPropertyChanging();
					this._InvReal = value;
					this.SendPropertyChanged("InvReal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotal")]
		public System.Nullable<decimal> InvTotal
		{
			get
			{
				return this._InvTotal;
			}
			set
			{
				if ((this._InvTotal != value))
				{
					this.SendPropertyChanging();
					this._InvTotal = value;
					this.SendPropertyChanged("InvTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsDiff")]
		public System.Nullable<decimal> ConsDiff
		{
			get
			{
				return this._ConsDiff;
			}
			set
			{
				if ((this._ConsDiff != value))
				{
					this.SendPropertyChanging();
					this._ConsDiff = value;
					this.SendPropertyChanged("ConsDiff");
				}
			}
		}

		/// <summary>
		/// LINQ to SQL listens here to record an entity's original values before the first change,
		/// which it later compares against when submitting.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a derived type can alter how notifications go out; the null
		/// check skips raising when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because, unlike the changing event,
		/// it carries the name of the property that changed.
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
