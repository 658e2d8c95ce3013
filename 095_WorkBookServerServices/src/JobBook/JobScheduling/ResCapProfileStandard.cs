/*
 * Maps one row of dbo.ResCapProfileStandard for LINQ to SQL: a ResTypeId key plus a nullable start
 * and end DateTime for each of the seven weekdays. Every property stores into the field named in
 * its ColumnAttribute. Only on an actual change does it raise PropertyChanging before the write
 * and PropertyChanged after it, which lets a tracking DataContext record the edit. The fourteen
 * day fields are set one at a time, so changing a single day's window takes two assignments and
 * raises two pairs of notifications.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.JobBook.JobScheduling
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResCapProfileStandard")]
	public class ResCapProfileStandard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named args instance is shared across all instances for PropertyChanging.
		/// Listeners see that the row is changing but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the key value, 0 until assigned. All fourteen office-hour fields start as null, so
		/// a fresh profile has no hours on any day.
		/// </summary>
		private int _ResTypeId;
		
		private System.Nullable<System.DateTime> _OfficeHrsMonStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsMonEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsTueStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsTueEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsWedStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsWedEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsThuStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsThuEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsFriStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsFriEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsSatStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsSatEnd;
		
		private System.Nullable<System.DateTime> _OfficeHrsSunStart;
		
		private System.Nullable<System.DateTime> _OfficeHrsSunEnd;
		
		/// <summary>
		/// No field is initialised here, so callers must set ResTypeId before the row can be told
		/// apart from others that also default to 0.
		/// </summary>
		public ResCapProfileStandard()
		{
		}
		
		/// <summary>
		/// ResTypeId is the only primary key column, so LINQ to SQL locates and tracks a profile
		/// row by ResTypeId alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResTypeId
		{
			get
			{
				return this._ResTypeId;
			}
			set
			{
				// Calls SendPropertyChanging without "this.", which reaches the same virtual
				// methods as the other setters. An override in a subclass therefore applies here
				// as well.
				if ((this._ResTypeId != value))
				{
					SendPropertyChanging();
					this._ResTypeId = value;
					SendPropertyChanged("ResTypeId");
				}
			}
		}
		
		/// <summary>
		/// Mapped to SQL DateTime, which cannot store dates before 1753. A value such as
		/// DateTime.MinValue assigned here is accepted by the setter but fails when submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsMonStart
		{
			get
			{
				return this._OfficeHrsMonStart;
			}
			set
			{
				// The lifted nullable comparison means clearing an already-null hour raises
				// nothing. Replacing 09:00 with 09:30 on the same date, or null with any value,
				// raises both events.
				if ((this._OfficeHrsMonStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonStart = value;
					this.SendPropertyChanged("OfficeHrsMonStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsMonEnd
		{
			get
			{
				return this._OfficeHrsMonEnd;
			}
			set
			{
				if ((this._OfficeHrsMonEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonEnd = value;
					this.SendPropertyChanged("OfficeHrsMonEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsTueStart
		{
			get
			{
				return this._OfficeHrsTueStart;
			}
			set
			{
				if ((this._OfficeHrsTueStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueStart = value;
					this.SendPropertyChanged("OfficeHrsTueStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsTueEnd
		{
			get
			{
				return this._OfficeHrsTueEnd;
			}
			set
			{
				if ((this._OfficeHrsTueEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueEnd = value;
					this.SendPropertyChanged("OfficeHrsTueEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsWedStart
		{
			get
			{
				return this._OfficeHrsWedStart;
			}
			set
			{
				if ((this._OfficeHrsWedStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedStart = value;
					this.SendPropertyChanged("OfficeHrsWedStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsWedEnd
		{
			get
			{
				return this._OfficeHrsWedEnd;
			}
			set
			{
				if ((this._OfficeHrsWedEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedEnd = value;
					this.SendPropertyChanged("OfficeHrsWedEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsThuStart
		{
			get
			{
				return this._OfficeHrsThuStart;
			}
			set
			{
				if ((this._OfficeHrsThuStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuStart = value;
					this.SendPropertyChanged("OfficeHrsThuStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsThuEnd
		{
			get
			{
				return this._OfficeHrsThuEnd;
			}
			set
			{
				// As on every day, the start and end fields are independent. Setting only one of
				// them changes just that column and leaves the other as it was.
				if ((this._OfficeHrsThuEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuEnd = value;
					this.SendPropertyChanged("OfficeHrsThuEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsFriStart
		{
			get
			{
				return this._OfficeHrsFriStart;
			}
			set
			{
				if ((this._OfficeHrsFriStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriStart = value;
					this.SendPropertyChanged("OfficeHrsFriStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsFriEnd
		{
			get
			{
				return this._OfficeHrsFriEnd;
			}
			set
			{
				if ((this._OfficeHrsFriEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriEnd = value;
					this.SendPropertyChanged("OfficeHrsFriEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSatStart
		{
			get
			{
				return this._OfficeHrsSatStart;
			}
			set
			{
				if ((this._OfficeHrsSatStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatStart = value;
					this.SendPropertyChanged("OfficeHrsSatStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSatEnd
		{
			get
			{
				return this._OfficeHrsSatEnd;
			}
			set
			{
				if ((this._OfficeHrsSatEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatEnd = value;
					this.SendPropertyChanged("OfficeHrsSatEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunStart", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSunStart
		{
			get
			{
				return this._OfficeHrsSunStart;
			}
			set
			{
				if ((this._OfficeHrsSunStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunStart = value;
					this.SendPropertyChanged("OfficeHrsSunStart");
				}
			}
		}
		
		/// <summary>
		/// Nothing ties an end to its start. An end earlier than its start, or a start paired with
		/// a null end, is stored and sent to the database exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> OfficeHrsSunEnd
		{
			get
			{
				return this._OfficeHrsSunEnd;
			}
			set
			{
				if ((this._OfficeHrsSunEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunEnd = value;
					this.SendPropertyChanged("OfficeHrsSunEnd");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Invoked before each field write so a listener can capture the row's prior values. With
		/// no subscriber the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Invoked after each field write with the property name, so a listener can react to the
		/// specific column. A fresh PropertyChangedEventArgs is created on each call.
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
