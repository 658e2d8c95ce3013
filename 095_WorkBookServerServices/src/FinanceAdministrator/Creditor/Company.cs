/*
 * Maps rows of the dbo.Comp table to Company objects for LINQ to SQL and reports each property
 * change to listeners. Every setter follows the same steps: compare with the stored field, raise
 * PropertyChanging, assign, then raise PropertyChanged with the property's name. Raising
 * PropertyChanging before the assignment lets a change tracker such as a DataContext capture the
 * original values. Assigning a value equal to the current one raises no events.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class Company : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance serves every PropertyChanging event, so no arguments are allocated
		/// per change. Its property name is empty, so listeners learn only that some property of
		/// this object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private string _CompName;
		
		private System.Nullable<int> _CurrencyID;
		
		private bool _IsActive;
		
		private System.Nullable<int> _PayTermId;
		
		private System.Nullable<int> _DebtorStandardArpVatId;
		
		private System.Nullable<int> _DebtorStandardPaymodeId;


		public Company()
		{
		}

        #region Properties

		/// <summary>
		/// Storage names the backing field, so LINQ to SQL reads and writes _CompID directly when
		/// loading rows, bypassing the setter and raising no events. The same holds for every
		/// mapped property below.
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

		/// <summary>
		/// The string != compares contents, so assigning an equal string held in a different
		/// instance raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		/// The lifted != on Nullable&lt;int&gt; treats null and null as equal, but null and 5 as
		/// different, so clearing a set value raises both events.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardArpVatId", DbType="Int")]
		public System.Nullable<int> DebtorStandardArpVatId
		{
			get
			{
				return this._DebtorStandardArpVatId;
			}
			set
			{
				if ((this._DebtorStandardArpVatId != value))
				{
					this.SendPropertyChanging();
					this._DebtorStandardArpVatId = value;
					this.SendPropertyChanged("DebtorStandardArpVatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardPaymodeId", DbType="Int")]
		public System.Nullable<int> DebtorStandardPaymodeId
		{
			get
			{
				return this._DebtorStandardPaymodeId;
			}
			set
			{
				if ((this._DebtorStandardPaymodeId != value))
				{
					this.SendPropertyChanging();
					this._DebtorStandardPaymodeId = value;
					this.SendPropertyChanged("DebtorStandardPaymodeId");
				}
			}
		}

        #endregion

		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change or suppress the notification; the null check skips the
		/// call when nothing is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds new arguments on each call because they carry the
		/// property name.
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
