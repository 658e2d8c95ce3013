/*
 * Maps rows of the dbo.Comp table to objects for LINQ to SQL. Each public property is bound
 * through a ColumnAttribute to its private backing field. Each setter raises PropertyChanging
 * before storing a new value and PropertyChanged after it. A DataContext that tracks this entity
 * uses PropertyChanging to snapshot the original row the first time any property changes, then
 * compares it with the current values at SubmitChanges to build an UPDATE. Setting a property to
 * its current value raises nothing, so the object stays unmodified.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every instance and every property shares this one object. PropertyChanging handlers
		/// therefore receive an empty property name and cannot tell which column is about to
		/// change; they learn only that a change is coming.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private System.Nullable<int> _CurrencyID;
		
		private bool _IsActive;
		
		private System.Nullable<int> _CurrencyTableID;
		
		private System.Nullable<int> _ActivityVATIDFinance;
		
		private System.Nullable<int> _SalesTaxMethodID;
		
		public Comp()
		{
		}

		/// <summary>
		/// CompID is the primary key but is not database generated, so callers must set it before
		/// an insert. LINQ to SQL uses it for identity lookup and in the WHERE clause of updates
		/// and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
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
				// This is a lifted nullable comparison. Null against null counts as equal and
				// raises no events, while null against 5, or 5 against 7, raises both events.
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableID", DbType="Int")]
		public System.Nullable<int> CurrencyTableID
		{
			get
			{
				return this._CurrencyTableID;
			}
			set
			{
				if ((this._CurrencyTableID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyTableID = value;
					this.SendPropertyChanged("CurrencyTableID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityVATIDFinance", DbType="Int")]
		public System.Nullable<int> ActivityVATIDFinance
		{
			get
			{
				return this._ActivityVATIDFinance;
			}
			set
			{
				if ((this._ActivityVATIDFinance != value))
				{
					this.SendPropertyChanging();
					this._ActivityVATIDFinance = value;
					this.SendPropertyChanged("ActivityVATIDFinance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID", DbType="Int")]
		public System.Nullable<int> SalesTaxMethodID
		{
			get
			{
				return this._SalesTaxMethodID;
			}
			set
			{
				if ((this._SalesTaxMethodID != value))
				{
					this.SendPropertyChanging();
					this._SalesTaxMethodID = value;
					this.SendPropertyChanged("SalesTaxMethodID");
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
