/*
 * Maps one row of the dbo.JobIcSettle table to an object through System.Data.Linq attribute
 * mapping, with one public property per column. Each setter follows the same order: it skips the
 * work when the value is unchanged, calls an OnXChanging hook, raises PropertyChanging, stores the
 * value, raises PropertyChanged with the property name, and then calls an OnXChanged hook. The
 * hooks are partial methods that another part of this partial class can implement to validate or
 * react to a change. Both events let a LINQ to SQL DataContext, or any other listener, track edits
 * before changes are submitted.
 */
using WorkBook.StorageProvider;
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[Table(Name="dbo.JobIcSettle")]
	public partial class JobInterCompanySettlement : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event. Listeners of that event therefore learn that the object is about to change, but
		/// not which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The backing fields are named in each Column attribute's Storage setting. LINQ to SQL can
		/// fill these fields directly when it loads a row, so loading does not run the setters or
		/// raise events.
		/// </summary>
		private int _RecId;
		
		private int _JobId;
		
		private int _OwnerCompId;
		
		private int _VendorCompId;
		
		/// <summary>
		/// Int columns marked NOT NULL map to plain int fields, and columns that allow NULL map to
		/// Nullable fields. For example, a database NULL in ShareAmt arrives here as null, not as
		/// 0.
		/// </summary>
		private System.Nullable<decimal> _ShareAmt;
		
		private System.Nullable<decimal> _CompMatAmt;
		
		private System.Nullable<decimal> _CompShare;
		
		private System.Nullable<decimal> _CompShareAmt;
		
		private System.Nullable<decimal> _SettledCompAmt;
		
		private System.Nullable<decimal> _CompCalcAmt;
		
		private System.Nullable<decimal> _CompMinAmt;
		
		private System.Nullable<decimal> _CompMaxAmt;
		
		private System.Nullable<decimal> _PostCompAmt;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private int _OwnerJournNo;
		
		private string _OwnerVouchNo;
		
		private int _VendorJournNo;
		
		private string _VendorVouchNo;
		
		private System.Nullable<decimal> _OwnerHours;
		
		private System.Nullable<decimal> _VendorHours;
		
		/// <summary>
		/// OnCreated is the only hook the constructor runs. If no other part of the class
		/// implements it, the constructor does nothing beyond the field defaults.
		/// </summary>
		public JobInterCompanySettlement()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The key is an identity column that the database generates. AutoSync.OnInsert reads the
		/// new value back into _RecId after an insert, so the value is 0 before the row is first
		/// submitted.
		/// </summary>
		[Column(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Setting the value the property already holds returns here without calling a hook
				// or raising an event, so repeated writes do not mark the object as changed.
				if ((this._RecId != value))
				{
					// The Changing hook runs before the event and before the assignment, so it
					// sees the old field value and the proposed value side by side.
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[Column(Storage="_JobId", DbType="Int NOT NULL")]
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
		
		[Column(Storage="_OwnerCompId", DbType="Int NOT NULL")]
		public int OwnerCompId
		{
			get
			{
				return this._OwnerCompId;
			}
			set
			{
				if ((this._OwnerCompId != value))
				{
					this.OnOwnerCompIdChanging(value);
					this.SendPropertyChanging();
					this._OwnerCompId = value;
					this.SendPropertyChanged("OwnerCompId");
					this.OnOwnerCompIdChanged();
				}
			}
		}
		
		[Column(Storage="_VendorCompId", DbType="Int NOT NULL")]
		public int VendorCompId
		{
			get
			{
				return this._VendorCompId;
			}
			set
			{
				if ((this._VendorCompId != value))
				{
					this.OnVendorCompIdChanging(value);
					this.SendPropertyChanging();
					this._VendorCompId = value;
					this.SendPropertyChanged("VendorCompId");
					this.OnVendorCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the only amount declared as Decimal(19,2); every other amount column is
		/// Decimal(18,2).
		/// </summary>
		[Column(Storage="_ShareAmt", DbType="Decimal(19,2)")]
		public System.Nullable<decimal> ShareAmt
		{
			get
			{
				return this._ShareAmt;
			}
			set
			{
				// Lifted != on Nullable<decimal> treats two nulls as equal and treats null and 0
				// as different. So a change from null to 0 raises both events, while a change from
				// null to null raises neither.
				if ((this._ShareAmt != value))
				{
					this.OnShareAmtChanging(value);
					this.SendPropertyChanging();
					this._ShareAmt = value;
					this.SendPropertyChanged("ShareAmt");
					this.OnShareAmtChanged();
				}
			}
		}
		
		[Column(Storage="_CompMatAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompMatAmt
		{
			get
			{
				return this._CompMatAmt;
			}
			set
			{
				if ((this._CompMatAmt != value))
				{
					this.OnCompMatAmtChanging(value);
					this.SendPropertyChanging();
					this._CompMatAmt = value;
					this.SendPropertyChanged("CompMatAmt");
					this.OnCompMatAmtChanged();
				}
			}
		}
		
		/// <summary>
		/// With nine digits after the decimal point, this column keeps a finer fraction than the
		/// two-place amount columns around it.
		/// </summary>
		[Column(Storage="_CompShare", DbType="Decimal(18,9)")]
		public System.Nullable<decimal> CompShare
		{
			get
			{
				return this._CompShare;
			}
			set
			{
				if ((this._CompShare != value))
				{
					this.OnCompShareChanging(value);
					this.SendPropertyChanging();
					this._CompShare = value;
					this.SendPropertyChanged("CompShare");
					this.OnCompShareChanged();
				}
			}
		}
		
		[Column(Storage="_CompShareAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompShareAmt
		{
			get
			{
				return this._CompShareAmt;
			}
			set
			{
				if ((this._CompShareAmt != value))
				{
					this.OnCompShareAmtChanging(value);
					this.SendPropertyChanging();
					this._CompShareAmt = value;
					this.SendPropertyChanged("CompShareAmt");
					this.OnCompShareAmtChanged();
				}
			}
		}
		
		[Column(Storage="_SettledCompAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SettledCompAmt
		{
			get
			{
				return this._SettledCompAmt;
			}
			set
			{
				if ((this._SettledCompAmt != value))
				{
					this.OnSettledCompAmtChanging(value);
					this.SendPropertyChanging();
					this._SettledCompAmt = value;
					this.SendPropertyChanged("SettledCompAmt");
					this.OnSettledCompAmtChanged();
				}
			}
		}
		
		[Column(Storage="_CompCalcAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompCalcAmt
		{
			get
			{
				return this._CompCalcAmt;
			}
			set
			{
				if ((this._CompCalcAmt != value))
				{
					this.OnCompCalcAmtChanging(value);
					this.SendPropertyChanging();
					this._CompCalcAmt = value;
					this.SendPropertyChanged("CompCalcAmt");
					this.OnCompCalcAmtChanged();
				}
			}
		}
		
		[Column(Storage="_CompMinAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompMinAmt
		{
			get
			{
				return this._CompMinAmt;
			}
			set
			{
				if ((this._CompMinAmt != value))
				{
					this.OnCompMinAmtChanging(value);
					this.SendPropertyChanging();
					this._CompMinAmt = value;
					this.SendPropertyChanged("CompMinAmt");
					this.OnCompMinAmtChanged();
				}
			}
		}
		
		[Column(Storage="_CompMaxAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CompMaxAmt
		{
			get
			{
				return this._CompMaxAmt;
			}
			set
			{
				if ((this._CompMaxAmt != value))
				{
					this.OnCompMaxAmtChanging(value);
					this.SendPropertyChanging();
					this._CompMaxAmt = value;
					this.SendPropertyChanged("CompMaxAmt");
					this.OnCompMaxAmtChanged();
				}
			}
		}
		
		[Column(Storage="_PostCompAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PostCompAmt
		{
			get
			{
				return this._PostCompAmt;
			}
			set
			{
				if ((this._PostCompAmt != value))
				{
					this.OnPostCompAmtChanging(value);
					this.SendPropertyChanging();
					this._PostCompAmt = value;
					this.SendPropertyChanged("PostCompAmt");
					this.OnPostCompAmtChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds a date and time that may be NULL; SQL DateTime has a narrower range than
		/// System.DateTime.
		/// </summary>
		[Column(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				// Lifted comparison on DateTime compares the full value down to the tick, so a new
				// time on the same day still counts as a change.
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
		
		/// <summary>
		/// Unlike the voucher number beside it, the journal number cannot be NULL and is 0 until it
		/// is assigned.
		/// </summary>
		[Column(Storage="_OwnerJournNo", DbType="Int NOT NULL")]
		public int OwnerJournNo
		{
			get
			{
				return this._OwnerJournNo;
			}
			set
			{
				if ((this._OwnerJournNo != value))
				{
					this.OnOwnerJournNoChanging(value);
					this.SendPropertyChanging();
					this._OwnerJournNo = value;
					this.SendPropertyChanged("OwnerJournNo");
					this.OnOwnerJournNoChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not enforce the 20-character limit in the column type; it stores any
		/// string, including null.
		/// </summary>
		[Column(Storage="_OwnerVouchNo", DbType="nvarchar(20)")]
		public string OwnerVouchNo
		{
			get
			{
				return this._OwnerVouchNo;
			}
			set
			{
				// For strings, != compares content, so assigning an equal string held in a
				// different instance raises no events.
				if ((this._OwnerVouchNo != value))
				{
					this.OnOwnerVouchNoChanging(value);
					this.SendPropertyChanging();
					this._OwnerVouchNo = value;
					this.SendPropertyChanged("OwnerVouchNo");
					this.OnOwnerVouchNoChanged();
				}
			}
		}
		
		[Column(Storage="_VendorJournNo", DbType="Int NOT NULL")]
		public int VendorJournNo
		{
			get
			{
				return this._VendorJournNo;
			}
			set
			{
				if ((this._VendorJournNo != value))
				{
					this.OnVendorJournNoChanging(value);
					this.SendPropertyChanging();
					this._VendorJournNo = value;
					this.SendPropertyChanged("VendorJournNo");
					this.OnVendorJournNoChanged();
				}
			}
		}
		
		[Column(Storage="_VendorVouchNo", DbType="nvarchar(20)")]
		public string VendorVouchNo
		{
			get
			{
				return this._VendorVouchNo;
			}
			set
			{
				if ((this._VendorVouchNo != value))
				{
					this.OnVendorVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VendorVouchNo = value;
					this.SendPropertyChanged("VendorVouchNo");
					this.OnVendorVouchNoChanged();
				}
			}
		}
		
		[Column(Storage="_OwnerHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> OwnerHours
		{
			get
			{
				return this._OwnerHours;
			}
			set
			{
				if ((this._OwnerHours != value))
				{
					this.OnOwnerHoursChanging(value);
					this.SendPropertyChanging();
					this._OwnerHours = value;
					this.SendPropertyChanged("OwnerHours");
					this.OnOwnerHoursChanged();
				}
			}
		}
		
		[Column(Storage="_VendorHours", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> VendorHours
		{
			get
			{
				return this._VendorHours;
			}
			set
			{
				if ((this._VendorHours != value))
				{
					this.OnVendorHoursChanging(value);
					this.SendPropertyChanging();
					this._VendorHours = value;
					this.SendPropertyChanged("VendorHours");
					this.OnVendorHoursChanged();
				}
			}
		}

		/// <summary>
		/// The setters raise this event before the field changes, always with the shared empty-name
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// The setters raise this event after the field has changed, with the exact property name
		/// passed as a string.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Marked virtual so a subclass can change how the events are raised. Every setter routes
		/// through this method and SendPropertyChanged.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// A setter called with no subscribers still stores the value; the null check only
				// skips raising the event.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The propertyName values are string literals in each setter. They must match the property
		/// names exactly, or listeners that filter by name will miss the update.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new arguments object is built on each call, unlike the shared one used for
				// PropertyChanging, because it carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region Extensibility Method Definitions
		/// <summary>
		/// Declarations with no body. When another part of the partial class implements one, every
		/// call to it in the constructor and the setters runs that code; otherwise the calls have
		/// no effect.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the new value with the same type as its property, while each
		/// Changed hook takes no arguments and can read the stored field.
		/// </summary>
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnJobIdChanging(int value);
		partial void OnJobIdChanged();
		partial void OnOwnerCompIdChanging(int value);
		partial void OnOwnerCompIdChanged();
		partial void OnVendorCompIdChanging(int value);
		partial void OnVendorCompIdChanged();
		partial void OnShareAmtChanging(System.Nullable<decimal> value);
		partial void OnShareAmtChanged();
		partial void OnCompMatAmtChanging(System.Nullable<decimal> value);
		partial void OnCompMatAmtChanged();
		partial void OnCompShareChanging(System.Nullable<decimal> value);
		partial void OnCompShareChanged();
		partial void OnCompShareAmtChanging(System.Nullable<decimal> value);
		partial void OnCompShareAmtChanged();
		partial void OnSettledCompAmtChanging(System.Nullable<decimal> value);
		partial void OnSettledCompAmtChanged();
		partial void OnCompCalcAmtChanging(System.Nullable<decimal> value);
		partial void OnCompCalcAmtChanged();
		partial void OnCompMinAmtChanging(System.Nullable<decimal> value);
		partial void OnCompMinAmtChanged();
		partial void OnCompMaxAmtChanging(System.Nullable<decimal> value);
		partial void OnCompMaxAmtChanged();
		partial void OnPostCompAmtChanging(System.Nullable<decimal> value);
		partial void OnPostCompAmtChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnOwnerJournNoChanging(int value);
		partial void OnOwnerJournNoChanged();
		partial void OnOwnerVouchNoChanging(string value);
		partial void OnOwnerVouchNoChanged();
		partial void OnVendorJournNoChanging(int value);
		partial void OnVendorJournNoChanged();
		partial void OnVendorVouchNoChanging(string value);
		partial void OnVendorVouchNoChanged();
		partial void OnOwnerHoursChanging(System.Nullable<decimal> value);
		partial void OnOwnerHoursChanged();
		partial void OnVendorHoursChanging(System.Nullable<decimal> value);
		/// <summary>
		/// The hooks form one Changing and Changed pair per mapped property, in the same order as
		/// the properties above.
		/// </summary>
		partial void OnVendorHoursChanged();
		#endregion
	}
}
