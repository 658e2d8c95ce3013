/*
 * Maps four database tables or views to LINQ to SQL entity classes, so that a DataContext can
 * query them and track edits: job prices with expenditure amounts, job invoice amounts, customers
 * and jobs. Each class holds one private backing field per column. The Column attributes name
 * those fields as Storage, so rows loaded from the database are written straight into the fields
 * without running the setters. Every setter compares the new value with the stored one. Only when
 * they differ does it raise PropertyChanging, assign the field, and then raise PropertyChanged
 * with the property name, so listeners see the entity both before and after the write.
 */
namespace WorkBook.Server.Services.JobBook.FetchData {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rows of dbo.JobPriceAndExpenditurAmount, one object per PriceId. The only constructor takes
	/// no arguments, which lets LINQ to SQL create instances and fill the fields itself.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPriceAndExpenditurAmount")]
	public class JobPriceAndExpenditurAmount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _CustId;
		
		private int _JobID;
		
		private string _JobName;
		
		private System.DateTime _PriceDate;
		
		private string _PriceTitle;
		
		/// <summary>
		/// Backing field for the Amount property. The field keeps the column's name while the
		/// public property uses a different one.
		/// </summary>
		private System.Nullable<decimal> _AmtExpenditurSale;
		
		private string _Currency;
		
		private int _PriceId;
		
		private string _StatusText;
		
		public JobPriceAndExpenditurAmount()
		{
		}
		
