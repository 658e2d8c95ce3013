/*
 * Holds one check-list line in a flat shape: a check number, description, comment, done flag,
 * RessInitials text, done date and a period id. Its columns carry only Storage mappings, with no
 * DbType and no EntityRef links to FinPeriod or any other class. Every setter, FinancePeriodId
 * included, can therefore change freely through the usual guarded sequence: Changing hook,
 * PropertyChanging, store, PropertyChanged, Changed hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class FinancePeriodCheckList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name instance is shared for PropertyChanging, so listeners are not told
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CheckNumber;
		
		private string _Description;
		
		private string _Comment;
		
		private bool _IsDone;
		
		private string _RessInitials;
		
		private System.Nullable<System.DateTime> _DoneDate;
		
		private int _FinancePeriodId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnCheckNumberChanging(int value);
		partial void OnCheckNumberChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnCommentChanging(string value);
		partial void OnCommentChanged();
		partial void OnIsDoneChanging(bool value);
		partial void OnIsDoneChanged();
		partial void OnRessInitialsChanging(string value);
		partial void OnRessInitialsChanged();
		partial void OnDoneDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDoneDateChanged();
		partial void OnFinancePeriodIdChanging(int value);
		partial void OnFinancePeriodIdChanged();
		#endregion

		/// <summary>
		/// There are no references to reset, so the constructor only calls the OnCreated hook.
		/// </summary>
		public FinancePeriodCheckList()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CheckNumber is the only primary-key member, so a tracking DataContext identifies these
		/// objects by CheckNumber alone, without FinancePeriodId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckNumber", IsPrimaryKey=true)]
		public int CheckNumber
		{
			get
			{
				return this._CheckNumber;
			}
			set
			{
				if ((this._CheckNumber != value))
				{
					this.OnCheckNumberChanging(value);
					this.SendPropertyChanging();
					this._CheckNumber = value;
					this.SendPropertyChanged("CheckNumber");
					this.OnCheckNumberChanged();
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
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDone")]
		public bool IsDone
		{
			get
			{
				return this._IsDone;
			}
			set
			{
				// Assigning the current value skips both hooks and both events. The same guard
				// applies to every setter here.
				if ((this._IsDone != value))
				{
					this.OnIsDoneChanging(value);
					this.SendPropertyChanging();
					this._IsDone = value;
					this.SendPropertyChanged("IsDone");
					this.OnIsDoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessInitials")]
		public string RessInitials
		{
			get
			{
				return this._RessInitials;
			}
			set
			{
				if ((this._RessInitials != value))
				{
					this.OnRessInitialsChanging(value);
					this.SendPropertyChanging();
					this._RessInitials = value;
					this.SendPropertyChanged("RessInitials");
					this.OnRessInitialsChanged();
				}
			}
		}
		
		/// <summary>
		/// DoneDate is nullable, and two nulls compare equal, so setting null again raises nothing.
		/// IsDone and DoneDate are separate fields, and no setter keeps them in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoneDate")]
		public System.Nullable<System.DateTime> DoneDate
		{
			get
			{
				return this._DoneDate;
			}
			set
			{
				if ((this._DoneDate != value))
				{
					this.OnDoneDateChanging(value);
					this.SendPropertyChanging();
					this._DoneDate = value;
					this.SendPropertyChanged("DoneDate");
					this.OnDoneDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike FinPeriodCheckList.FinPeriodId, this setter has no reference guard and never
		/// throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinancePeriodId")]
		public int FinancePeriodId
		{
			get
			{
				return this._FinancePeriodId;
			}
			set
			{
				if ((this._FinancePeriodId != value))
				{
					this.OnFinancePeriodIdChanging(value);
					this.SendPropertyChanging();
					this._FinancePeriodId = value;
					this.SendPropertyChanged("FinancePeriodId");
					this.OnFinancePeriodIdChanged();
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
		/// Allocates new arguments naming the property each time, and does nothing when no handler
		/// is attached.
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
