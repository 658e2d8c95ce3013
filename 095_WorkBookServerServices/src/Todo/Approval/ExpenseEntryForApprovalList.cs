/*
 * Holds one row of the list that GetExpenseEntryForApprovalList in the data context returns, with
 * an expense entry's identifiers, display texts, amount, currency, tax code, receipt fields and
 * ApprovalRejectComment. Every column property follows the same pattern: compare with the stored
 * field, and only if different raise PropertyChanging, store the value, then raise PropertyChanged
 * with the property's name. Because equal assignments raise nothing, change tracking records only
 * properties whose values actually differ. RecID is the single key column and a plain int; every
 * other column is a string or a nullable type, so any of them may come back as null.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ExpenseEntryForApprovalList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _RecID;
		
		private System.Nullable<int> _EmployeeID;

        private string _EmpName;
		
		private System.Nullable<int> _ApproverRole;
		
		private string _ApproverRoleText;
		
		private string _CompInitial;
		
		private string _CustName;
		
		private System.Nullable<int> _JobID;
		
		private string _JobName;
		
		private System.Nullable<System.DateTime> _VoucherDate;
		
		private string _Description;
		
		private System.Nullable<decimal> _CurrencyAmount;
		
		private string _ReceiptFile;
		
		private string _ReceiptIcon;
		
		private string _ActivityText;
		
		private string _TaxCode;
		
		private string _CurrencyCode;
		
		private string _ApprovalRejectComment;

        public ExpenseEntryForApprovalList()
        {
        }
		
		/// <summary>
		/// RecID is the primary key LINQ to SQL uses to identify this object; with object tracking
		/// on, two result rows carrying the same RecID resolve to the same instance, so the value
		/// needs to be unique per row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", IsPrimaryKey=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				// Assigning the value the property already holds returns here without raising
				// either event, which keeps change tracking from marking the row as modified.
				if ((this._RecID != value))
				{
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID")]
		public System.Nullable<int> EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				// The lifted comparison treats two nulls as equal and null against any number as
				// different, so going from null to 7 raises both events while null to null raises
				// none.
				if ((this._EmployeeID != value))
				{
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				// String inequality compares contents, so assigning another instance with the same
				// text raises nothing, while null and an empty string count as different and do
				// raise the events.
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverRole")]
		public System.Nullable<int> ApproverRole
		{
			get
			{
				return this._ApproverRole;
			}
			set
			{
				if ((this._ApproverRole != value))
				{
					this.SendPropertyChanging();
					this._ApproverRole = value;
					this.SendPropertyChanged("ApproverRole");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverRoleText")]
		public string ApproverRoleText
		{
			get
			{
				return this._ApproverRoleText;
			}
			set
			{
				if ((this._ApproverRoleText != value))
				{
					this.SendPropertyChanging();
					this._ApproverRoleText = value;
					this.SendPropertyChanged("ApproverRoleText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID")]
		public System.Nullable<int> JobID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate")]
		public System.Nullable<System.DateTime> VoucherDate
		{
			get
			{
				return this._VoucherDate;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so replacing a local-time
				// value with a UTC value of the same ticks raises no events and keeps the old
				// Kind.
				if ((this._VoucherDate != value))
				{
					this.SendPropertyChanging();
					this._VoucherDate = value;
					this.SendPropertyChanged("VoucherDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount")]
		public System.Nullable<decimal> CurrencyAmount
		{
			get
			{
				return this._CurrencyAmount;
			}
			set
			{
				// Decimal equality ignores scale: setting 12.5 over a stored 12.50 counts as
				// equal, raises nothing and leaves 12.50 in place, so the scale that was stored
				// first remains.
				if ((this._CurrencyAmount != value))
				{
					this.SendPropertyChanging();
					this._CurrencyAmount = value;
					this.SendPropertyChanged("CurrencyAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptFile")]
		public string ReceiptFile
		{
			get
			{
				return this._ReceiptFile;
			}
			set
			{
				if ((this._ReceiptFile != value))
				{
					this.SendPropertyChanging();
					this._ReceiptFile = value;
					this.SendPropertyChanged("ReceiptFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptIcon")]
		public string ReceiptIcon
		{
			get
			{
				return this._ReceiptIcon;
			}
			set
			{
				if ((this._ReceiptIcon != value))
				{
					this.SendPropertyChanging();
					this._ReceiptIcon = value;
					this.SendPropertyChanged("ReceiptIcon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				if ((this._ActivityText != value))
				{
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode")]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyCode")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment")]
		public string ApprovalRejectComment
		{
			get
			{
				return this._ApprovalRejectComment;
			}
			set
			{
				if ((this._ApprovalRejectComment != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectComment = value;
					this.SendPropertyChanged("ApprovalRejectComment");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Called before the field is overwritten so a listener such as LINQ to SQL change tracking
        /// can capture the old state; raising it after the assignment would lose the original
        /// value. With no subscribers the call does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called only after the field already holds the new value, so a handler that reads the
        /// property sees the updated value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is built per call because each one carries the name of the
                // property that changed, unlike the shared changing args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
