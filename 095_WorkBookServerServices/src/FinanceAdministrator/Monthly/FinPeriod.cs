/*
 * Maps one row of the dbo.FinPeriod table to an object a LINQ to SQL DataContext can track, with
 * one property per column and a one-to-one link to the FinPeriodCheckList row that shares its
 * FinPeriodId. Every column setter follows the same sequence: skip if the value is unchanged, call
 * the partial Changing hook, raise PropertyChanging, store the field, raise PropertyChanged with
 * the property name, then call the partial Changed hook. The FinPeriodCheckLists setter and
 * FinPeriodCheckList.FinPeriod call each other to keep both ends of the link consistent. Each of
 * them stops the recursion by comparing against the entity it already holds.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using WorkBook.Server.Services.FinanceAdministrator;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinPeriod")]
	public partial class FinPeriod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single instance with an empty property name is passed with every PropertyChanging
		/// event from any FinPeriod. Listeners therefore learn that the object is about to change,
		/// but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FinPeriodId;
		
		private int _CompId;
		
		private int _FinYearId;
		
		private int _FinPeriodNo;
		
		private System.DateTime _StartDate;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private bool _AllowFinPosting;
		
		private bool _AllowJobPosting;
		
		private bool _AllowTimeReg;
		
		private bool _AllowMatReg;
		
		private bool _AllowVouchReg;
		
		private bool _AllowReguReg;
		
		private bool _AllowSalesInvoices;

		/// <summary>
		/// Holds the one-to-one FinPeriodCheckList. Until something loads or assigns it,
		/// HasLoadedOrAssignedValue is false, and the FinPeriodCheckLists setter treats that as a
		/// reason to run even when the value looks unchanged.
		/// </summary>
		private EntityRef<FinPeriodCheckList> _FinPeriodCheckLists;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks that another part of this partial class may implement. C# removes calls to a
		/// partial method that has no body, so unused hooks cost the setters nothing. Each Changing
		/// hook sees the new value before the field is overwritten.
		/// </summary>
		partial void OnCreated();
		partial void OnFinPeriodIdChanging(int value);
		partial void OnFinPeriodIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnFinYearIdChanging(int value);
		partial void OnFinYearIdChanged();
		partial void OnFinPeriodNoChanging(int value);
		partial void OnFinPeriodNoChanged();
		partial void OnStartDateChanging(System.DateTime value);
		partial void OnStartDateChanged();
		partial void OnEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEndDateChanged();
		partial void OnAllowFinPostingChanging(bool value);
		partial void OnAllowFinPostingChanged();
		partial void OnAllowJobPostingChanging(bool value);
		partial void OnAllowJobPostingChanged();
		partial void OnAllowTimeRegChanging(bool value);
		partial void OnAllowTimeRegChanged();
		partial void OnAllowMatRegChanging(bool value);
		partial void OnAllowMatRegChanged();
		partial void OnAllowVouchRegChanging(bool value);
		partial void OnAllowVouchRegChanged();
		partial void OnAllowReguRegChanging(bool value);
		partial void OnAllowReguRegChanged();
		partial void OnAllowSalesInvoicesChanging(bool value);
		partial void OnAllowSalesInvoicesChanged();
		#endregion
		
		public FinPeriod()
		{
			// An empty EntityRef holds no entity and reports no loaded or assigned value. The
			// checklist arrives later, from a DataContext load or an assignment to
			// FinPeriodCheckLists.
			this._FinPeriodCheckLists = default(EntityRef<FinPeriodCheckList>);
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns this identity key on insert, and AutoSync.OnInsert copies it back
		/// into _FinPeriodId. A new FinPeriod therefore reads 0 here, unless it is set by hand,
		/// until it has been submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinPeriodId
		{
			get
			{
				return this._FinPeriodId;
			}
			set
			{
				// Because of the inequality test, assigning the current value raises no events and
				// calls no hooks.
				if ((this._FinPeriodId != value))
				{
					this.OnFinPeriodIdChanging(value);
					this.SendPropertyChanging();
					this._FinPeriodId = value;
					this.SendPropertyChanged("FinPeriodId");
					this.OnFinPeriodIdChanged();
				}
			}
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", DbType="Int NOT NULL")]
		public int FinYearId
		{
			get
			{
				return this._FinYearId;
			}
			set
			{
				if ((this._FinYearId != value))
				{
					this.OnFinYearIdChanging(value);
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
					this.OnFinYearIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinPeriodNo", DbType="Int NOT NULL")]
		public int FinPeriodNo
		{
			get
			{
				return this._FinPeriodNo;
			}
			set
			{
				if ((this._FinPeriodNo != value))
				{
					this.OnFinPeriodNoChanging(value);
					this.SendPropertyChanging();
					this._FinPeriodNo = value;
					this.SendPropertyChanged("FinPeriodNo");
					this.OnFinPeriodNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		/// <summary>
		/// EndDate is the only nullable column. The lifted != treats two nulls as equal, so setting
		/// null over null does nothing, while changing from null to a date or back raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Each of the seven Allow flags maps to a NOT NULL bit column and uses the same guarded
		/// setter. None of them checks the other flags or the dates.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowVouchReg", DbType="Bit NOT NULL")]
		public bool AllowVouchReg
		{
			get
			{
				return this._AllowVouchReg;
			}
			set
			{
				if ((this._AllowVouchReg != value))
				{
					this.OnAllowVouchRegChanging(value);
					this.SendPropertyChanging();
					this._AllowVouchReg = value;
					this.SendPropertyChanged("AllowVouchReg");
					this.OnAllowVouchRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowReguReg", DbType="Bit NOT NULL")]
		public bool AllowReguReg
		{
			get
			{
				return this._AllowReguReg;
			}
			set
			{
				if ((this._AllowReguReg != value))
				{
					this.OnAllowReguRegChanging(value);
					this.SendPropertyChanging();
					this._AllowReguReg = value;
					this.SendPropertyChanged("AllowReguReg");
					this.OnAllowReguRegChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowSalesInvoices", DbType="Bit NOT NULL")]
		public bool AllowSalesInvoices
		{
			get
			{
				return this._AllowSalesInvoices;
			}
			set
			{
				if ((this._AllowSalesInvoices != value))
				{
					this.OnAllowSalesInvoicesChanging(value);
					this.SendPropertyChanging();
					this._AllowSalesInvoices = value;
					this.SendPropertyChanged("AllowSalesInvoices");
					this.OnAllowSalesInvoicesChanged();
				}
			}
		}
		
		/// <summary>
		/// IsUnique with IsForeignKey false makes this the parent end of a one-to-one link. The key
		/// lives in FinPeriodCheckList.FinPeriodId, and FinPeriodCheckList.FinPeriod is the other
		/// end.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinPeriod_FinPeriodCheckList", Storage="_FinPeriodCheckLists", ThisKey="FinPeriodId", OtherKey="FinPeriodId", IsUnique=true, IsForeignKey=false)]
		public FinPeriodCheckList FinPeriodCheckLists
		{
			get
			{
				return this._FinPeriodCheckLists.Entity;
			}
			set
			{
				FinPeriodCheckList previousValue = this._FinPeriodCheckLists.Entity;
				// The second condition lets the very first assignment run even when it repeats the
				// current value, for example null over an unloaded reference. That run marks the
				// reference as assigned and raises the events.
				if (((previousValue != value) 
							|| (this._FinPeriodCheckLists.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The reference is cleared before the old checklist is released. The old
					// checklist's FinPeriod setter then sets FinPeriodCheckLists to null here,
					// finds null already stored in an assigned reference, and stops instead of
					// recursing.
					if ((previousValue != null))
					{
						this._FinPeriodCheckLists.Entity = null;
						previousValue.FinPeriod = null;
					}
					// The new checklist must be stored before value.FinPeriod = this is called.
					// That setter calls back with FinPeriodCheckLists = this, and because the
					// reference already equals value, the callback does nothing. The same call
					// copies this FinPeriodId into the checklist's key.
					this._FinPeriodCheckLists.Entity = value;
					if ((value != null))
					{
						value.FinPeriod = this;
					}
					this.SendPropertyChanged("FinPeriodCheckLists");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new arguments naming the property on each call, and does nothing when no
		/// handler is attached.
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
#pragma warning restore 1591
