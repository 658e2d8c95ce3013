/*
 * Maps a row of dbo.Reminder: a reminder setup's id, description, active flag, type id and trigger
 * value, RessNavn, and the resource id, name and date of its last update. ReminderSetupId is the
 * only key, and it is not database generated, so inserts must supply it. The setters follow the
 * same rule as the other entities: events fire only when the value really changes, and LINQ to SQL
 * uses them to track edits per column.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A reminder as the reminder setup lists it (dbo.Reminder: the setup row with its type's text and the names of its resources) (ReminderDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Reminder")]
	public partial class Reminder : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every PropertyChanging event; the name is empty because the tracker doesn't
		/// use it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ReminderSetupId;

		private string _Descr;

		private bool _IsActive;

		/// <summary>
		/// Nullable, so a reminder can exist without a type.
		/// </summary>
		private System.Nullable<int> _ReminderTypeId;

		private string _RessNavn;

		/// <summary>
		/// Nullable decimal: the column may hold no trigger at all, and precision comes from the
		/// column, not from this class.
		/// </summary>
		private System.Nullable<decimal> _TriggerValue;

		/// <summary>
		/// Nullable, so a NULL column loads as null instead of failing.
		/// </summary>
		private System.Nullable<DateTime> _UpdateDate;

		private System.Nullable<int> _UpdatedResourceId;

		private string _UpdatedResourceName;

		public Reminder()
		{
		}

		/// <summary>
		/// Key, not database generated; updates and deletes find the row by this value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderSetupId", IsPrimaryKey=true)]
		public int ReminderSetupId
		{
			get
			{
				return this._ReminderSetupId;
			}
			set
			{
				if ((this._ReminderSetupId != value))
				{
					this.SendPropertyChanging();
					this._ReminderSetupId = value;
					this.SendPropertyChanged("ReminderSetupId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr")]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
				}
			}
		}

		/// <summary>
		/// A plain bool; a NULL in this column would make loading the row throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderTypeId")]
		public System.Nullable<int> ReminderTypeId
		{
			get
			{
				return this._ReminderTypeId;
			}
			set
			{
				if ((this._ReminderTypeId != value))
				{
					this.SendPropertyChanging();
					this._ReminderTypeId = value;
					this.SendPropertyChanged("ReminderTypeId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessNavn")]
		public string RessNavn
		{
			get
			{
				return this._RessNavn;
			}
			set
			{
				if ((this._RessNavn != value))
				{
					this.SendPropertyChanging();
					this._RessNavn = value;
					this.SendPropertyChanged("RessNavn");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TriggerValue")]
		public System.Nullable<decimal> TriggerValue
		{
			get
			{
				return this._TriggerValue;
			}
			set
			{
				if ((this._TriggerValue != value))
				{
					this.SendPropertyChanging();
					this._TriggerValue = value;
					this.SendPropertyChanged("TriggerValue");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate")]
		public System.Nullable<DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		/// <summary>
		/// Nullable int, the same as ReminderTypeId: NULL loads as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedResourceId")]
		public System.Nullable<int> UpdatedResourceId
		{
			get
			{
				return this._UpdatedResourceId;
			}
			set
			{
				if ((this._UpdatedResourceId != value))
				{
					this.SendPropertyChanging();
					this._UpdatedResourceId = value;
					this.SendPropertyChanged("UpdatedResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdatedResourceName")]
		public string UpdatedResourceName
		{
			get
			{
				return this._UpdatedResourceName;
			}
			set
			{
				if ((this._UpdatedResourceName != value))
				{
					this.SendPropertyChanging();
					this._UpdatedResourceName = value;
					this.SendPropertyChanged("UpdatedResourceName");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is written so LINQ to SQL can copy the old state first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the write with the property's name.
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
