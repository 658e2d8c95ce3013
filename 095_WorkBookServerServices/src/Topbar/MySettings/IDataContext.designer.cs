using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;


namespace WorkBook.Server.Services.Topbar.MySettings
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Country")]
	public partial class Country : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CountryId;
		
		private string _CountryCd;
		
		private string _CountryName;
		
		private string _Iso2Cd;
		
		private string _Iso3Cd;
		
		private System.Nullable<int> _MajorLCID;
		
		private string _FlagImage16px;
		
		private string _FlagIcon16px;

		private System.Nullable<int> _ExternalNum;

		private string _ExternalCd;

		private System.Nullable<int> _BuildNo;
		
		private System.Nullable<int> _SalestaxMethod;
		
		private System.Nullable<int> _HasState;
		
		private System.Nullable<int> _HasCounty;
		
		private System.Nullable<int> _PublicNumRequired;
	
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnCountryIdChanging(int value);
    partial void OnCountryIdChanged();
    partial void OnCountryCdChanging(string value);
    partial void OnCountryCdChanged();
    partial void OnCountryNameChanging(string value);
    partial void OnCountryNameChanged();
    partial void OnIso2CdChanging(string value);
    partial void OnIso2CdChanged();
    partial void OnIso3CdChanging(string value);
    partial void OnIso3CdChanged();
    partial void OnMajorLCIDChanging(System.Nullable<int> value);
    partial void OnMajorLCIDChanged();
    partial void OnFlagImage16pxChanging(string value);
    partial void OnFlagImage16pxChanged();
    partial void OnFlagIcon16pxChanging(string value);
    partial void OnFlagIcon16pxChanged();
    partial void OnExternalNumChanging(System.Nullable<int> value);
    partial void OnExternalNumChanged();
    partial void OnExternalCdChanging(string value);
    partial void OnExternalCdChanged();
    partial void OnBuildNoChanging(System.Nullable<int> value);
    partial void OnBuildNoChanged();
    partial void OnSalestaxMethodChanging(System.Nullable<int> value);
    partial void OnSalestaxMethodChanged();
    partial void OnHasStateChanging(System.Nullable<int> value);
    partial void OnHasStateChanged();
    partial void OnHasCountyChanging(System.Nullable<int> value);
    partial void OnHasCountyChanged();
    partial void OnPublicNumRequiredChanging(System.Nullable<int> value);
    partial void OnPublicNumRequiredChanged();
    #endregion

		public Country()
		{
			OnCreated();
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
					this.OnCountryIdChanging(value);
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
					this.OnCountryIdChanged();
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
					this.OnCountryCdChanging(value);
					this.SendPropertyChanging();
					this._CountryCd = value;
					this.SendPropertyChanged("CountryCd");
					this.OnCountryCdChanged();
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
					this.OnCountryNameChanging(value);
					this.SendPropertyChanging();
					this._CountryName = value;
					this.SendPropertyChanged("CountryName");
					this.OnCountryNameChanged();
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
					this.OnIso2CdChanging(value);
					this.SendPropertyChanging();
					this._Iso2Cd = value;
					this.SendPropertyChanged("Iso2Cd");
					this.OnIso2CdChanged();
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
					this.OnIso3CdChanging(value);
					this.SendPropertyChanging();
					this._Iso3Cd = value;
					this.SendPropertyChanged("Iso3Cd");
					this.OnIso3CdChanged();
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
					this.OnMajorLCIDChanging(value);
					this.SendPropertyChanging();
					this._MajorLCID = value;
					this.SendPropertyChanged("MajorLCID");
					this.OnMajorLCIDChanged();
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
					this.OnFlagImage16pxChanging(value);
					this.SendPropertyChanging();
					this._FlagImage16px = value;
					this.SendPropertyChanged("FlagImage16px");
					this.OnFlagImage16pxChanged();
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
					this.OnFlagIcon16pxChanging(value);
					this.SendPropertyChanging();
					this._FlagIcon16px = value;
					this.SendPropertyChanged("FlagIcon16px");
					this.OnFlagIcon16pxChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalNum", DbType = "Int")]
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
                    this.OnExternalNumChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalNum = value;
                    this.SendPropertyChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalCd", DbType = "NVarChar(200)")]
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
                    this.OnExternalCdChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalCd = value;
                    this.SendPropertyChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType = "Int")]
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
                    this.OnBuildNoChanging(value);
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                    this.OnBuildNoChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalestaxMethod", DbType="Int")]
		public System.Nullable<int> SalestaxMethod
		{
			get
			{
				return this._SalestaxMethod;
			}
			set
			{
				if ((this._SalestaxMethod != value))
				{
					this.OnSalestaxMethodChanging(value);
					this.SendPropertyChanging();
					this._SalestaxMethod = value;
					this.SendPropertyChanged("SalestaxMethod");
					this.OnSalestaxMethodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasState", DbType="Int")]
		public System.Nullable<int> HasState
		{
			get
			{
				return this._HasState;
			}
			set
			{
				if ((this._HasState != value))
				{
					this.OnHasStateChanging(value);
					this.SendPropertyChanging();
					this._HasState = value;
					this.SendPropertyChanged("HasState");
					this.OnHasStateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasCounty", DbType="Int")]
		public System.Nullable<int> HasCounty
		{
			get
			{
				return this._HasCounty;
			}
			set
			{
				if ((this._HasCounty != value))
				{
					this.OnHasCountyChanging(value);
					this.SendPropertyChanging();
					this._HasCounty = value;
					this.SendPropertyChanged("HasCounty");
					this.OnHasCountyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicNumRequired", DbType="Int")]
		public System.Nullable<int> PublicNumRequired
		{
			get
			{
				return this._PublicNumRequired;
			}
			set
			{
				if ((this._PublicNumRequired != value))
				{
					this.OnPublicNumRequiredChanging(value);
					this.SendPropertyChanging();
					this._PublicNumRequired = value;
					this.SendPropertyChanged("PublicNumRequired");
					this.OnPublicNumRequiredChanged();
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

        public override string ToString()
        {
            return CountryName;
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MileageEmployeeCar")]
    public partial class MileageEmployeeCar : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RecordId;

        private int _EmpId;

        private System.DateTime _FromDate;
        
        private string _CarName;

        private string _CarRegNo;

        private bool _IsActive;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRecordIdChanging(int value);
    partial void OnRecordIdChanged();
    partial void OnEmpIdChanging(int value);
    partial void OnEmpIdChanged();
    partial void OnFromDateChanging(System.DateTime value);
    partial void OnFromDateChanged();
    partial void OnCarNameChanging(string value);
    partial void OnCarNameChanged();
    partial void OnCarRegNoChanging(string value);
    partial void OnCarRegNoChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    #endregion

        public MileageEmployeeCar()
        {
            OnCreated();
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                if ((this._RecordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    this.SendPropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.OnEmpIdChanging(value);
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime NOT NULL")]
        public System.DateTime FromDate
        {
            get
            {
                return this._FromDate;
            }
            set
            {
                if ((this._FromDate != value))
                {
                    this.OnFromDateChanging(value);
                    this.SendPropertyChanging();
                    this._FromDate = value;
                    this.SendPropertyChanged("FromDate");
                    this.OnFromDateChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarName", DbType="NVarChar(128)")]
        public string CarName
        {
            get
            {
                return this._CarName;
            }
            set
            {
                if ((this._CarName != value))
                {
                    this.OnCarNameChanging(value);
                    this.SendPropertyChanging();
                    this._CarName = value;
                    this.SendPropertyChanged("CarName");
                    this.OnCarNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CarRegNo", DbType="NVarChar(128)")]
        public string CarRegNo
        {
            get
            {
                return this._CarRegNo;
            }
            set
            {
                if ((this._CarRegNo != value))
                {
                    this.OnCarRegNoChanging(value);
                    this.SendPropertyChanging();
                    this._CarRegNo = value;
                    this.SendPropertyChanged("CarRegNo");
                    this.OnCarRegNoChanged();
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
                    this.OnIsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.OnIsActiveChanged();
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
