#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMatCalc")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(JobMatCalc.JobMatCalcMetaData))]
	public partial class JobMatCalc : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobID;

		private int _MatCalcID;

		private string _MatCalcName;

		private System.Nullable<int> _TmpId;

		private string _TmdCd;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateType;

        private System.Nullable<int> _MatGrpID;

        private int _CurrencyID;

        private EntityRef<EmpJobAccess> _EmpJobAccess;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnJobIDChanging(int value);
		partial void OnJobIDChanged();
		partial void OnMatCalcIDChanging(int value);
		partial void OnMatCalcIDChanged();
		partial void OnMatCalcNameChanging(string value);
		partial void OnMatCalcNameChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnTmdCdChanging(string value);
		partial void OnTmdCdChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnMatGrpIDChanging(System.Nullable<int> value);
		partial void OnMatGrpIDChanged();
		partial void OnCurrencyIDChanging(int value);
		partial void OnCurrencyIDChanged();
		#endregion

        public override string ToString()
        {
            return string.Format("{0} - {1}", MatCalcID, MatCalcName); 
        }

		public JobMatCalc()
		{
			this._EmpJobAccess = default(EntityRef<EmpJobAccess>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatCalcID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MatCalcID
		{
			get
			{
				return this._MatCalcID;
			}
			set
			{
				if ((this._MatCalcID != value))
				{
					this.OnMatCalcIDChanging(value);
					this.SendPropertyChanging();
					this._MatCalcID = value;
					this.SendPropertyChanged("MatCalcID");
					this.OnMatCalcIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatCalcName", DbType="NVarChar(250)")]
		public string MatCalcName
		{
			get
			{
				return this._MatCalcName;
			}
			set
			{
				if ((this._MatCalcName != value))
				{
					this.OnMatCalcNameChanging(value);
					this.SendPropertyChanging();
					this._MatCalcName = value;
					this.SendPropertyChanged("MatCalcName");
					this.OnMatCalcNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmdCd", DbType="NVarChar(50)")]
		public string TmdCd
		{
			get
			{
				return this._TmdCd;
			}
			set
			{
				if ((this._TmdCd != value))
				{
					this.OnTmdCdChanging(value);
					this.SendPropertyChanging();
					this._TmdCd = value;
					this.SendPropertyChanged("TmdCd");
					this.OnTmdCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int")]
		public System.Nullable<int> MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.OnMatGrpIDChanging(value);
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
					this.OnMatGrpIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int NOT NULL")]
		public int CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.OnCurrencyIDChanging(value);
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
					this.OnCurrencyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatCalc_EmpJobAccess", Storage="_EmpJobAccess", ThisKey="JobID", OtherKey="JobID", IsUnique=true, IsForeignKey=false)]
		public EmpJobAccess EmpJobAccess
		{
			get
			{
				return this._EmpJobAccess.Entity;
			}
			set
			{
				EmpJobAccess previousValue = this._EmpJobAccess.Entity;
				if (((previousValue != value) 
							|| (this._EmpJobAccess.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._EmpJobAccess.Entity = null;
						previousValue.JobMatCalc = null;
					}
					this._EmpJobAccess.Entity = value;
					if ((value != null))
					{
						value.JobMatCalc = this;
					}
					this.SendPropertyChanged("EmpJobAccess");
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

        internal sealed class JobMatCalcMetaData
        {

            public JobMatCalcMetaData()
            {
            }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public EmpJobAccess EmpJobAccess { get; set; }
        }	
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMatGrpData")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(wbMatGrpData.wbMatGrpDataMetaData))]
	public partial class wbMatGrpData : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _MatGrpID;

		private int _MatID;

		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _HrsPerUnit;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _QuoteTransType;
		
		private int _RecId;

        private string _MaterialNameReplacement;

        private EntityRef<wbMat> _wbMat;

        #region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnMatGrpIDChanging(int value);
		partial void OnMatGrpIDChanged();
		partial void OnMatIDChanging(int value);
		partial void OnMatIDChanged();
		partial void OnCostChanging(System.Nullable<decimal> value);
		partial void OnCostChanged();
		partial void OnSaleChanging(System.Nullable<decimal> value);
		partial void OnSaleChanged();
		partial void OnHrsPerUnitChanging(System.Nullable<decimal> value);
		partial void OnHrsPerUnitChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnQuoteTransTypeChanging(System.Nullable<int> value);
		partial void OnQuoteTransTypeChanged();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnMaterialNameReplacementChanging(string value);
		partial void OnMaterialNameReplacementChanged();
        #endregion

        public override string ToString()
        {
            return this.wbMat.MatDescription; 
        }

		public wbMatGrpData()
		{
			this._wbMat = default(EntityRef<wbMat>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatGrpID
		{
			get
			{
				return this._MatGrpID;
			}
			set
			{
				if ((this._MatGrpID != value))
				{
					this.OnMatGrpIDChanging(value);
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
					this.OnMatGrpIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.OnMatIDChanging(value);
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
					this.OnMatIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.OnCostChanging(value);
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
					this.OnCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.OnSaleChanging(value);
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
					this.OnSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsPerUnit
		{
			get
			{
				return this._HrsPerUnit;
			}
			set
			{
				if ((this._HrsPerUnit != value))
				{
					this.OnHrsPerUnitChanging(value);
					this.SendPropertyChanging();
					this._HrsPerUnit = value;
					this.SendPropertyChanged("HrsPerUnit");
					this.OnHrsPerUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTransType", DbType="Int")]
		public System.Nullable<int> QuoteTransType
		{
			get
			{
				return this._QuoteTransType;
			}
			set
			{
				if ((this._QuoteTransType != value))
				{
					this.OnQuoteTransTypeChanging(value);
					this.SendPropertyChanging();
					this._QuoteTransType = value;
					this.SendPropertyChanged("QuoteTransType");
					this.OnQuoteTransTypeChanged();
				}
			}
		}
		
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaterialNameReplacement", DbType = "NVarChar(250)")]
        public string MaterialNameReplacement
        {
            get
            {
                return this._MaterialNameReplacement;
            }
            set
            {
                if ((this._MaterialNameReplacement != value))
                {
                    this.OnMaterialNameReplacementChanging(value);
                    this.SendPropertyChanging();
                    this._MaterialNameReplacement = value;
                    this.SendPropertyChanged("MaterialNameReplacement");
                    this.OnMaterialNameReplacementChanged();
                }
            }
        }
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="wbMatGrpData_wbMat", Storage="_wbMat", ThisKey="MatID", OtherKey="MatID", IsUnique=true, IsForeignKey=false)]
		public wbMat wbMat
		{
			get
			{
				return this._wbMat.Entity;
			}
			set
			{
				wbMat previousValue = this._wbMat.Entity;
				if (((previousValue != value) 
							|| (this._wbMat.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._wbMat.Entity = null;
						previousValue.wbMatGrpData = null;
					}
					this._wbMat.Entity = value;
					if ((value != null))
					{
						value.wbMatGrpData = this;
					}
					this.SendPropertyChanged("wbMat");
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

        internal sealed class wbMatGrpDataMetaData
        {

            public wbMatGrpDataMetaData()
            {
            }

            [System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public wbMat wbMat { get; set; }
        }
	}
}
#pragma warning restore 1591
