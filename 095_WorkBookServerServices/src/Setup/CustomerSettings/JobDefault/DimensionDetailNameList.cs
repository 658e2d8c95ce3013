/*
 * Maps dbo.DimensionDetailNameList to a LINQ to SQL entity whose identity is the pair of DimDtlId
 * and DimNum. IsActive is stored as an int, and several columns may be null. Setters notify only
 * on a real change, raising PropertyChanging before the write and PropertyChanged after it.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A dimension value with its name (dbo.DimensionDetailNameList) (JobDefaultSettingDataClassesDataContext); the members and keys the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameList")]
	public partial class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared changing argument with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable company id; null to null counts as no change.
		/// </summary>
		private System.Nullable<int> _CompId;

		private int _DimDtlId;

		private string _DimDtlName;

		private int _DimNum;

		private int _IsActive;

		private System.Nullable<int> _ResponsibleResourceId;

		public DimensionDetailNameList()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}

		/// <summary>
		/// Half of a two-part key: LINQ to SQL identifies an object by DimDtlId and DimNum
		/// together, so (5, 1) and (5, 2) are two distinct objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", IsPrimaryKey=true)]
		public int DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
				}
			}
		}

		/// <summary>
		/// Without CanBeNull=false the name may be null, so display code must allow for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName")]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this.SendPropertyChanging();
					this._DimDtlName = value;
					this.SendPropertyChanged("DimDtlName");
				}
			}
		}

		/// <summary>
		/// The other half of the key; changing either part on a tracked object is rejected when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}

		/// <summary>
		/// An int, not a bool, so callers compare numbers rather than test a flag, and any value,
		/// not just 0 and 1, round-trips unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
		public int IsActive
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

		/// <summary>
		/// Nullable resource id; it raises events when it changes between null and a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
				}
			}
		}

		/// <summary>
		/// Together with PropertyChanged, lets the context and bindings follow edits.
		/// </summary>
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
