/*
 * Maps a row of a view, one employee's day with norm hours, registered hours and ProgressProcent,
 * to a change-tracked LINQ to SQL entity keyed on RecId alone. Every column setter raises
 * PropertyChanging before and PropertyChanged after storing a changed value. The entity links
 * one-to-one to a TimeRegDayApprove row through RecordId. This side holds no foreign key, so the
 * link setter only updates the partner's MissingTimeRegFollowupView and copies no key.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Day of an employee with missing time registrations (view dbo.MissingTimeRegFollowupView) of the ConversationFollowupDataClassesDataContext; members, key and the TimeRegDayApprove link as the client proxy in 083 shows them.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MissingTimeRegFollowupView")]
	public partial class MissingTimeRegFollowupView : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.DateTime _DayDate;

		private int _EmpId;

		private string _EmpName;

		private decimal _HrsNorm;

		private decimal _ProgressProcent;

		private int _RecId;

		private int _RecordId;

		private decimal _RegHrs;

		private EntityRef<TimeRegDayApprove> _TimeRegDayApprove;

		public MissingTimeRegFollowupView()
		{
			this._TimeRegDayApprove = default(EntityRef<TimeRegDayApprove>);
		}

		/// <summary>
		/// UpdateCheck.Always puts DayDate's original value into the WHERE clause of an update or
		/// delete. A row whose date changed in the database in the meantime then raises a
		/// ChangeConflictException on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Always)]
		public System.DateTime DayDate
		{
			get
			{
				return this._DayDate;
			}
			set
			{
				if ((this._DayDate != value))
				{
					this.SendPropertyChanging();
					this._DayDate = value;
					this.SendPropertyChanged("DayDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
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
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) holds two decimal places, so a norm such as 7.50 hours round-trips
		/// exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNorm", DbType="Decimal(18,2) NOT NULL")]
		public decimal HrsNorm
		{
			get
			{
				return this._HrsNorm;
			}
			set
			{
				if ((this._HrsNorm != value))
				{
					this.SendPropertyChanging();
					this._HrsNorm = value;
					this.SendPropertyChanged("HrsNorm");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProgressProcent", DbType="Decimal(18,2) NOT NULL")]
		public decimal ProgressProcent
		{
			get
			{
				return this._ProgressProcent;
			}
			set
			{
				if ((this._ProgressProcent != value))
				{
					this.SendPropertyChanging();
					this._ProgressProcent = value;
					this.SendPropertyChanged("ProgressProcent");
				}
			}
		}

		/// <summary>
		/// RecId alone is the identity the DataContext tracks, so two rows with the same RecId in
		/// one context resolve to one object.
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// RecordId is not part of the key, but the TimeRegDayApprove association joins on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL")]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Decimal(18,2) NOT NULL")]
		public decimal RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this.SendPropertyChanging();
					this._RegHrs = value;
					this.SendPropertyChanged("RegHrs");
				}
			}
		}

		/// <summary>
		/// IsForeignKey=false with IsUnique=true means the TimeRegDayApprove row carries the key,
		/// with at most one such row per view row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MissingTimeRegFollowupView_TimeRegDayApprove", Storage="_TimeRegDayApprove", ThisKey="RecordId", OtherKey="RecordId", IsUnique=true, IsForeignKey=false)]
		public TimeRegDayApprove TimeRegDayApprove
		{
			get
			{
				return this._TimeRegDayApprove.Entity;
			}
			set
			{
				TimeRegDayApprove previousValue = this._TimeRegDayApprove.Entity;
				// The second test lets a first assignment through even when it equals the current
				// Entity, so assigning null still marks the reference as assigned.
				if (((previousValue != value) || (this._TimeRegDayApprove.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeRegDayApprove.Entity = null;
						// This side is detached before the old partner's back reference is
						// cleared, so a call back into this setter finds no previous value.
						previousValue.MissingTimeRegFollowupView = null;
					}
					this._TimeRegDayApprove.Entity = value;
					if ((value != null))
					{
						// No key is copied here, so RecordId keeps its value whichever partner is
						// assigned.
						value.MissingTimeRegFollowupView = this;
					}
					this.SendPropertyChanged("TimeRegDayApprove");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is skipped, and the shared empty-name args mean
			// nothing is allocated either way.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Unlike PropertyChanging, each call builds new args that carry the changed property's
			// name.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
