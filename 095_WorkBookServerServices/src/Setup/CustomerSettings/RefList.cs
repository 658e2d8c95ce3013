/*
 * Maps reference rows to LINQ to SQL objects whose primary key is RefId, CustId and DimNum
 * together. Each object has a foreign-key link to a DimensionTemp row, matching RefId to DimDtlId
 * and DimNum to DimNum. Once that link is loaded or assigned, the two shared key parts can only
 * change through the DimensionTemp property, because their own setters then throw. Every setter
 * raises the changing and changed events around its write.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[Table(Name="")]
	public class RefList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		public override string ToString()
		{
			return RefName.ToString();
		}
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _RefId;
		
		private string _RefName;
		
		private int _CustId;
		
		private int _DimNum;
		
		private System.Nullable<int> _DimDtlId;
		
		private EntityRef<DimensionTemp> _DimensionTemp;
		
		public RefList()
		{
			this._DimensionTemp = default(EntityRef<DimensionTemp>);
		}
		
		/// <summary>
		/// This is part of both the composite primary key and the foreign key to DimensionTemp.
		/// Changing it after the link is loaded or set throws
		/// ForeignKeyReferenceAlreadyHasValueException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", IsPrimaryKey=true)]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					if (this._DimensionTemp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", CanBeNull=false)]
		public string RefName
		{
			get
			{
				return this._RefName;
			}
			set
			{
				if ((this._RefName != value))
				{
					this.SendPropertyChanging();
					this._RefName = value;
					this.SendPropertyChanged("RefName");
				}
			}
		}
		
		/// <summary>
		/// This key part is not in the link, so it can change without the guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", IsPrimaryKey=true)]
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
		/// Like RefId, this key part is shared with the DimensionTemp link and is guarded the same
		/// way.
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
					if (this._DimensionTemp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_DimDtlId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DimensionTemp_RefList", Storage="_DimensionTemp", ThisKey="RefId,DimNum", OtherKey="DimDtlId,DimNum", IsForeignKey=true)]
		public DimensionTemp DimensionTemp
		{
			get
			{
				return this._DimensionTemp.Entity;
			}
			set
			{
				DimensionTemp previousValue = this._DimensionTemp.Entity;
				// This block also runs when the reference holds nothing loaded or assigned yet, so
				// a first assignment is never skipped.
				if (((previousValue != value) 
							|| (this._DimensionTemp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is detached before the old row's RefLists back-reference
						// is cleared. If that side calls back into this setter, it finds no
						// previous value to detach.
						this._DimensionTemp.Entity = null;
						previousValue.RefLists = null;
					}
					this._DimensionTemp.Entity = value;
					if ((value != null))
					{
						value.RefLists = this;
						// Copies the key from the new row straight into the fields. This skips the
						// RefId and DimNum setters, which would throw now that the link has a
						// value. For example, DimDtlId 7 and DimNum 2 give RefId 7 and DimNum 2.
						this._RefId = value.DimDtlId;
						this._DimNum = value.DimNum;
					}
					else
					{
						// With no row linked, the key parts fall back to RefId null and DimNum 0.
						this._RefId = default(Nullable<int>);
						this._DimNum = default(int);
					}
					this.SendPropertyChanged("DimensionTemp");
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
