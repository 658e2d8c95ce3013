/*
 * Describes a row keyed by DimNum, RefType and RefId for LINQ to SQL. It carries a required name,
 * an optional DimDtlId and comment, and a required SelectQueryString. Scalar setters use the same
 * pattern of compare, PropertyChanging, assign, then PropertyChanged. The RefLists property links
 * one RefList and keeps both sides in step by also setting that RefList's DimensionTemp.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class DimensionTemp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;
		
		private int _RefType;
		
		private int _RefId;
		
		private System.Nullable<int> _DimDtlId;

		private string _Comment;
		
		private string _SelectQueryString;
		
		/// <summary>
		/// Holds the associated RefList, if any. Until the getter loads it or the setter assigns
		/// it, it reports no loaded or assigned value.
		/// </summary>
		private EntityRef<RefList> _RefLists;

		public DimensionTemp()
		{
			// Resets the reference to its empty default, so HasLoadedOrAssignedValue starts out
			// false.
			this._RefLists = default(EntityRef<RefList>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(250)")]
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
		/// This string is required and holds up to 1000 characters. Only the mapping marks it NOT
		/// NULL; the setter does not check it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelectQueryString", DbType="nvarchar(1000) NOT NULL", CanBeNull=false)]
		public string SelectQueryString
		{
			get
			{
				return this._SelectQueryString;
			}
			set
			{
				if ((this._SelectQueryString != value))
				{
					this.SendPropertyChanging();
					this._SelectQueryString = value;
					this.SendPropertyChanged("SelectQueryString");
				}
			}
		}
		
		/// <summary>
		/// Pairs this row with the RefList whose RefId equals this DimDtlId and whose DimNum equals
		/// this DimNum. For example, DimDtlId 12 and DimNum 3 match the RefList with RefId 12 and
		/// DimNum 3. IsUnique marks the link as one-to-one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DimensionTemp_RefList", Storage="_RefLists", ThisKey="DimDtlId,DimNum", OtherKey="RefId,DimNum", IsUnique=true, IsForeignKey=false)]
		public RefList RefLists
		{
			get
			{
				// Reading Entity can trigger a deferred load when the object is attached to a
				// DataContext.
				return this._RefLists.Entity;
			}
			set
			{
				RefList previousValue = this._RefLists.Entity;
				// The body runs when a different RefList is given. It also runs on the first
				// assignment before anything was loaded or assigned, so even assigning null at
				// that point marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._RefLists.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// This side is cleared first, and only then is the old RefList told to drop
					// its back-reference, so the old pair is undone before the new one is made.
					if ((previousValue != null))
					{
						this._RefLists.Entity = null;
						previousValue.DimensionTemp = null;
					}
					this._RefLists.Entity = value;
					// The back-reference is set on the new RefList only after this side already
					// holds it, so both objects point at each other once the setter returns.
					if ((value != null))
					{
						value.DimensionTemp = this;
					}
					this.SendPropertyChanged("RefLists");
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
