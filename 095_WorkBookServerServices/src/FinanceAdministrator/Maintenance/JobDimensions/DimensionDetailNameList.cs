/*
 * Maps one row of the dbo.DimensionDetailNameList table to a LINQ to SQL entity whose key is the
 * pair DimNum and DimDtlId. Each property setter first compares the new value with its backing
 * field. Only when they differ does it raise PropertyChanging, store the value and then raise
 * PropertyChanged with the property name, so change tracking sees the old state first. ToString
 * joins the detail id and name for display.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameList")]
	public class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// handlers learn that the entity is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _DimNum;

		private int _DimDtlId;

		private string _DimDtlName;

		private System.Nullable<int> _CompId;

		private int _IsActive;

		private System.Nullable<int> _ResponsibleResourceId;
		
		public DimensionDetailNameList()
		{
		}
		
		/// <summary>
		/// DimNum together with DimDtlId forms the composite primary key, so two rows may share a
		/// DimNum as long as their DimDtlId values differ.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(269)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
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
		/// Stored as a NOT NULL int rather than a bit, so the type allows any integer and nothing
		/// in this class limits it to 0 or 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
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

		/// <summary>
		/// Concatenates the id and name: DimDtlId 12 and DimDtlName "Sales" give "12 - Sales", and
		/// a null name yields "12 - " because string concatenation treats null as empty.
		/// </summary>
		public override string ToString()
		{
			return DimDtlId + " - " + DimDtlName;
		}
	}
}
#pragma warning restore 1591
