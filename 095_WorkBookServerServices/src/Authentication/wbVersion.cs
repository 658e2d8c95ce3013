/*
 * Maps one row of dbo.wbVersion, keyed by BuildNo, which the caller supplies because it is not
 * generated by the database. UpdateStatus is required, while UpdateDate and BuildPatch may be
 * null. Each setter raises the changing and changed events only when the new value differs from
 * the stored one.
 */
namespace WorkBook.Server.Services.Authentication
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A row of dbo.wbVersion: a database build (BuildNo) with its patch level and update state.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbVersion")]
	public partial class wbVersion : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every changing event of every
		/// row.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _BuildNo;

		private bool _UpdateStatus;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _BuildPatch;

		public wbVersion()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateStatus", DbType="Bit NOT NULL")]
		public bool UpdateStatus
		{
			get
			{
				return this._UpdateStatus;
			}
			set
			{
				if ((this._UpdateStatus != value))
				{
					this.SendPropertyChanging();
					this._UpdateStatus = value;
					this.SendPropertyChanged("UpdateStatus");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				// This is a lifted comparison: null to null is no change, but null to a date, or a
				// date to null, raises both events.
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildPatch", DbType="Int")]
		public System.Nullable<int> BuildPatch
		{
			get
			{
				return this._BuildPatch;
			}
			set
			{
				// The same lifted rule applies here, so setting BuildPatch from null to 0 counts
				// as a change even though 0 is the int default.
				if ((this._BuildPatch != value))
				{
					this.SendPropertyChanging();
					this._BuildPatch = value;
					this.SendPropertyChanged("BuildPatch");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event with no property name. It fires before the field is written, so a
		/// listener can still read the old value; it is skipped when nobody has subscribed.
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