		/// <summary>
		/// Every property in this file follows the same pattern: assigning the value already stored
		/// raises no events. For example, setting CustId to 5 twice notifies subscribers only once.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// DateTime equality compares ticks only, so assigning the same instant with a different
		/// DateTimeKind counts as no change and raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
		public System.DateTime PriceDate
		{
			get
			{
				return this._PriceDate;
			}
			set
			{
				if ((this._PriceDate != value))
				{
					this.SendPropertyChanging();
					this._PriceDate = value;
					this.SendPropertyChanged("PriceDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return this._PriceTitle;
			}
			set
			{
				if ((this._PriceTitle != value))
				{
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
				}
			}
		}
		
		/// <summary>
		/// Name points the mapping at the AmtExpenditurSale column, so queries written against
		/// Amount are translated to that column, while the change events report "Amount". Because
		/// the value is nullable, the lifted != treats null and zero as different. Changing null to
		/// 0m raises both events, while assigning null to null raises none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="AmtExpenditurSale", Storage="_AmtExpenditurSale", DbType="Money")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._AmtExpenditurSale;
			}
			set
			{
				if ((this._AmtExpenditurSale != value))
				{
					this.SendPropertyChanging();
					this._AmtExpenditurSale = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks this string column as non-nullable in the mapping even though no
		/// DbType is given. The same holds for StatusText below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Currency", CanBeNull=false)]
		public string Currency
		{
			get
			{
				return this._Currency;
			}
			set
			{
				if ((this._Currency != value))
				{
					this.SendPropertyChanging();
					this._Currency = value;
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// PriceId is this class's only key. Within one DataContext, rows sharing a PriceId resolve
		/// to the same cached object, so the rows a query returns are expected to carry distinct
		/// PriceId values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", IsPrimaryKey=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusText", CanBeNull=false)]
		public string StatusText
		{
			get
			{
				return this._StatusText;
			}
			set
			{
				if ((this._StatusText != value))
				{
					this.SendPropertyChanging();
					this._StatusText = value;
					this.SendPropertyChanged("StatusText");
				}
			}
		}
		
		/// <summary>
		/// Raised before a field changes. LINQ to SQL's change tracker can subscribe to it to copy
		/// an entity's original values before its first edit.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes one shared argument object whose property name is empty, so subscribers learn
		/// only that some property of this instance is about to change, not which one. The null
		/// check skips the call when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs per call carrying the property name, for example
		/// "Amount" rather than the underlying column name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Created once for the class and reused by every instance for every changing notification.
		/// This is possible because the argument carries no per-property data.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	/// <summary>
	/// Rows of dbo.JobInvoiceAmountList, one object per InvoiceId. Each row carries the company,
	/// customer and job the invoice belongs to, its language and its net amount.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoiceAmountList")]
	public class JobInvoiceAmountList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _CompId;
		
		private int _CustId;
		
		private int _JobId;
		
		private string _JobName;
		
		private int _InvoiceId;
		
		/// <summary>
		/// InvoiceNumber and InvoiceDate are nullable, matching columns declared without NOT NULL,
		/// so a row may lack either or both.
		/// </summary>
		private System.Nullable<int> _InvoiceNumber;
		
		private System.Nullable<System.DateTime> _InvoiceDate;
		
		/// <summary>
		/// short matches the SmallInt column, so stored values range from -32768 to 32767.
		/// </summary>
		private short _InvoiceType;
		
		private string _InvoiceTitle;
		
		private string _Headline;
		
		/// <summary>
		/// Paired with LangName below. LCID is required, while LangName may be null.
		/// </summary>
		private int _LCID;
		
		private string _LangName;

		private System.Nullable<decimal> _AmtNet;
		
		private bool _AdminOnly;
		
		public JobInvoiceAmountList()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// InvoiceId is the identity key for this class. Within one DataContext, two rows with the
		/// same InvoiceId yield one shared object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				if ((this._InvoiceId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="Int")]
		public System.Nullable<int> InvoiceNumber
		{
			get
			{
				return this._InvoiceNumber;
			}
			set
			{
				if ((this._InvoiceNumber != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumber = value;
					this.SendPropertyChanged("InvoiceNumber");
				}
			}
		}
		
		/// <summary>
		/// Comparison uses lifted nullable equality, so changing from null to any date, or from a
		/// date to null, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvoiceDate
		{
			get
			{
				return this._InvoiceDate;
			}
			set
			{
				if ((this._InvoiceDate != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDate = value;
					this.SendPropertyChanged("InvoiceDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceType", DbType="SmallInt NOT NULL")]
		public short InvoiceType
		{
			get
			{
				return this._InvoiceType;
			}
			set
			{
				if ((this._InvoiceType != value))
				{
					this.SendPropertyChanging();
					this._InvoiceType = value;
					this.SendPropertyChanged("InvoiceType");
				}
			}
		}
		
		/// <summary>
		/// InvoiceTitle and Headline are optional strings limited to 100 and 250 characters by
		/// their column types.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTitle", DbType="nvarchar(100)")]
		public string InvoiceTitle
		{
			get
			{
				return this._InvoiceTitle;
			}
			set
			{
				if ((this._InvoiceTitle != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTitle = value;
					this.SendPropertyChanged("InvoiceTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="nvarchar(250)")]
		public string Headline
		{
			get
			{
				return this._Headline;
			}
			set
			{
				if ((this._Headline != value))
				{
					this.SendPropertyChanging();
					this._Headline = value;
					this.SendPropertyChanged("Headline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL")]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255)")]
		public string LangName
		{
			get
			{
				return this._LangName;
			}
			set
			{
				if ((this._LangName != value))
				{
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
				}
			}
		}

		/// <summary>
		/// Decimal(20,2) keeps two digits after the decimal point. Since the column is nullable, a
		/// row may have no net amount, which is distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(20,2)")]
		public System.Nullable<decimal> AmtNet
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
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so the value is never null; a new instance starts as
		/// false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdminOnly", DbType="Bit NOT NULL")]
		public bool AdminOnly
		{
			get
			{
				return this._AdminOnly;
			}
			set
			{
				if ((this._AdminOnly != value))
				{
					this.SendPropertyChanging();
					this._AdminOnly = value;
					this.SendPropertyChanged("AdminOnly");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same notification scheme as the first class: one shared empty-name argument, raised only
		/// when subscribers exist.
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
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	/// <summary>
	/// Rows of dbo.Cust keyed by CustId, each with a required name of up to 250 characters. The
	/// other classes here carry CustId as a plain integer column, with no association property
	/// linking them to this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _CustId;
		
		private string _CustName;
		
		public Cust()
		{
		}
		
		/// <summary>
		/// CustId is the key, so within one DataContext each customer id maps to a single Cust
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before CustId or CustName changes, with an empty property name in the arguments.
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
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	/// <summary>
	/// Rows of dbo.Job keyed by JobID. Every column is marked UpdateCheck.Never, so when changes to
	/// a Job are submitted, none of its original values are added to the UPDATE's WHERE clause. As
	/// a result, edits made by others since loading are not detected as conflicts.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _JobID;
		
		private string _JobNavn;
		
		private int _ProjektID;

		private int _JobStatusID;
		
		private System.DateTime _AfslutningsDato;
		
		private int _SelID;
		
		public Job()
		{
		}
		
		/// <summary>
		/// JobID is the key. It is also excluded from update checks like the other columns, so only
		/// the key value itself identifies the row being updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// JobNavn is required and limited to 255 characters by its column type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
		
		/// <summary>
		/// AfslutningsDato is a non-nullable DateTime, so unlike the nullable dates in the invoice
		/// class it always holds a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public System.DateTime AfslutningsDato
		{
			get
			{
				return this._AfslutningsDato;
			}
			set
			{
				if ((this._AfslutningsDato != value))
				{
					this.SendPropertyChanging();
					this._AfslutningsDato = value;
					this.SendPropertyChanged("AfslutningsDato");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return this._SelID;
			}
			set
			{
				if ((this._SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shares the class-wide empty-name argument, so handlers cannot tell from it which Job
		/// property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the property's name after the field has been updated, so handlers reading the
		/// property see the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
#pragma warning restore 1591
