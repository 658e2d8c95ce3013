/*
 * Maps one row of the view dbo.BillableCustomerJobsReadyForInvoicing: a job with its customer, end
 * date, status, project manager, company initials, currency and three optional money amounts.
 * JobID is the mapped key, so with object tracking the context hands back one instance per JobID.
 * The class has no associations. Each setter compares the new value with the stored one and, only
 * on a change, raises PropertyChanging before writing and PropertyChanged with the property name
 * after.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Job of a billable customer that is ready for invoicing (view dbo.BillableCustomerJobsReadyForInvoicing) of the ConversationFollowupDataClassesDataContext; members, lengths and key as the client proxy in 083 shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.BillableCustomerJobsReadyForInvoicing")]
	public partial class BillableCustomerJobsReadyForInvoicing : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Every instance shares this object, and the changing event names no property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _CompInitial;

		private string _CurrencyCode;

		private int _CustId;

		private string _CustName;

		/// <summary>
		/// Money columns map to nullable decimals, so null and 0 stay distinct.
		/// </summary>
		private System.Nullable<decimal> _InvoiceDraftSale;

		private System.DateTime _JobEndDate;

		private int _JobID;

		private string _JobName;

		private int _JobStatusID;

		private System.Nullable<decimal> _PriceSale;

		private int _ProjectManagerId;

		private System.Nullable<decimal> _TotalExpenseSale;

		public BillableCustomerJobsReadyForInvoicing()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(50)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the customer name as required, unlike CompInitial and
		/// CurrencyCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDraftSale", DbType="Money")]
		public System.Nullable<decimal> InvoiceDraftSale
		{
			get
			{
				return this._InvoiceDraftSale;
			}
			set
			{
				// This is a lifted decimal comparison, so null to 0 raises both events. Going from
				// 1.0 to 1.00 raises none, because decimal equality ignores trailing zeros, and
				// the stored value keeps its old scale.
				if ((this._InvoiceDraftSale != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDraftSale = value;
					this.SendPropertyChanged("InvoiceDraftSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
		public System.DateTime JobEndDate
		{
			get
			{
				return this._JobEndDate;
			}
			set
			{
				// DateTime comparison looks at ticks only. Setting the same instant with a
				// different Kind therefore raises no events and keeps the old Kind.
				if ((this._JobEndDate != value))
				{
					this.SendPropertyChanging();
					this._JobEndDate = value;
					this.SendPropertyChanged("JobEndDate");
				}
			}
		}

		/// <summary>
		/// JobID is the only key column, so rows are told apart by it alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL")]
		public int JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceSale", DbType="Money")]
		public System.Nullable<decimal> PriceSale
		{
			get
			{
				return this._PriceSale;
			}
			set
			{
				// The same lifted rule applies as for InvoiceDraftSale, so clearing PriceSale from
				// a value to null counts as a change.
				if ((this._PriceSale != value))
				{
					this.SendPropertyChanging();
					this._PriceSale = value;
					this.SendPropertyChanged("PriceSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerId", DbType="Int NOT NULL")]
		public int ProjectManagerId
		{
			get
			{
				return this._ProjectManagerId;
			}
			set
			{
				if ((this._ProjectManagerId != value))
				{
					this.SendPropertyChanging();
					this._ProjectManagerId = value;
					this.SendPropertyChanged("ProjectManagerId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalExpenseSale", DbType="Money")]
		public System.Nullable<decimal> TotalExpenseSale
		{
			get
			{
				return this._TotalExpenseSale;
			}
			set
			{
				if ((this._TotalExpenseSale != value))
				{
					this.SendPropertyChanging();
					this._TotalExpenseSale = value;
					this.SendPropertyChanged("TotalExpenseSale");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each field write, so a listener can still read the old value. It is
		/// skipped when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new event argument is built for each change, carrying the exact property name the
		/// setter passes.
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
