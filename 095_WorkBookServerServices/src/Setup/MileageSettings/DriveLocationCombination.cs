/*
 * Maps one row of dbo.DriveLocationCombinations to an object LINQ to SQL can load and track, and
 * adds kilometre and mile views of its distance. Each setter that has a backing field runs the
 * same steps: a partial Changing hook, PropertyChanging, the store, PropertyChanged with the
 * property's name, then a partial Changed hook. The domain service lists these rows and copies
 * edited ones into the matching DriveLocationsRef row.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DriveLocationCombinations")]
	public partial class DriveLocationCombination : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Each Column names these fields as its Storage, so LINQ to SQL fills them directly when
		/// it loads a row, and no hooks or events fire on load.
		/// </summary>
		private int _RecId;
		
		private string _LocADescription;
		
		private string _LocBDescription;
		
		private System.Nullable<float> _Distance;
		
		private bool _AllowEditDistance;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnLocADescriptionChanging(string value);
    partial void OnLocADescriptionChanged();
    partial void OnLocBDescriptionChanging(string value);
    partial void OnLocBDescriptionChanged();
    partial void OnDistanceChanging(System.Nullable<float> value);
    partial void OnDistanceChanged();
    partial void OnAllowEditDistanceChanging(bool value);
    partial void OnAllowEditDistanceChanged();
    #endregion
		
		public DriveLocationCombination()
		{
			OnCreated();
		}
		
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
					this.OnRecIdChanging(value);
					// PropertyChanging fires before the field is overwritten, so a tracking
					// DataContext can still record the original value.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocADescription", DbType="NVarChar(255)")]
		public string LocADescription
		{
			get
			{
				return this._LocADescription;
			}
			set
			{
				if ((this._LocADescription != value))
				{
					this.OnLocADescriptionChanging(value);
					this.SendPropertyChanging();
					this._LocADescription = value;
					this.SendPropertyChanged("LocADescription");
					this.OnLocADescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocBDescription", DbType="NVarChar(255)")]
		public string LocBDescription
		{
			get
			{
				return this._LocBDescription;
			}
			set
			{
				if ((this._LocBDescription != value))
				{
					this.OnLocBDescriptionChanging(value);
					this.SendPropertyChanging();
					this._LocBDescription = value;
					this.SendPropertyChanged("LocBDescription");
					this.OnLocBDescriptionChanged();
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
				// Comparing nullables treats null against null as equal, so nothing fires. Null
				// against 12.5 counts as a change.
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
		
		// The view's pair of locations and travel time (the columns 008's DriveLocationCombinationsVisualization reads), and
		// the distance in kilometres and miles as the client's setup grid shows them.
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int LocAId { get; set; }

		/// <summary>
		/// LocAId, LocBId and Duration are auto-properties with no Storage field, so LINQ to SQL
		/// sets them through the property and they raise no change events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int LocBId { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="BigInt")]
		public System.Nullable<long> Duration { get; set; }

		/// <summary>
		/// DistanceKM is another name for Distance. Writing it goes through Distance's setter,
		/// events included, so the one stored distance is in kilometres.
		/// </summary>
		public System.Nullable<float> DistanceKM
		{
			get { return this.Distance; }
			set { this.Distance = value; }
		}

		public System.Nullable<float> DistanceMiles
		{
			// Divides the kilometres by 1.609344 in double and narrows the result to float, so
			// 16.09344 km reads as 10 miles. A null Distance gives null through lifted arithmetic.
			get { return (float?)(this.Distance / (double?)1.609344); }
			// The miles that a saved row brings back follow from its kilometres, which are what is stored.
			set { }
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every PropertyChanging notice shares one static args object with an empty name.
				// Listeners learn that the entity is about to change, but not which property.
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
