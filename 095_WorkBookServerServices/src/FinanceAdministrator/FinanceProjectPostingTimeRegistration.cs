/*
 * Maps each row of dbo.FinProjectPostingSuggestionTimeReg to a
 * FinanceProjectPostingTimeRegistration object for LINQ to SQL, with one property per column and
 * RecId as the key. Besides the identifying and naming columns, it holds hour and money figures as
 * nullable decimals on Money columns, two NOT NULL flags, the registration date and two approval
 * columns. Every setter runs the same guarded sequence: skip equal values, call the OnXChanging
 * hook, raise PropertyChanging, store, raise PropertyChanged with the property's name, then call
 * OnXChanged. LINQ to SQL fills the backing fields named by Storage directly on load, so hooks and
 * events fire only for changes made after the object exists.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;


namespace WorkBook.Server.Services.FinanceAdministrator
{
	[Table(Name="dbo.FinProjectPostingSuggestionTimeReg")]
	public partial class FinanceProjectPostingTimeRegistration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging notice from this class passes this one instance. The empty name
		/// says the object is about to change without naming a member, and sharing it avoids an
		/// allocation on each set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private int _PostType;
		
		private System.DateTime _PostDateSuggestion;
		
		private int _JobId;
		
		private string _JobName;
		
		private int _JobJournNo;
		
		private string _CustName;
		
		private string _EmpName;
		
		private int _Aid;
		
		private System.Nullable<decimal> _RegHrs;
		
		private System.Nullable<decimal> _HrsCost;
		
		private System.Nullable<decimal> _HrsSale;
		
		private System.Nullable<decimal> _TotCost;
		
		private System.Nullable<decimal> _TotSale;
		
		private System.Nullable<decimal> _TalratorValue;
		
		private int _RecId;
		
		private bool _AllowFinPosting;
		
		private bool _AllowTimeReg;
		
		private System.DateTime _RegDate;
		
		private System.Nullable<int> _ApprStat;
		
		private int _IsAppr;
		
		private string _ActivityText;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Each of the twenty-two properties has a Changing hook, which receives the incoming value
		/// before it is stored, and a Changed hook, which runs after both events. Hooks with no
		/// implementing declaration in another part of the partial class are dropped, along with
		/// their calls.
		/// </summary>
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnPostTypeChanging(int value);
		partial void OnPostTypeChanged();
		partial void OnPostDateSuggestionChanging(System.DateTime value);
		partial void OnPostDateSuggestionChanged();
		partial void OnJobIdChanging(int value);
		partial void OnJobIdChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnJobJournNoChanging(int value);
		partial void OnJobJournNoChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnEmpNameChanging(string value);
		partial void OnEmpNameChanged();
		partial void OnAidChanging(int value);
		partial void OnAidChanged();
		partial void OnRegHrsChanging(System.Nullable<decimal> value);
		partial void OnRegHrsChanged();
		partial void OnHrsCostChanging(System.Nullable<decimal> value);
		partial void OnHrsCostChanged();
		partial void OnHrsSaleChanging(System.Nullable<decimal> value);
		partial void OnHrsSaleChanged();
		partial void OnTotCostChanging(System.Nullable<decimal> value);
		partial void OnTotCostChanged();
		partial void OnTotSaleChanging(System.Nullable<decimal> value);
		partial void OnTotSaleChanged();
		partial void OnTalratorValueChanging(System.Nullable<decimal> value);
		partial void OnTalratorValueChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnAllowFinPostingChanging(bool value);
		partial void OnAllowFinPostingChanged();
		partial void OnAllowTimeRegChanging(bool value);
		partial void OnAllowTimeRegChanged();
		partial void OnRegDateChanging(System.DateTime value);
		partial void OnRegDateChanged();
		partial void OnApprStatChanging(System.Nullable<int> value);
		partial void OnApprStatChanged();
		partial void OnIsApprChanging(int value);
		partial void OnIsApprChanged();
		partial void OnActivityTextChanging(string value);
		partial void OnActivityTextChanged();
		#endregion
		
		/// <summary>
		/// Both DateTime fields start as DateTime.MinValue, which is outside the SQL datetime
		/// range. JobName, CustName, EmpName and ActivityText start null although their columns are
		/// mapped as non-null. All six must be set before an insert, while the int, bool and
		/// nullable fields may keep 0, false and null.
		/// </summary>
		public FinanceProjectPostingTimeRegistration()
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
				// Equal values end the setter here: assigning CompId 12 when it already holds 12
				// raises no hook or event and records no change.
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					// The tracker must hear of the change before the assignment so that it can
					// keep the old value. Reordering these lines would lose the original for the
					// update.
					this.SendPropertyChanging();
					this._CompId = value;
					// Listeners match on this literal, so it must equal the property name exactly,
					// and a rename must change both.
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
		/// PostDateSuggestion is a required date held apart from RegDate. DateTime equality is
		/// exact, so a change of a single tick still raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDateSuggestion", DbType="DateTime NOT NULL")]
		public System.DateTime PostDateSuggestion
		{
			get
			{
				return this._PostDateSuggestion;
			}
			set
			{
				if ((this._PostDateSuggestion != value))
				{
					this.OnPostDateSuggestionChanging(value);
					this.SendPropertyChanging();
					this._PostDateSuggestion = value;
					this.SendPropertyChanged("PostDateSuggestion");
					this.OnPostDateSuggestionChanged();
				}
			}
		}
		
		/// <summary>
		/// Property and storage use the JobId spelling, so listeners receive "JobId" in
		/// PropertyChanged, not the "JobID" that FinanceProjectPostingJobClosure and
		/// FinanceProjectPostingMaterial send.
		/// </summary>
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
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobJournNo", DbType="Int NOT NULL")]
		public int JobJournNo
		{
			get
			{
				return this._JobJournNo;
			}
			set
			{
				if ((this._JobJournNo != value))
				{
					this.OnJobJournNoChanging(value);
					this.SendPropertyChanging();
					this._JobJournNo = value;
					this.SendPropertyChanged("JobJournNo");
					this.OnJobJournNoChanged();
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
		
		/// <summary>
		/// The column limits EmpName to 50 characters, far fewer than CustName's 250. The setter
		/// checks neither the length nor null, so neither is enforced before changes are sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.OnEmpNameChanging(value);
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
					this.OnEmpNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Aid is a NOT NULL int column, and a new instance holds 0 here until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Aid", DbType="Int NOT NULL")]
		public int Aid
		{
			get
			{
				return this._Aid;
			}
			set
			{
				if ((this._Aid != value))
				{
					this.OnAidChanging(value);
					this.SendPropertyChanging();
					this._Aid = value;
					this.SendPropertyChanged("Aid");
					this.OnAidChanged();
				}
			}
		}
		
		/// <summary>
		/// RegHrs uses the Money column type like the amounts below, so hour values keep four
		/// decimal places: 7.5 is stored exactly, while 0.333333 is held as 0.3333.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.OnRegHrsChanging(value);
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
					this.OnRegHrsChanged();
				}
			}
		}
		
		/// <summary>
		/// HrsCost, HrsSale, TotCost and TotSale are each stored as given. Nothing in this class
		/// derives the totals from RegHrs and the hour figures, so each value comes from the
		/// database or a caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCost", DbType="Money")]
		public System.Nullable<decimal> HrsCost
		{
			get
			{
				return this._HrsCost;
			}
			set
			{
				if ((this._HrsCost != value))
				{
					this.OnHrsCostChanging(value);
					this.SendPropertyChanging();
					this._HrsCost = value;
					this.SendPropertyChanged("HrsCost");
					this.OnHrsCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale", DbType="Money")]
		public System.Nullable<decimal> HrsSale
		{
			get
			{
				return this._HrsSale;
			}
			set
			{
				if ((this._HrsSale != value))
				{
					this.OnHrsSaleChanging(value);
					this.SendPropertyChanging();
					this._HrsSale = value;
					this.SendPropertyChanged("HrsSale");
					this.OnHrsSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotCost", DbType="Money")]
		public System.Nullable<decimal> TotCost
		{
			get
			{
				return this._TotCost;
			}
			set
			{
				if ((this._TotCost != value))
				{
					this.OnTotCostChanging(value);
					this.SendPropertyChanging();
					this._TotCost = value;
					this.SendPropertyChanged("TotCost");
					this.OnTotCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotSale", DbType="Money")]
		public System.Nullable<decimal> TotSale
		{
			get
			{
				return this._TotSale;
			}
			set
			{
				if ((this._TotSale != value))
				{
					this.OnTotSaleChanging(value);
					this.SendPropertyChanging();
					this._TotSale = value;
					this.SendPropertyChanged("TotSale");
					this.OnTotSaleChanged();
				}
			}
		}
		
		/// <summary>
		/// TalratorValue is another nullable Money column. As with the others, null and 0 are
		/// distinct values, and changing one to the other raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorValue", DbType="Money")]
		public System.Nullable<decimal> TalratorValue
		{
			get
			{
				return this._TalratorValue;
			}
			set
			{
				if ((this._TalratorValue != value))
				{
					this.OnTalratorValueChanging(value);
					this.SendPropertyChanging();
					this._TalratorValue = value;
					this.SendPropertyChanged("TalratorValue");
					this.OnTalratorValueChanged();
				}
			}
		}
		
		/// <summary>
		/// RecId is the only primary key column, so the DataContext caches one object per RecId.
		/// Two rows read with RecId 8 resolve to the same instance.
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
		/// AllowFinPosting and AllowTimeReg are separate NOT NULL bits. Both default to false on a
		/// new instance, and each is tracked on its own.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimeReg", DbType="Bit NOT NULL")]
		public bool AllowTimeReg
		{
			get
			{
				return this._AllowTimeReg;
			}
			set
			{
				if ((this._AllowTimeReg != value))
				{
					this.OnAllowTimeRegChanging(value);
					this.SendPropertyChanging();
					this._AllowTimeReg = value;
					this.SendPropertyChanged("AllowTimeReg");
					this.OnAllowTimeRegChanged();
				}
			}
		}
		
		/// <summary>
		/// RegDate is required and independent of PostDateSuggestion. This class neither relates
		/// the two dates nor checks their order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this.OnRegDateChanging(value);
					this.SendPropertyChanging();
					this._RegDate = value;
					this.SendPropertyChanged("RegDate");
					this.OnRegDateChanged();
				}
			}
		}
		
		/// <summary>
		/// ApprStat is a nullable int, while IsAppr below is a NOT NULL int. They are stored and
		/// notified separately, and nothing in this class keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprStat", DbType="Int")]
		public System.Nullable<int> ApprStat
		{
			get
			{
				return this._ApprStat;
			}
			set
			{
				if ((this._ApprStat != value))
				{
					this.OnApprStatChanging(value);
					this.SendPropertyChanging();
					this._ApprStat = value;
					this.SendPropertyChanged("ApprStat");
					this.OnApprStatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAppr", DbType="Int NOT NULL")]
		public int IsAppr
		{
			get
			{
				return this._IsAppr;
			}
			set
			{
				if ((this._IsAppr != value))
				{
					this.OnIsApprChanging(value);
					this.SendPropertyChanging();
					this._IsAppr = value;
					this.SendPropertyChanged("IsAppr");
					this.OnIsApprChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so no length appears in the mapping and the setter accepts text of
		/// any length. CanBeNull=false still declares the column non-null.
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
		/// Every setter calls this before the field is written, and it does nothing when no
		/// listener is attached. Because it is virtual, derived classes can change how the notice
		/// is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is created on each call because it carries the name of the
		/// property that just changed, unlike the shared changing arguments.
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
