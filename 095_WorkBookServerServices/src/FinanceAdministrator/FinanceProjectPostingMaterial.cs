/*
 * Maps each row of dbo.FinProjectPostingSuggestionMaterial to a FinanceProjectPostingMaterial
 * object for LINQ to SQL, with one property per column and RecId as the key. The columns overlap
 * with FinanceProjectPostingJobClosure and add the two money amounts, RefResId, AllowMatReg and
 * ActivityText, while PostDate here is NOT NULL. Each setter skips equal values. Otherwise it runs
 * the OnXChanging hook, raises PropertyChanging with a shared empty-name argument, stores the
 * field, raises PropertyChanged with the property name and runs the OnXChanged hook. Rows loaded
 * from the database are written straight into the backing fields named by Storage, so that
 * sequence runs only for changes made in code.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;


namespace WorkBook.Server.Services.FinanceAdministrator
{
	[Table(Name="dbo.FinProjectPostingSuggestionMaterial")]
	public partial class FinanceProjectPostingMaterial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every property's PropertyChanging notice shares this instance. Its empty name tells
		/// listeners that the object is about to change without saying which member, and it avoids
		/// building new arguments on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private int _PostType;
		
		private System.DateTime _PostDate;
		
		private int _JobID;
		
		private System.Nullable<decimal> _AmtCost;
		
		private System.Nullable<decimal> _AmtSale;
		
		private int _RecId;
		
		private int _RefResId;
		
		private System.Nullable<int> _DocNum;
		
		private bool _AllowFinPosting;
		
		private bool _AllowMatReg;
		
		private string _CustName;
		
		private string _JobName;
		
		private string _JobStatus;
		
		private string _ActivityText;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Each property has a Changing hook, which sees the new value before it is stored, and a
		/// Changed hook, which runs after both events. C# removes calls to any hook that no other
		/// part of the partial class implements.
		/// </summary>
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnPostTypeChanging(int value);
		partial void OnPostTypeChanged();
		partial void OnPostDateChanging(System.DateTime value);
		partial void OnPostDateChanged();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnAmtCostChanging(System.Nullable<decimal> value);
		partial void OnAmtCostChanged();
		partial void OnAmtSaleChanging(System.Nullable<decimal> value);
		partial void OnAmtSaleChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnRefResIdChanging(int value);
		partial void OnRefResIdChanged();
		partial void OnDocNumChanging(System.Nullable<int> value);
		partial void OnDocNumChanged();
		partial void OnAllowFinPostingChanging(bool value);
		partial void OnAllowFinPostingChanged();
		partial void OnAllowMatRegChanging(bool value);
		partial void OnAllowMatRegChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnJobStatusChanging(string value);
		partial void OnJobStatusChanged();
		partial void OnActivityTextChanging(string value);
		partial void OnActivityTextChanged();
		#endregion
		
		/// <summary>
		/// Fields start at their defaults. PostDate is DateTime.MinValue, which is below the range
		/// of the SQL datetime type. CustName, JobName and ActivityText are null although their
		/// columns are mapped as non-null. All four need values before a new row is inserted.
		/// </summary>
		public FinanceProjectPostingMaterial()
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
				// Setting the stored value again, say CompId 3 to 3, does nothing: no hook, event
				// or change record follows.
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					// This is raised before the field is overwritten so that the change tracker
					// can keep the row's old values for the update.
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostType", DbType="Int NOT NULL")]
		public int PostType
		{
			get
			{
				return this._PostType;
			}
			set
			{
				if ((this._PostType != value))
				{
					this.OnPostTypeChanging(value);
					this.SendPropertyChanging();
					this._PostType = value;
					this.SendPropertyChanged("PostType");
					this.OnPostTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike PostDate in FinanceProjectPostingJobClosure, this one is non-nullable, so it
		/// never holds null and a loaded row always carries a date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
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
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		/// <summary>
		/// AmtCost and AmtSale map to nullable Money columns, so a null amount stays null rather
		/// than becoming 0. The Money type stores four decimal places, so a decimal such as
		/// 10.12345 does not come back unchanged after a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCost", DbType="Money")]
		public System.Nullable<decimal> AmtCost
		{
			get
			{
				return this._AmtCost;
			}
			set
			{
				// Decimal equality treats 5.0 and 5.00 as equal, so changing only the scale raises
				// no events. Going from null to 0 does count as a change.
				if ((this._AmtCost != value))
				{
					this.OnAmtCostChanging(value);
					this.SendPropertyChanging();
					this._AmtCost = value;
					this.SendPropertyChanged("AmtCost");
					this.OnAmtCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtSale", DbType="Money")]
		public System.Nullable<decimal> AmtSale
		{
			get
			{
				return this._AmtSale;
			}
			set
			{
				if ((this._AmtSale != value))
				{
					this.OnAmtSaleChanging(value);
					this.SendPropertyChanging();
					this._AmtSale = value;
					this.SendPropertyChanged("AmtSale");
					this.OnAmtSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// RecId is the only primary key column. The DataContext identifies and caches objects by
		/// it, so a query that returns the same RecId twice yields one shared instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		/// <summary>
		/// RefResId maps to a NOT NULL int, so unlike DocNum it cannot hold null. A new object
		/// carries 0 here until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefResId", DbType="Int NOT NULL")]
		public int RefResId
		{
			get
			{
				return this._RefResId;
			}
			set
			{
				if ((this._RefResId != value))
				{
					this.OnRefResIdChanging(value);
					this.SendPropertyChanging();
					this._RefResId = value;
					this.SendPropertyChanged("RefResId");
					this.OnRefResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// DocNum is nullable. The != check counts null to a number, or a number to null, as a
		/// change, and null to null as none.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocNum", DbType="Int")]
		public System.Nullable<int> DocNum
		{
			get
			{
				return this._DocNum;
			}
			set
			{
				if ((this._DocNum != value))
				{
					this.OnDocNumChanging(value);
					this.SendPropertyChanging();
					this._DocNum = value;
					this.SendPropertyChanged("DocNum");
					this.OnDocNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowFinPosting", DbType="Bit NOT NULL")]
		public bool AllowFinPosting
		{
			get
			{
				return this._AllowFinPosting;
			}
			set
			{
				if ((this._AllowFinPosting != value))
				{
					this.OnAllowFinPostingChanging(value);
					this.SendPropertyChanging();
					this._AllowFinPosting = value;
					this.SendPropertyChanged("AllowFinPosting");
					this.OnAllowFinPostingChanged();
				}
			}
		}
		
		/// <summary>
		/// AllowMatReg is a NOT NULL bit separate from AllowFinPosting, so the two flags are set,
		/// notified and tracked independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
		public bool AllowMatReg
		{
			get
			{
				return this._AllowMatReg;
			}
			set
			{
				if ((this._AllowMatReg != value))
				{
					this.OnAllowMatRegChanging(value);
					this.SendPropertyChanging();
					this._AllowMatReg = value;
					this.SendPropertyChanged("AllowMatReg");
					this.OnAllowMatRegChanged();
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
					this.OnCustNameChanging(value);
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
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
					this.OnJobNameChanging(value);
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatus", DbType="NVarChar(1000)")]
		public string JobStatus
		{
			get
			{
				return this._JobStatus;
			}
			set
			{
				if ((this._JobStatus != value))
				{
					this.OnJobStatusChanging(value);
					this.SendPropertyChanging();
					this._JobStatus = value;
					this.SendPropertyChanged("JobStatus");
					this.OnJobStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// With no DbType, no column length is stated here, and the setter puts no limit on the
		/// text. CanBeNull=false still declares the column non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", CanBeNull=false)]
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
					this.OnActivityTextChanging(value);
					this.SendPropertyChanging();
					this._ActivityText = value;
					this.SendPropertyChanged("ActivityText");
					this.OnActivityTextChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs inside every setter before the field is assigned and does nothing when nobody
		/// has subscribed. Derived classes may override it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds fresh arguments carrying the property name, so listeners such as
		/// bindings can tell which property changed.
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
