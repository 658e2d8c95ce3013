/*
 * Maps rows of the dbo.DayTypeColor table for LINQ to SQL: an integer key, three nullable byte
 * colour channels and two required strings. Every setter first compares the new value with the
 * stored one. Only on a real change does it raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property's name. A DataContext or UI binding can track edits through
 * those events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
namespace WorkBook.Server.Services.SchedulingBook.ScheduleTaskMatrix
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DayTypeColor")]
	public class DayTypeColor : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance is sent for every changing notification, so handlers cannot
		/// tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _DayTypeId;
		private System.Nullable<byte> _R;
		private System.Nullable<byte> _G;
		private System.Nullable<byte> _B;
		private string _RGB;
		private string _RGB9;
		public DayTypeColor()
		{
		}
		/// <summary>
		/// DayTypeId is the primary key that LINQ to SQL uses to identify the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayTypeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DayTypeId
		{
			get
			{
				return this._DayTypeId;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not reported as
				// modified.
				if ((this._DayTypeId != value))
				{
					this.SendPropertyChanging();
					this._DayTypeId = value;
					this.SendPropertyChanged("DayTypeId");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R", DbType="TinyInt")]
		public System.Nullable<byte> R
		{
			get
			{
				return this._R;
			}
			set
			{
				// The lifted != on nullable bytes treats null and null as equal, but null and 0 as
				// different, so going from null to 0 does fire events.
				if ((this._R != value))
				{
					this.SendPropertyChanging();
					this._R = value;
					this.SendPropertyChanged("R");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_G", DbType="TinyInt")]
		public System.Nullable<byte> G
		{
			get
			{
				return this._G;
			}
			set
			{
				if ((this._G != value))
				{
					this.SendPropertyChanging();
					this._G = value;
					this.SendPropertyChanged("G");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B", DbType="TinyInt")]
		public System.Nullable<byte> B
		{
			get
			{
				return this._B;
			}
			set
			{
				if ((this._B != value))
				{
					this.SendPropertyChanging();
					this._B = value;
					this.SendPropertyChanged("B");
				}
			}
		}
		/// <summary>
		/// The 11-character limit and the NOT NULL rule are enforced by the database, not by this
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB", DbType="VarChar(11) NOT NULL", CanBeNull=false)]
		public string RGB
		{
			get
			{
				return this._RGB;
			}
			set
			{
				if ((this._RGB != value))
				{
					this.SendPropertyChanging();
					this._RGB = value;
					this.SendPropertyChanged("RGB");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RGB9", DbType="VarChar(9) NOT NULL", CanBeNull=false)]
		public string RGB9
		{
			get
			{
				return this._RGB9;
			}
			set
			{
				if ((this._RGB9 != value))
				{
					this.SendPropertyChanging();
					this._RGB9 = value;
					this.SendPropertyChanged("RGB9");
				}
			}
		}
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This is raised before the field is written, so a tracker can still read the old value.
		/// </summary>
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
