/*
 * Maps one row of dbo.TimeRegDayApprove for LINQ to SQL. Each column setter compares the new value
 * with the one it holds. Only on a real change does it raise PropertyChanging, write the field,
 * then raise PropertyChanged, so a change tracker sees the old state before the write. RecordId is
 * both the primary key and the foreign key of a one-to-one link to MissingTimeRegFollowupView, and
 * the association setter keeps both ends and that key in step.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Approval row of an employee's day (dbo.TimeRegDayApprove) of the ConversationFollowupDataClassesDataContext; columns as TimeAndExpense's TimeRegDayApprove maps them, with the MissingTimeRegFollowupView link the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegDayApprove")]
	public partial class TimeRegDayApprove : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One instance shared by all setters; its empty property name tells a listener that
		/// something on the object is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecordId;

		private int _EmpId;

		private System.DateTime _DayDate;

		private System.Nullable<decimal> _StandardTime;

		private System.Nullable<decimal> _EnteredTime;

		private bool _IsCompleted;

		private System.Nullable<System.DateTime> _CompletedDate;

		private System.Nullable<int> _CompletedResourceId;

		private string _Comment;

		private EntityRef<MissingTimeRegFollowupView> _MissingTimeRegFollowupView;

		public TimeRegDayApprove()
		{
			// An empty EntityRef has no entity and reports no loaded or assigned value, so
			// RecordId stays settable until the link is loaded or assigned.
			this._MissingTimeRegFollowupView = default(EntityRef<MissingTimeRegFollowupView>);
		}

		/// <summary>
		/// The database generates the key, and AutoSync.OnInsert copies it back into _RecordId
		/// after the insert is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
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
					// Once the link is loaded or assigned, the key is governed by the associated
					// row, so a direct change throws instead of breaking the match; setting the
					// same value passes because the equality check runs first.
					if (this._MissingTimeRegFollowupView.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// PropertyChanging fires while the old value is still in the field; every
					// setter below keeps this order.
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayDate", DbType="DateTime NOT NULL")]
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

		/// <summary>
		/// Decimal(8,2) holds values up to 999999.99; null means no value is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardTime", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> StandardTime
		{
			get
			{
				return this._StandardTime;
			}
			set
			{
				// Lifted nullable comparison: null against null is no change and raises nothing,
				// while null against 7.5 counts as a change.
				if ((this._StandardTime != value))
				{
					this.SendPropertyChanging();
					this._StandardTime = value;
					this.SendPropertyChanged("StandardTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnteredTime", DbType="Decimal(8,2)")]
		public System.Nullable<decimal> EnteredTime
		{
			get
			{
				return this._EnteredTime;
			}
			set
			{
				if ((this._EnteredTime != value))
				{
					this.SendPropertyChanging();
					this._EnteredTime = value;
					this.SendPropertyChanged("EnteredTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCompleted", DbType="Bit NOT NULL")]
		public bool IsCompleted
		{
			get
			{
				return this._IsCompleted;
			}
			set
			{
				if ((this._IsCompleted != value))
				{
					this.SendPropertyChanging();
					this._IsCompleted = value;
					this.SendPropertyChanged("IsCompleted");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletedDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CompletedDate
		{
			get
			{
				return this._CompletedDate;
			}
			set
			{
				if ((this._CompletedDate != value))
				{
					this.SendPropertyChanging();
					this._CompletedDate = value;
					this.SendPropertyChanged("CompletedDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletedResourceId", DbType="Int")]
		public System.Nullable<int> CompletedResourceId
		{
			get
			{
				return this._CompletedResourceId;
			}
			set
			{
				if ((this._CompletedResourceId != value))
				{
					this.SendPropertyChanging();
					this._CompletedResourceId = value;
					this.SendPropertyChanged("CompletedResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				// Strings compare by value, so an equal string with another reference raises
				// nothing; null and an empty string differ.
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// One-to-one link: this row's RecordId must equal the view row's RecordId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MissingTimeRegFollowupView_TimeRegDayApprove", Storage="_MissingTimeRegFollowupView", ThisKey="RecordId", OtherKey="RecordId", IsForeignKey=true)]
		public MissingTimeRegFollowupView MissingTimeRegFollowupView
		{
			get
			{
				return this._MissingTimeRegFollowupView.Entity;
			}
			set
			{
				MissingTimeRegFollowupView previousValue = this._MissingTimeRegFollowupView.Entity;
				// Also runs when nothing was loaded or assigned yet, so assigning null to an
				// untouched link still marks it as assigned.
				if (((previousValue != value) || (this._MissingTimeRegFollowupView.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// This side is cleared before the old partner is told to drop its
						// back-reference.
						this._MissingTimeRegFollowupView.Entity = null;
						previousValue.TimeRegDayApprove = null;
					}
					this._MissingTimeRegFollowupView.Entity = value;
					if ((value != null))
					{
						// Copies the partner's key straight into the field, bypassing the RecordId
						// setter and its throw; e.g. a view with RecordId 42 makes this row's
						// RecordId 42.
						value.TimeRegDayApprove = this;
						this._RecordId = value.RecordId;
					}
					else
					{
						// Without a partner the key falls back to 0.
						this._RecordId = default(int);
					}
					this.SendPropertyChanged("MissingTimeRegFollowupView");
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

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the shared changing args, a new args object is made per call so it can
				// carry the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

	}
}
