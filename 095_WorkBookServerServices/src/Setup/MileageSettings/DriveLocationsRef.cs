/*
 * Maps one row of dbo.DriveLocationsRef so LINQ to SQL can load, track and write it. The row holds
 * an ordered pair of drive locations with its distance, edit flag and travel time. The key is LocA
 * and LocB together, and RecId is a database-generated identity outside that key. Each setter
 * ignores an unchanged value; otherwise it raises PropertyChanging before the store and
 * PropertyChanged after, and that is how a DataContext notices edits.
 * UpdateDriveLocationCombination loads one of these rows by RecId, overwrites three of its columns
 * and submits.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.MileageSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DriveLocationsRef")]
	public partial class DriveLocationsRef : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _LocA;
		
		private int _LocB;
		
		private System.Nullable<float> _Distance;
		
		private bool _AllowEditDistance;
		
		private int _RecId;
		
		private System.Nullable<long> _Duration;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnLocAChanging(int value);
    partial void OnLocAChanged();
    partial void OnLocBChanging(int value);
    partial void OnLocBChanged();
    partial void OnDistanceChanging(System.Nullable<float> value);
    partial void OnDistanceChanged();
    partial void OnAllowEditDistanceChanging(bool value);
    partial void OnAllowEditDistanceChanged();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    #endregion
		
		public DriveLocationsRef()
		{
			OnCreated();
		}
		
		/// <summary>
		/// LocA and LocB both carry IsPrimaryKey and so form a composite key, which makes the pair
		/// (3, 7) a different row from (7, 3).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocA", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LocA
		{
			get
			{
				return this._LocA;
			}
			set
			{
				if ((this._LocA != value))
				{
					this.OnLocAChanging(value);
					this.SendPropertyChanging();
					this._LocA = value;
					this.SendPropertyChanged("LocA");
					this.OnLocAChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocB", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LocB
		{
			get
			{
				return this._LocB;
			}
			set
			{
				if ((this._LocB != value))
				{
					this.OnLocBChanging(value);
					this.SendPropertyChanging();
					this._LocB = value;
					this.SendPropertyChanged("LocB");
					this.OnLocBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance", DbType="Real")]
		public System.Nullable<float> Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				if ((this._Distance != value))
				{
					this.OnDistanceChanging(value);
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
					this.OnDistanceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditDistance", DbType="Bit NOT NULL")]
		public bool AllowEditDistance
		{
			get
			{
				return this._AllowEditDistance;
			}
			set
			{
				if ((this._AllowEditDistance != value))
				{
					this.OnAllowEditDistanceChanging(value);
					this.SendPropertyChanging();
					this._AllowEditDistance = value;
					this.SendPropertyChanged("AllowEditDistance");
					this.OnAllowEditDistanceChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated leaves the value to the database on insert. AutoSync.Always makes LINQ to
		/// SQL read it back after each insert and update, so the object keeps the stored RecId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		// The travel time in seconds (the column 008's MileageDirveLocationReference reads).
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="BigInt")]
		public System.Nullable<long> Duration
		{
			get
			{
				return this._Duration;
			}
			// Duration raises the same change events as the other columns, so edits to it are
			// tracked, but it calls no partial hooks.
			set
			{
				if ((this._Duration != value))
				{
					this.SendPropertyChanging();
					this._Duration = value;
					this.SendPropertyChanged("Duration");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// One shared, empty-named args object serves every PropertyChanging notice, so
				// listeners are told that a change is coming but not which property.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	#pragma warning restore 1591
}
