#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinDimSetup")]
	public class FinDimSetup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecID;
		
		private int _CompID;
		
		private int _DimNum;
		
		private string _DimName;
		
		private bool _IsActive;
		
		private EntityRef<FinAccountDim> _FinAccountDims;

		public override string ToString()
		{
			return DimName;
		}
		
		public FinDimSetup()
		{
			this._FinAccountDims = default(EntityRef<FinAccountDim>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL")]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				if ((this._CompID != value))
				{
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinDimSetup_FinAccountDim", Storage="_FinAccountDims", ThisKey="DimNum", OtherKey="DimNum", IsUnique=true, IsForeignKey=false)]
		public FinAccountDim FinAccountDims
		{
			get
			{
				return this._FinAccountDims.Entity;
			}
			set
			{
				FinAccountDim previousValue = this._FinAccountDims.Entity;
				if (((previousValue != value) 
							|| (this._FinAccountDims.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAccountDims.Entity = null;
						previousValue.FinDimSetup = null;
					}
					this._FinAccountDims.Entity = value;
					if ((value != null))
					{
						value.FinDimSetup = this;
					}
					this.SendPropertyChanged("FinAccountDims");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class Rec : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecID;
		
		private string _RecText;
		
		private string _RecDesc;
		
		private EntityRef<FinAccountDim> _FinAccountDims;

		public override string ToString()
		{
			return RecText;
		}

		public Rec()
		{
			this._FinAccountDims = default(EntityRef<FinAccountDim>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", Name="RecID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int UseMethod
		{
			get
			{
				return this._RecID;
			}
			set
			{
				if ((this._RecID != value))
				{
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("UseMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecText", CanBeNull=false)]
		public string RecText
		{
			get
			{
				return this._RecText;
			}
			set
			{
				if ((this._RecText != value))
				{
					this.SendPropertyChanging();
					this._RecText = value;
					this.SendPropertyChanged("RecText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecDesc", Name="EnumDesc", DbType="VarChar(500) NOT NULL", CanBeNull=false)]
		public string RecDesc
		{
			get
			{
				return this._RecDesc;
			}
			set
			{
				if ((this._RecDesc != value))
				{
					this.SendPropertyChanging();
					this._RecDesc = value;
					this.SendPropertyChanged("RecDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Rec_FinAccountDim", Storage="_FinAccountDims", ThisKey="UseMethod", OtherKey="AccId", IsUnique=true, IsForeignKey=false)]
		public FinAccountDim FinAccountDims
		{
			get
			{
				return this._FinAccountDims.Entity;
			}
			set
			{
				FinAccountDim previousValue = this._FinAccountDims.Entity;
				if (((previousValue != value) 
							|| (this._FinAccountDims.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._FinAccountDims.Entity = null;
						previousValue.Rec = null;
					}
					this._FinAccountDims.Entity = value;
					if ((value != null))
					{
						value.Rec = this;
					}
					this.SendPropertyChanged("FinAccountDims");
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
#pragma warning restore 1591
