/*
 * Maps rows of dbo.ResAccess for LINQ to SQL change tracking. The primary key is the pair CustId
 * and ResId, and RecId is an identity value filled by the database. Each setter raises
 * PropertyChanging only when the new value differs, then stores the value and raises
 * PropertyChanged with the property name. Because the changing event comes before the store, the
 * tracker can keep the original values before the first edit.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A resource's access to a customer (dbo.ResAccess): columns and keys as the other ResAccess entities of this part (JobBook.JobExpenditure, JobBook.JobPrice, ...).
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResAccess")]
	public partial class ResAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// A single static args object with an empty name is reused for every PropertyChanging
		/// raise on every ResAccess, so handlers get no property name from it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _AccessLevel;

		private int _CustId;

		private bool _Display;

		private int _ResId;

		private int _RecId;

		public ResAccess()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel", DbType="Int NOT NULL")]
		public int AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				if ((this._AccessLevel != value))
				{
					this.SendPropertyChanging();
					this._AccessLevel = value;
					this.SendPropertyChanged("AccessLevel");
				}
			}
		}

		/// <summary>
		/// CustId and ResId together form the key. With CustId 5, the pair (5, 7) and the pair (5,
		/// 8) are two distinct entities, and two rows with (5, 7) resolve to the same tracked
		/// object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		/// <summary>
		/// A Bit NOT NULL column maps to a non-nullable bool, so a new ResAccess starts with
		/// Display false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Display", DbType="Bit NOT NULL")]
		public bool Display
		{
			get
			{
				return this._Display;
			}
			set
			{
				if ((this._Display != value))
				{
					this.SendPropertyChanging();
					this._Display = value;
					this.SendPropertyChanged("Display");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated keeps RecId out of the insert, and the database assigns the identity.
		/// AutoSync.Always reads the column back after each insert and update, so the property
		/// holds the stored value once changes are submitted. RecId is not part of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.Always, IsDbGenerated=true)]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// The null check makes raising safe with no subscribers; with none attached, a setter
			// only stores the field.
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
