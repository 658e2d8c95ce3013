/*
 * Represents one row of journal posting data as a LINQ to SQL entity with nineteen columns, keyed
 * on JournEntryId. Every column accepts null: the numeric ones are Nullable types and the text
 * ones are strings. Every setter follows the same sequence: compare with the stored value, and
 * only on a difference raise PropertyChanging, assign, then raise PropertyChanged with the
 * property's name. No property validates, converts or derives its value from another, so whatever
 * a caller or the database supplies is kept as given.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class FinProjectPosting1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One empty-name instance is reused for every PropertyChanging notification, so listeners
		/// learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _JournEntryId;
		
		private System.Nullable<int> _PostDate;
		
		private System.Nullable<int> _VouchNo;
		
		private System.Nullable<int> _VouchDate;
		
		private string _AccountType;
		
		private string _AccNo;
		
		private string _AccDesc;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<int> _CurrencyCode;
		
		private System.Nullable<decimal> _Amount;
		
		private System.Nullable<int> _PostText;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<int> _JobName;
		
		private System.Nullable<int> _RegDate;
		
		private System.Nullable<int> _JobEndDate;
		
		private System.Nullable<int> _ErrorNo;
		
		private System.Nullable<int> _ErrorMsg;
		
		private System.Nullable<decimal> _AmountDebit;
		
		private System.Nullable<decimal> _AmountCredit;
		
		public FinProjectPosting1()
		{
		}
		
		/// <summary>
		/// This is the key that identifies the entity to a DataContext, yet its type also admits
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournEntryId", DbType="Int", IsPrimaryKey=true)]
		public System.Nullable<int> JournEntryId
		{
			get
			{
				return this._JournEntryId;
			}
			set
			{
				if ((this._JournEntryId != value))
				{
					this.SendPropertyChanging();
					this._JournEntryId = value;
					this.SendPropertyChanged("JournEntryId");
				}
			}
		}
		
		/// <summary>
		/// PostDate, VouchDate, RegDate and JobEndDate are all plain Int columns. This class
		/// applies no date conversion or range check to any of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="Int")]
		public System.Nullable<int> PostDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="Int")]
		public System.Nullable<int> VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchDate", DbType="Int")]
		public System.Nullable<int> VouchDate
		{
			get
			{
				return this._VouchDate;
			}
			set
			{
				if ((this._VouchDate != value))
				{
					this.SendPropertyChanging();
					this._VouchDate = value;
					this.SendPropertyChanged("VouchDate");
				}
			}
		}
		
		/// <summary>
		/// This is free text of up to 1000 characters, compared by content in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountType", DbType="NVarChar(1000)")]
		public string AccountType
		{
			get
			{
				return this._AccountType;
			}
			set
			{
				if ((this._AccountType != value))
				{
					this.SendPropertyChanging();
					this._AccountType = value;
					this.SendPropertyChanged("AccountType");
				}
			}
		}
		
		/// <summary>
		/// The account number is held as text, so a value such as "0042" keeps its leading zeros.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50)")]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200)")]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
				}
			}
		}
		
		/// <summary>
		/// CurrencyID and CurrencyCode are separate Int columns, and nothing in this class keeps
		/// them consistent with each other.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="Int")]
		public System.Nullable<int> CurrencyCode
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
		
		/// <summary>
		/// The column keeps two digits after the point. Nullable decimal equality ignores scale, so
		/// changing 10.5 to 10.50 counts as no change and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostText", DbType="Int")]
		public System.Nullable<int> PostText
		{
			get
			{
				return this._PostText;
			}
			set
			{
				if ((this._PostText != value))
				{
					this.SendPropertyChanging();
					this._PostText = value;
					this.SendPropertyChanged("PostText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="Int")]
		public System.Nullable<int> JobName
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="Int")]
		public System.Nullable<int> RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="Int")]
		public System.Nullable<int> JobEndDate
		{
			get
			{
				return this._JobEndDate;
			}
			set
			{
				if ((this._JobEndDate != value))
				{
					this.SendPropertyChanging();
					this._JobEndDate = value;
					this.SendPropertyChanged("JobEndDate");
				}
			}
		}
		
		/// <summary>
		/// ErrorNo and ErrorMsg are both nullable Int columns that this class stores without
		/// interpretation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="Int")]
		public System.Nullable<int> ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
		
		/// <summary>
		/// AmountDebit and AmountCredit sit alongside Amount, and none of the three is computed
		/// from the others. A caller who changes one must set any related value itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountDebit", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> AmountDebit
		{
			get
			{
				return this._AmountDebit;
			}
			set
			{
				if ((this._AmountDebit != value))
				{
					this.SendPropertyChanging();
					this._AmountDebit = value;
					this.SendPropertyChanged("AmountDebit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountCredit", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> AmountCredit
		{
			get
			{
				return this._AmountCredit;
			}
			set
			{
				// Null against null is equal here, so clearing an already empty credit raises
				// nothing.
				if ((this._AmountCredit != value))
				{
					this.SendPropertyChanging();
					this._AmountCredit = value;
					this.SendPropertyChanged("AmountCredit");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shared by every setter and called before the assignment, so a tracking listener sees the
		/// pre-change state. It is skipped when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the assignment with the literal property name, so a handler reading the
		/// property gets the new value.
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
