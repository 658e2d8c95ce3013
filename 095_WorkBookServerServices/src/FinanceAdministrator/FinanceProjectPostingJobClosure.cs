/*
 * Maps each row of dbo.FinProjectPostingSuggestionJobClosure to one
 * FinanceProjectPostingJobClosure object for LINQ to SQL. Each column has one property, and RecId
 * is the key the DataContext uses to identify a row. Every setter follows the same sequence. It
 * returns early when the new value equals the stored one. Otherwise it calls the OnXChanging
 * partial hook, raises PropertyChanging, stores the value, raises PropertyChanged with the
 * property's name and calls the OnXChanged hook. The PropertyChanging notice lets the
 * DataContext's change tracker keep the old values before a field is overwritten, so changed rows
 * can be written back on submit.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;


namespace WorkBook.Server.Services.FinanceAdministrator
{
	[Table(Name="dbo.FinProjectPostingSuggestionJobClosure")]
	public partial class FinanceProjectPostingJobClosure : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every PropertyChanging notice passes this one shared instance, so no arguments are
		/// allocated per set. Its empty name tells listeners that the object is about to change,
		/// not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private int _PostType;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.DateTime _JobCloseDate;
		
		private int _JobID;
		
		private int _RecId;
		
		private System.Nullable<int> _DocNum;
		
		private bool _AllowFinPosting;
		
		private bool _AllowJobPosting;
		
		private string _CustName;
		
		private string _JobName;
		
		private string _JobStatus;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Each property has a Changing hook, which gets the incoming value before anything is
		/// stored, and a Changed hook, which runs after both events. If no other part of the
		/// partial class implements a hook, C# drops the calls to it entirely.
		/// </summary>
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnPostTypeChanging(int value);
		partial void OnPostTypeChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnJobCloseDateChanging(System.DateTime value);
		partial void OnJobCloseDateChanged();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnDocNumChanging(System.Nullable<int> value);
		partial void OnDocNumChanged();
		partial void OnAllowFinPostingChanging(bool value);
		partial void OnAllowFinPostingChanged();
		partial void OnAllowJobPostingChanging(bool value);
		partial void OnAllowJobPostingChanged();
		partial void OnCustNameChanging(string value);
		partial void OnCustNameChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnJobStatusChanging(string value);
		partial void OnJobStatusChanged();
		#endregion
		
		/// <summary>
		/// Every field stays at its default: ints 0, bools false, nullables and strings null,
		/// JobCloseDate DateTime.MinValue. CustName and JobName map to NOT NULL columns, so they
		/// must be given values before a new instance is inserted.
		/// </summary>
		public FinanceProjectPostingJobClosure()
		{
		}
		
		/// <summary>
		/// The Storage name lets LINQ to SQL write _CompId directly when it loads a row. Values
		/// read from the database therefore bypass this setter and fire no hooks or events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Equal values are ignored: setting CompId from 7 to 7 raises nothing and leaves
				// the change tracker untouched.
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					// This notice must come before the assignment so that listeners, the change
					// tracker among them, still see the old value. Moved below, it would capture
					// the new value as the original.
					this.SendPropertyChanging();
					this._CompId = value;
					// The literal must match the property name exactly, because listeners match on
					// it. Renaming the property means changing this string too.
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
		/// PostDate is the only nullable date here. Nullable comparison treats two nulls as equal,
		/// so null to null raises nothing, while null to a date or a date to null runs the full
		/// sequence.
		/// </summary>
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
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCloseDate", DbType="DateTime NOT NULL")]
		public System.DateTime JobCloseDate
		{
			get
			{
				return this._JobCloseDate;
			}
			set
			{
				if ((this._JobCloseDate != value))
				{
					this.OnJobCloseDateChanging(value);
					this.SendPropertyChanging();
					this._JobCloseDate = value;
					this.SendPropertyChanged("JobCloseDate");
					this.OnJobCloseDateChanged();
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
		/// RecId is the only primary key column, so the DataContext's identity cache keeps one
		/// object per RecId. Two queries that both return RecId 42 hand back the same instance.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowJobPosting", DbType="Bit NOT NULL")]
		public bool AllowJobPosting
		{
			get
			{
				return this._AllowJobPosting;
			}
			set
			{
				if ((this._AllowJobPosting != value))
				{
					this.OnAllowJobPostingChanging(value);
					this.SendPropertyChanging();
					this._AllowJobPosting = value;
					this.SendPropertyChanged("AllowJobPosting");
					this.OnAllowJobPostingChanged();
				}
			}
		}
		
		/// <summary>
		/// The 250-character limit and the NOT NULL rule are stated only on the column mapping. The
		/// setter checks neither, so neither is enforced before changes are sent.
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
		
		/// <summary>
		/// Unlike CustName and JobName, JobStatus maps to a nullable column, so null is a valid
		/// stored value.
		/// </summary>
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Every setter calls this before the field changes, and with no subscriber nothing is
		/// raised. Because it is virtual, a derived class can replace how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because, unlike the shared changing
		/// arguments, it carries the name of the changed property.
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
