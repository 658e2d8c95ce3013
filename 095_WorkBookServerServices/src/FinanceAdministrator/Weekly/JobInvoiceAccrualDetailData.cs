/*
 * Maps one row of the dbo.JobInvoiceAccrualDetail table to an object for LINQ to SQL, holding
 * debtor and invoice details, interest and reminder amounts, and posting and approval data. Each
 * mapped column has a private backing field that LINQ to SQL fills directly when it loads a row,
 * so loading raises no events. Code that changes a value goes through a property setter instead.
 * The setter raises PropertyChanging before it stores the value and PropertyChanged after it,
 * which lets a DataContext track edits and lets bound listeners read the new value.
 */
using global::System;
using global::System.ComponentModel;
using global::System.Data.Linq;
using global::System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobInvoiceAccrualDetail")]
	public class JobInvoiceAccrualDetailData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every setter, so the changing notification carries an empty
		/// property name and listeners cannot tell which property is about to change; LINQ to SQL
		/// needs only the signal to snapshot the entity's original values.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobInvoiceAccrualDetailId;
		
		private int _JobInvoiceAccrualId;
		
		private bool _DoSelect;
		
		private int _ArpAccId;
		
		private string _DebtorNumber;
		
		private string _DebtorName;
		
		private System.Nullable<int> _InvoiceId;
		
		private string _InvoiceNumber;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private System.Nullable<System.DateTime> _CalculationDate;
		
		private System.Nullable<int> _DueDays;
		
		private System.Nullable<decimal> _BalanceAmount;
		
		private System.Nullable<decimal> _RateOfInterestPercent;
		
		private System.Nullable<decimal> _AccrualOfInterestAmount;
		
		private System.Nullable<decimal> _AccrualPreviousAmount;
		
		private System.Nullable<decimal> _AccrualRestAmount;
		
		private System.Nullable<decimal> _ReminderChargeAmount;
		
		private System.Nullable<decimal> _PostAmount;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournalNumber;
		
		private System.Nullable<System.DateTime> _ApproveDate;
		
		private System.Nullable<int> _ApprovedBy;
		
		private System.Nullable<int> _UpdateResourceId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private string _ApprovedByName;
		
		private System.Nullable<System.DateTime> _LastCalculationDate;
		
		private System.Nullable<int> _ReportLayoutId;

		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create instances when it loads
		/// rows; every field starts at its type default, so nullable columns start as null and ints
		/// start at 0.
		/// </summary>
		public JobInvoiceAccrualDetailData()
		{
		}
		
		/// <summary>
		/// Identity primary key: LINQ to SQL leaves this column out of inserts, and
		/// AutoSync.OnInsert reads the database-generated value back into the field after
		/// SubmitChanges, so a new object shows 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int JobInvoiceAccrualDetailId
		{
			get
			{
				return this._JobInvoiceAccrualDetailId;
			}
			set
			{
				// The value check means assigning the current value raises neither event, so the
				// object is not marked as changed; for example, setting 5 over 5 does nothing.
				if ((this._JobInvoiceAccrualDetailId != value))
				{
					// Changing must fire before the field is written so a change tracker listening
					// on it can still capture the old value.
					this.SendPropertyChanging();
					this._JobInvoiceAccrualDetailId = value;
					// Fires after the assignment so handlers reading the property see the new
					// value; the name passed must match the property name for binding to pick it
					// up.
					this.SendPropertyChanged("JobInvoiceAccrualDetailId");
				}
			}
		}
		
		/// <summary>
		/// Plain NOT NULL int with no association declared here, so nothing checks that it refers
		/// to an existing row until the database applies its own constraints.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualId", DbType="Int NOT NULL")]
		public int JobInvoiceAccrualId
		{
			get
			{
				return this._JobInvoiceAccrualId;
			}
			set
			{
				if ((this._JobInvoiceAccrualId != value))
				{
					this.SendPropertyChanging();
					this._JobInvoiceAccrualId = value;
					this.SendPropertyChanged("JobInvoiceAccrualId");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit, so unlike the nullable columns it cannot hold a missing value and reads
		/// false for a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoSelect", DbType="Bit NOT NULL")]
		public bool DoSelect
		{
			get
			{
				return this._DoSelect;
			}
			set
			{
				if ((this._DoSelect != value))
				{
					this.SendPropertyChanging();
					this._DoSelect = value;
					this.SendPropertyChanged("DoSelect");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters. String != compares contents, so assigning an
		/// equal string from another source raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorNumber", DbType="NVarChar(50)")]
		public string DebtorNumber
		{
			get
			{
				return this._DebtorNumber;
			}
			set
			{
				if ((this._DebtorNumber != value))
				{
					this.SendPropertyChanging();
					this._DebtorNumber = value;
					this.SendPropertyChanged("DebtorNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorName", DbType="NVarChar(MAX)")]
		public string DebtorName
		{
			get
			{
				return this._DebtorName;
			}
			set
			{
				if ((this._DebtorName != value))
				{
					this.SendPropertyChanging();
					this._DebtorName = value;
					this.SendPropertyChanged("DebtorName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceId", DbType="Int")]
		public System.Nullable<int> InvoiceId
		{
			get
			{
				return this._InvoiceId;
			}
			set
			{
				// Lifted Nullable comparison: null compared with null counts as equal and raises
				// no events, while null compared with any number counts as different, so clearing
				// a set value or setting a cleared one both notify.
				if ((this._InvoiceId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceId = value;
					this.SendPropertyChanged("InvoiceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="NVarChar(50)")]
		public string InvoiceNumber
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				// Equality on Nullable<DateTime> compares the full value including the time part,
				// so the same date with a different time still counts as a change.
				if ((this._DueDate != value))
				{
					this.SendPropertyChanging();
					this._DueDate = value;
					this.SendPropertyChanged("DueDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CalculationDate
		{
			get
			{
				return this._CalculationDate;
			}
			set
			{
				if ((this._CalculationDate != value))
				{
					this.SendPropertyChanging();
					this._CalculationDate = value;
					this.SendPropertyChanged("CalculationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDays", DbType="Int")]
		public System.Nullable<int> DueDays
		{
			get
			{
				return this._DueDays;
			}
			set
			{
				if ((this._DueDays != value))
				{
					this.SendPropertyChanging();
					this._DueDays = value;
					this.SendPropertyChanged("DueDays");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places in the database, so a value such as 10.125 set
		/// here comes back with only two decimals after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BalanceAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> BalanceAmount
		{
			get
			{
				return this._BalanceAmount;
			}
			set
			{
				if ((this._BalanceAmount != value))
				{
					this.SendPropertyChanging();
					this._BalanceAmount = value;
					this.SendPropertyChanged("BalanceAmount");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) allows at most three digits before the point, so values run from -999.99 to
		/// 999.99 and anything larger fails when written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateOfInterestPercent", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> RateOfInterestPercent
		{
			get
			{
				return this._RateOfInterestPercent;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so replacing 5.0 with 5.00 counts as no
				// change and raises no events.
				if ((this._RateOfInterestPercent != value))
				{
					this.SendPropertyChanging();
					this._RateOfInterestPercent = value;
					this.SendPropertyChanged("RateOfInterestPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualOfInterestAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AccrualOfInterestAmount
		{
			get
			{
				return this._AccrualOfInterestAmount;
			}
			set
			{
				if ((this._AccrualOfInterestAmount != value))
				{
					this.SendPropertyChanging();
					this._AccrualOfInterestAmount = value;
					this.SendPropertyChanged("AccrualOfInterestAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualPreviousAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AccrualPreviousAmount
		{
			get
			{
				return this._AccrualPreviousAmount;
			}
			set
			{
				if ((this._AccrualPreviousAmount != value))
				{
					this.SendPropertyChanging();
					this._AccrualPreviousAmount = value;
					this.SendPropertyChanged("AccrualPreviousAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualRestAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AccrualRestAmount
		{
			get
			{
				return this._AccrualRestAmount;
			}
			set
			{
				if ((this._AccrualRestAmount != value))
				{
					this.SendPropertyChanging();
					this._AccrualRestAmount = value;
					this.SendPropertyChanged("AccrualRestAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderChargeAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReminderChargeAmount
		{
			get
			{
				return this._ReminderChargeAmount;
			}
			set
			{
				if ((this._ReminderChargeAmount != value))
				{
					this.SendPropertyChanging();
					this._ReminderChargeAmount = value;
					this.SendPropertyChanged("ReminderChargeAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PostAmount
		{
			get
			{
				return this._PostAmount;
			}
			set
			{
				if ((this._PostAmount != value))
				{
					this.SendPropertyChanging();
					this._PostAmount = value;
					this.SendPropertyChanged("PostAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int")]
		public System.Nullable<int> JournalNumber
		{
			get
			{
				return this._JournalNumber;
			}
			set
			{
				if ((this._JournalNumber != value))
				{
					this.SendPropertyChanging();
					this._JournalNumber = value;
					this.SendPropertyChanged("JournalNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
					this.SendPropertyChanging();
					this._ApproveDate = value;
					this.SendPropertyChanged("ApproveDate");
				}
			}
		}
		
		/// <summary>
		/// Without a DbType the column type is inferred from the nullable int property type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedBy")]
		public System.Nullable<int> ApprovedBy
		{
			get
			{
				return this._ApprovedBy;
			}
			set
			{
				if ((this._ApprovedBy != value))
				{
					this.SendPropertyChanging();
					this._ApprovedBy = value;
					this.SendPropertyChanged("ApprovedBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResourceId", DbType="Int")]
		public System.Nullable<int> UpdateResourceId
		{
			get
			{
				return this._UpdateResourceId;
			}
			set
			{
				if ((this._UpdateResourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResourceId = value;
					this.SendPropertyChanged("UpdateResourceId");
				}
			}
		}
		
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
		
		/// <summary>
		/// No DbType is given, so the database type is inferred from the string property with no
		/// length limit stated here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedByName")]
		public string ApprovedByName
		{
			get
			{
				return this._ApprovedByName;
			}
			set
			{
				if ((this._ApprovedByName != value))
				{
					this.SendPropertyChanging();
					this._ApprovedByName = value;
					this.SendPropertyChanged("ApprovedByName");
				}
			}
		}
		
		/// <summary>
		/// Like the other date columns this is nullable, so an object that was never calculated
		/// holds null rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastCalculationDate")]
		public System.Nullable<System.DateTime> LastCalculationDate
		{
			get
			{
				return this._LastCalculationDate;
			}
			set
			{
				if ((this._LastCalculationDate != value))
				{
					this.SendPropertyChanging();
					this._LastCalculationDate = value;
					this.SendPropertyChanged("LastCalculationDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReportLayoutId", DbType="Int")]
		public System.Nullable<int> ReportLayoutId
		{
			get
			{
				return this._ReportLayoutId;
			}
			set
			{
				if ((this._ReportLayoutId != value))
				{
					this.SendPropertyChanging();
					this._ReportLayoutId = value;
					this.SendPropertyChanged("ReportLayoutId");
				}
			}
		}
		
		/// <summary>
		/// Raised before a mapped value changes; LINQ to SQL subscribes when it tracks the object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a mapped value changes, carrying the property name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can add work around the notification; an override that never
		/// raises the event keeps a tracking DataContext from learning that the object changed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// When no handler is attached, for example on an object not attached to a DataContext,
			// the setter simply stores the value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs on each call because, unlike the changing
		/// notification, listeners need the actual property name.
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
