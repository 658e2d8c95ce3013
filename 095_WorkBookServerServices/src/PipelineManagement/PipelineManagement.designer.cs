#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Emp")]
	public class EmpResponsibleProspect : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int? _EmpId;
		
		private string _EmpName;
		
		private EntityRef<WorkBook.Server.Services.PipelineManagement.RessourceProspect> _RessourceProspect;
		
		public EmpResponsibleProspect()
		{
			this._RessourceProspect = default(EntityRef<WorkBook.Server.Services.PipelineManagement.RessourceProspect>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int? EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					if (this._RessourceProspect.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this.SendPropertyChanging();
					this._EmpName = value;
					this.SendPropertyChanged("EmpName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessourceProspect_EmpResponsibleProspect", Storage="_RessourceProspect", ThisKey="EmpId", OtherKey="RessAnsvar", IsForeignKey=true)]
		public WorkBook.Server.Services.PipelineManagement.RessourceProspect RessourceProspect
		{
			get
			{
				return this._RessourceProspect.Entity;
			}
			set
			{
				WorkBook.Server.Services.PipelineManagement.RessourceProspect previousValue = this._RessourceProspect.Entity;
				if (((previousValue != value) 
							|| (this._RessourceProspect.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessourceProspect.Entity = null;
						previousValue.EmpResponsibleProspect = null;
					}
					this._RessourceProspect.Entity = value;
					if ((value != null))
					{
						value.EmpResponsibleProspect = this;
						this._EmpId = value.RessAnsvar;
					}
					else
					{
						this._EmpId = default(Nullable<int>);
					}
					this.SendPropertyChanged("RessourceProspect");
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
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryState")]
	public class CountryStateProspect : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int? _CountryStateId;
		
		private int _CountryId;
		
		private string _StateName;
		
		private string _StateAbbreviation;
		
		private EntityRef<WorkBook.Server.Services.PipelineManagement.RessourceProspect> _RessourceProspect;
		
		public CountryStateProspect()
		{
			this._RessourceProspect = default(EntityRef<WorkBook.Server.Services.PipelineManagement.RessourceProspect>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int? CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					if (this._RessourceProspect.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
		public int CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateAbbreviation", DbType="NVarChar(50)")]
		public string StateAbbreviation
		{
			get
			{
				return this._StateAbbreviation;
			}
			set
			{
				if ((this._StateAbbreviation != value))
				{
					this.SendPropertyChanging();
					this._StateAbbreviation = value;
					this.SendPropertyChanged("StateAbbreviation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessourceProspect_CountryStateProspect", Storage="_RessourceProspect", ThisKey="CountryStateId", OtherKey="CountryStateId", IsForeignKey=true)]
		public WorkBook.Server.Services.PipelineManagement.RessourceProspect RessourceProspect
		{
			get
			{
				return this._RessourceProspect.Entity;
			}
			set
			{
				WorkBook.Server.Services.PipelineManagement.RessourceProspect previousValue = this._RessourceProspect.Entity;
				if (((previousValue != value) 
							|| (this._RessourceProspect.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessourceProspect.Entity = null;
						previousValue.CountryStateProspect = null;
					}
					this._RessourceProspect.Entity = value;
					if ((value != null))
					{
						value.CountryStateProspect = this;
						this._CountryStateId = value.CountryStateId;
					}
					else
					{
						this._CountryStateId = default(Nullable<int>);
					}
					this.SendPropertyChanged("RessourceProspect");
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
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CountryCounty")]
	public class CountryCountyProspect : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int? _CountryCountyId;
		
		private int _CountryId;
		
		private string _CountyName;
		
		private string _StateName;
		
		private int? _CountryStateId;

        private EntityRef<WorkBook.Server.Services.PipelineManagement.RessourceProspect> _RessourceProspect;
		
		public CountryCountyProspect()
		{
			this._RessourceProspect = default(EntityRef<WorkBook.Server.Services.PipelineManagement.RessourceProspect>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int? CountryCountyId
		{
			get
			{
				return this._CountryCountyId;
			}
			set
			{
				if ((this._CountryCountyId != value))
				{
					if (this._RessourceProspect.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CountryCountyId = value;
					this.SendPropertyChanged("CountryCountyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL")]
		public int CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CountyName
		{
			get
			{
				return this._CountyName;
			}
			set
			{
				if ((this._CountyName != value))
				{
					this.SendPropertyChanging();
					this._CountyName = value;
					this.SendPropertyChanged("CountyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(250)")]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateId", DbType="Int")]
		public int? CountryStateId
		{
			get
			{
				return this._CountryStateId;
			}
			set
			{
				if ((this._CountryStateId != value))
				{
					this.SendPropertyChanging();
					this._CountryStateId = value;
					this.SendPropertyChanged("CountryStateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessourceProspect_CountryCountyProspect", Storage="_RessourceProspect", ThisKey="CountryCountyId", OtherKey="CountryCountyId", IsForeignKey=true)]
		public WorkBook.Server.Services.PipelineManagement.RessourceProspect RessourceProspect
		{
			get
			{
				return this._RessourceProspect.Entity;
			}
			set
			{
				WorkBook.Server.Services.PipelineManagement.RessourceProspect previousValue = this._RessourceProspect.Entity;
				if (((previousValue != value) 
							|| (this._RessourceProspect.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessourceProspect.Entity = null;
						previousValue.CountryCountyProspect = null;
					}
					this._RessourceProspect.Entity = value;
					if ((value != null))
					{
						value.CountryCountyProspect = this;
						this._CountryCountyId = value.CountryCountyId;
					}
					else
					{
						this._CountryCountyId = default(Nullable<int>);
					}
					this.SendPropertyChanged("RessourceProspect");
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
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Country")]
	public class CountryProspectTable : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private string _CountryCd;
		
		private string _CountryName;
		
		private string _Iso2Cd;
		
		private string _Iso3Cd;

        private int _CountryId;
		
		private System.Nullable<int> _MajorLCID;
		
		private string _FlagImage16px;
		
		private string _FlagIcon16px;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _BuildNo;

        public CountryProspectTable()
		{
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string CountryCd
		{
			get
			{
				return this._CountryCd;
			}
			set
			{
				if ((this._CountryCd != value))
				{
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string CountryName
		{
			get
			{
				return this._CountryName;
			}
			set
			{
				if ((this._CountryName != value))
				{
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso2Cd", DbType="nvarchar(5)")]
		public string Iso2Cd
		{
			get
			{
				return this._Iso2Cd;
			}
			set
			{
				if ((this._Iso2Cd != value))
				{
					this.SendPropertyChanging();
					this._Iso2Cd = value;
					this.SendPropertyChanged("Iso2Cd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iso3Cd", DbType="nvarchar(5)")]
		public string Iso3Cd
		{
			get
			{
				return this._Iso3Cd;
			}
			set
			{
				if ((this._Iso3Cd != value))
				{
					this.SendPropertyChanging();
					this._Iso3Cd = value;
					this.SendPropertyChanged("Iso3Cd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MajorLCID", DbType="Int")]
		public System.Nullable<int> MajorLCID
		{
			get
			{
				return this._MajorLCID;
			}
			set
			{
				if ((this._MajorLCID != value))
				{
					this.SendPropertyChanging();
					this._MajorLCID = value;
					this.SendPropertyChanged("MajorLCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagImage16px", DbType="nvarchar(100)")]
		public string FlagImage16px
		{
			get
			{
				return this._FlagImage16px;
			}
			set
			{
				if ((this._FlagImage16px != value))
				{
					this.SendPropertyChanging();
					this._FlagImage16px = value;
					this.SendPropertyChanged("FlagImage16px");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px", DbType="nvarchar(100)")]
		public string FlagIcon16px
		{
			get
			{
				return this._FlagIcon16px;
			}
			set
			{
				if ((this._FlagIcon16px != value))
				{
					this.SendPropertyChanging();
					this._FlagIcon16px = value;
					this.SendPropertyChanged("FlagIcon16px");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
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
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
	}
}
#pragma warning restore 1591
