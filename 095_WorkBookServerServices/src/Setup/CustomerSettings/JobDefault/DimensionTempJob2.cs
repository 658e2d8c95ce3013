/*
 * Holds one dimension's job default as a result shape with no table of its own. Its identity is
 * the three columns DimNum, RefId and RefType together. The row carries the dimension name, an
 * optional detail value with its name, and a comment. Setters notify only when the value really
 * changes.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A dimension's job default of a company (the shape the service builds from dbo.Dimension, dbo.DimensionJobDefault and dbo.DimensionDetailNameList; no table of its own, as DimensionTemp); the members and keys the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DimensionTempJob2 : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared changing argument with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _Comment;

		private System.Nullable<int> _DimDtlId;

		private string _DimDtlName;

		private string _DimName;

		private int _DimNum;

		private int _RefId;

		private int _RefType;

		public DimensionTempJob2()
		{
		}

		/// <summary>
		/// An optional free-text comment; equal strings raise no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}

		/// <summary>
		/// Nullable, so a row can exist for a dimension with no detail value set; code reading it
		/// must handle null, and null to null raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId")]
		public System.Nullable<int> DimDtlId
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
		/// May be null like DimDtlId; it is a separate column, so nothing here keeps the two
		/// consistent.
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
		/// The only string in this shape marked non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}

		/// <summary>
		/// One of three key columns: DimNum, RefId and RefType together identify a row, so
		/// dimension 3 for RefId 10 under two RefType values makes two distinct objects.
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
		/// The second key part; changing it on a tracked object is rejected when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", IsPrimaryKey=true)]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}

		/// <summary>
		/// The third key part, so rows that match in DimNum and RefId but differ here are still
		/// separate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", IsPrimaryKey=true)]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the write so the original value can still be read.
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
