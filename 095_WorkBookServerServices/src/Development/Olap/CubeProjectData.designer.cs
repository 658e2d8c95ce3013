using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.Development.Olap
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CubeProjectData")]
	public partial class CubeProjectData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ThePrimaryKey;
		
		private string _LineType;
		
		private System.Nullable<int> _ReferenceId;
		
		private string _ReferenceNumber;
		
		private System.Nullable<System.DateTime> _EntryDate;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _IsApproved;
		
		private System.Nullable<int> _Journal;
		
		private System.Nullable<int> _JobId;
		
		private string _JobName;
		
		private System.Nullable<System.DateTime> _JobEndDate;
		
		private System.Nullable<int> _JobJournal;
		
		private System.Nullable<System.DateTime> _JobCreateDate;
		
		private System.Nullable<System.DateTime> _JobDeliveryDate;
		
		private string _JobCompany;
		
		private string _JobDepartment;
		
		private string _JobType;
		
		private string _JobResponsible;
		
		private string _JobDescription;
		
		private string _JobStatusDescription;
		
		private string _JobNextStepDescription;
		
		private System.Nullable<bool> _JobIsPublic;
		
		private System.Nullable<bool> _IsRetainerJob;
		
		private System.Nullable<bool> _JobIsBillable;
		
		private string _PostingConfiguration;
		
		private string _CustomerName;
		
		private string _CustomerType;
		
		private string _CustomerResponsible;
		
		private string _PriceList;
		
		private string _ProjectName;
		
		private System.Nullable<int> _ActivityNumber;
		
		private string _ActivityName;
		
		private System.Nullable<decimal> _Quantity;
		
		private System.Nullable<decimal> _CostPerUnit;
		
		private System.Nullable<decimal> _SalePerUnit;
		
		private System.Nullable<decimal> _Costs;
		
		private System.Nullable<decimal> _TheoreticalSale;
		
		private System.Nullable<int> _PercentageActualized;
		
		private System.Nullable<int> _ActualizedCost;
		
		private System.Nullable<int> _ActualizedSale;
		
		private System.Nullable<int> _ActualizedAdjustment;
		
		private System.Nullable<int> _OpenAdjustment;
		
		private System.Nullable<int> _OpenSaleWithdAdjustment;
		
		private System.Nullable<int> _OpenCost;
		
		private System.Nullable<int> _TotalSaleWithOpenAdjustment;
		
		private System.Nullable<int> _TotalAdjustment;
		
		private System.Nullable<decimal> _TheoreticalGP;
		
		private System.Nullable<int> _TheoreticalActualGP;
		
		private System.Nullable<int> _OpenGPWithAdjustment;
		
		private System.Nullable<int> _ActualGP;
		
		private System.Nullable<int> _TotalGPWithOpenAdjustment;
		
		private string _Employee;
		
		private string _EmployeeCompany;
		
		private string _EmployeeDepartment;
		
		private string _Division;
		
		private string _Platform;
		
		private string _Team;
		
		private string _Country;
		
		private string _Region;
		
		private string _QualityLevel;
		
		private string _DebtorNumber;
		
		private string _DebtorName;
		
		private string _CreditorNumber;
		
		private string _CreditorName;
		
		private string _ClientSegment;
		
		private string _ClientGroup;
		
		private string _Dimension1;
		
		private string _Dimension2;
		
		private string _Dimension3;
		
		private string _Dimension4;
		
		private string _Dimension5;
		
		private string _Dimension6;
		
		private string _Dimension7;
		
		private string _Dimension8;
		
		private string _Dimension9;
		
		private string _Dimension10;

		private System.Nullable<int> _JobCompanyId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnThePrimaryKeyChanging(string value);
		partial void OnThePrimaryKeyChanged();
		partial void OnLineTypeChanging(string value);
		partial void OnLineTypeChanged();
		partial void OnReferenceIdChanging(System.Nullable<int> value);
		partial void OnReferenceIdChanged();
		partial void OnReferenceNumberChanging(string value);
		partial void OnReferenceNumberChanged();
		partial void OnEntryDateChanging(System.Nullable<System.DateTime> value);
		partial void OnEntryDateChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnIsApprovedChanging(System.Nullable<int> value);
		partial void OnIsApprovedChanged();
		partial void OnJournalChanging(System.Nullable<int> value);
		partial void OnJournalChanged();
		partial void OnJobIdChanging(System.Nullable<int> value);
		partial void OnJobIdChanged();
		partial void OnJobNameChanging(string value);
		partial void OnJobNameChanged();
		partial void OnJobEndDateChanging(System.Nullable<System.DateTime> value);
		partial void OnJobEndDateChanged();
		partial void OnJobJournalChanging(System.Nullable<int> value);
		partial void OnJobJournalChanged();
		partial void OnJobCreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnJobCreateDateChanged();
		partial void OnJobDeliveryDateChanging(System.Nullable<System.DateTime> value);
		partial void OnJobDeliveryDateChanged();
		partial void OnJobCompanyChanging(string value);
		partial void OnJobCompanyChanged();
		partial void OnJobDepartmentChanging(string value);
		partial void OnJobDepartmentChanged();
		partial void OnJobTypeChanging(string value);
		partial void OnJobTypeChanged();
		partial void OnJobResponsibleChanging(string value);
		partial void OnJobResponsibleChanged();
		partial void OnJobDescriptionChanging(string value);
		partial void OnJobDescriptionChanged();
		partial void OnJobStatusDescriptionChanging(string value);
		partial void OnJobStatusDescriptionChanged();
		partial void OnJobNextStepDescriptionChanging(string value);
		partial void OnJobNextStepDescriptionChanged();
		partial void OnJobIsPublicChanging(System.Nullable<bool> value);
		partial void OnJobIsPublicChanged();
		partial void OnIsRetainerJobChanging(System.Nullable<bool> value);
		partial void OnIsRetainerJobChanged();
		partial void OnJobIsBillableChanging(System.Nullable<bool> value);
		partial void OnJobIsBillableChanged();
		partial void OnPostingConfigurationChanging(string value);
		partial void OnPostingConfigurationChanged();
		partial void OnCustomerNameChanging(string value);
		partial void OnCustomerNameChanged();
		partial void OnCustomerTypeChanging(string value);
		partial void OnCustomerTypeChanged();
		partial void OnCustomerResponsibleChanging(string value);
		partial void OnCustomerResponsibleChanged();
		partial void OnPriceListChanging(string value);
		partial void OnPriceListChanged();
		partial void OnProjectNameChanging(string value);
		partial void OnProjectNameChanged();
		partial void OnActivityNumberChanging(System.Nullable<int> value);
		partial void OnActivityNumberChanged();
		partial void OnActivityNameChanging(string value);
		partial void OnActivityNameChanged();
		partial void OnQuantityChanging(System.Nullable<decimal> value);
		partial void OnQuantityChanged();
		partial void OnCostPerUnitChanging(System.Nullable<decimal> value);
		partial void OnCostPerUnitChanged();
		partial void OnSalePerUnitChanging(System.Nullable<decimal> value);
		partial void OnSalePerUnitChanged();
		partial void OnCostsChanging(System.Nullable<decimal> value);
		partial void OnCostsChanged();
		partial void OnTheoreticalSaleChanging(System.Nullable<decimal> value);
		partial void OnTheoreticalSaleChanged();
		partial void OnPercentageActualizedChanging(System.Nullable<int> value);
		partial void OnPercentageActualizedChanged();
		partial void OnActualizedCostChanging(System.Nullable<int> value);
		partial void OnActualizedCostChanged();
		partial void OnActualizedSaleChanging(System.Nullable<int> value);
		partial void OnActualizedSaleChanged();
		partial void OnActualizedAdjustmentChanging(System.Nullable<int> value);
		partial void OnActualizedAdjustmentChanged();
		partial void OnOpenAdjustmentChanging(System.Nullable<int> value);
		partial void OnOpenAdjustmentChanged();
		partial void OnOpenSaleWithdAdjustmentChanging(System.Nullable<int> value);
		partial void OnOpenSaleWithdAdjustmentChanged();
		partial void OnOpenCostChanging(System.Nullable<int> value);
		partial void OnOpenCostChanged();
		partial void OnTotalSaleWithOpenAdjustmentChanging(System.Nullable<int> value);
		partial void OnTotalSaleWithOpenAdjustmentChanged();
		partial void OnTotalAdjustmentChanging(System.Nullable<int> value);
		partial void OnTotalAdjustmentChanged();
		partial void OnTheoreticalGPChanging(System.Nullable<decimal> value);
		partial void OnTheoreticalGPChanged();
		partial void OnTheoreticalActualGPChanging(System.Nullable<int> value);
		partial void OnTheoreticalActualGPChanged();
		partial void OnOpenGPWithAdjustmentChanging(System.Nullable<int> value);
		partial void OnOpenGPWithAdjustmentChanged();
		partial void OnActualGPChanging(System.Nullable<int> value);
		partial void OnActualGPChanged();
		partial void OnTotalGPWithOpenAdjustmentChanging(System.Nullable<int> value);
		partial void OnTotalGPWithOpenAdjustmentChanged();
		partial void OnEmployeeChanging(string value);
		partial void OnEmployeeChanged();
		partial void OnEmployeeCompanyChanging(string value);
		partial void OnEmployeeCompanyChanged();
		partial void OnEmployeeDepartmentChanging(string value);
		partial void OnEmployeeDepartmentChanged();
		partial void OnDivisionChanging(string value);
		partial void OnDivisionChanged();
		partial void OnPlatformChanging(string value);
		partial void OnPlatformChanged();
		partial void OnTeamChanging(string value);
		partial void OnTeamChanged();
		partial void OnCountryChanging(string value);
		partial void OnCountryChanged();
		partial void OnRegionChanging(string value);
		partial void OnRegionChanged();
		partial void OnQualityLevelChanging(string value);
		partial void OnQualityLevelChanged();
		partial void OnDebtorNumberChanging(string value);
		partial void OnDebtorNumberChanged();
		partial void OnDebtorNameChanging(string value);
		partial void OnDebtorNameChanged();
		partial void OnCreditorNumberChanging(string value);
		partial void OnCreditorNumberChanged();
		partial void OnCreditorNameChanging(string value);
		partial void OnCreditorNameChanged();
		partial void OnClientSegmentChanging(string value);
		partial void OnClientSegmentChanged();
		partial void OnClientGroupChanging(string value);
		partial void OnClientGroupChanged();
		partial void OnDimension1Changing(string value);
		partial void OnDimension1Changed();
		partial void OnDimension2Changing(string value);
		partial void OnDimension2Changed();
		partial void OnDimension3Changing(string value);
		partial void OnDimension3Changed();
		partial void OnDimension4Changing(string value);
		partial void OnDimension4Changed();
		partial void OnDimension5Changing(string value);
		partial void OnDimension5Changed();
		partial void OnDimension6Changing(string value);
		partial void OnDimension6Changed();
		partial void OnDimension7Changing(string value);
		partial void OnDimension7Changed();
		partial void OnDimension8Changing(string value);
		partial void OnDimension8Changed();
		partial void OnDimension9Changing(string value);
		partial void OnDimension9Changed();
		partial void OnDimension10Changing(string value);
		partial void OnDimension10Changed();
		partial void OnJobCompanyIdChanging(System.Nullable<int> value);
		partial void OnJobCompanyIdChanged();
        #endregion
		
		public CubeProjectData()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThePrimaryKey", DbType="nvarchar(80) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ThePrimaryKey
		{
			get
			{
				return this._ThePrimaryKey;
			}
			set
			{
				if ((this._ThePrimaryKey != value))
				{
					this.OnThePrimaryKeyChanging(value);
					this.SendPropertyChanging();
					this._ThePrimaryKey = value;
					this.SendPropertyChanged("ThePrimaryKey");
					this.OnThePrimaryKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LineType", DbType="NVarChar(MAX)")]
		public string LineType
		{
			get
			{
				return this._LineType;
			}
			set
			{
				if ((this._LineType != value))
				{
					this.OnLineTypeChanging(value);
					this.SendPropertyChanging();
					this._LineType = value;
					this.SendPropertyChanged("LineType");
					this.OnLineTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceId", DbType="Int")]
		public System.Nullable<int> ReferenceId
		{
			get
			{
				return this._ReferenceId;
			}
			set
			{
				if ((this._ReferenceId != value))
				{
					this.OnReferenceIdChanging(value);
					this.SendPropertyChanging();
					this._ReferenceId = value;
					this.SendPropertyChanged("ReferenceId");
					this.OnReferenceIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReferenceNumber", DbType="nvarchar(100)")]
		public string ReferenceNumber
		{
			get
			{
				return this._ReferenceNumber;
			}
			set
			{
				if ((this._ReferenceNumber != value))
				{
					this.OnReferenceNumberChanging(value);
					this.SendPropertyChanging();
					this._ReferenceNumber = value;
					this.SendPropertyChanged("ReferenceNumber");
					this.OnReferenceNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EntryDate
		{
			get
			{
				return this._EntryDate;
			}
			set
			{
				if ((this._EntryDate != value))
				{
					this.OnEntryDateChanging(value);
					this.SendPropertyChanging();
					this._EntryDate = value;
					this.SendPropertyChanged("EntryDate");
					this.OnEntryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this.OnPostDateChanging(value);
					this.SendPropertyChanging();
					this._PostDate = value;
					this.SendPropertyChanged("PostDate");
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Int")]
		public System.Nullable<int> IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
					this.OnIsApprovedChanging(value);
					this.SendPropertyChanging();
					this._IsApproved = value;
					this.SendPropertyChanged("IsApproved");
					this.OnIsApprovedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Journal", DbType="Int")]
		public System.Nullable<int> Journal
		{
			get
			{
				return this._Journal;
			}
			set
			{
				if ((this._Journal != value))
				{
					this.OnJournalChanging(value);
					this.SendPropertyChanging();
					this._Journal = value;
					this.SendPropertyChanged("Journal");
					this.OnJournalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.OnJobIdChanging(value);
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
					this.OnJobIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255)")]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.OnJobNameChanging(value);
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
					this.OnJobNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobEndDate
		{
			get
			{
				return this._JobEndDate;
			}
			set
			{
				if ((this._JobEndDate != value))
				{
					this.OnJobEndDateChanging(value);
					this.SendPropertyChanging();
					this._JobEndDate = value;
					this.SendPropertyChanged("JobEndDate");
					this.OnJobEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobJournal", DbType="Int")]
		public System.Nullable<int> JobJournal
		{
			get
			{
				return this._JobJournal;
			}
			set
			{
				if ((this._JobJournal != value))
				{
					this.OnJobJournalChanging(value);
					this.SendPropertyChanging();
					this._JobJournal = value;
					this.SendPropertyChanged("JobJournal");
					this.OnJobJournalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobCreateDate
		{
			get
			{
				return this._JobCreateDate;
			}
			set
			{
				if ((this._JobCreateDate != value))
				{
					this.OnJobCreateDateChanging(value);
					this.SendPropertyChanging();
					this._JobCreateDate = value;
					this.SendPropertyChanged("JobCreateDate");
					this.OnJobCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDeliveryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> JobDeliveryDate
		{
			get
			{
				return this._JobDeliveryDate;
			}
			set
			{
				if ((this._JobDeliveryDate != value))
				{
					this.OnJobDeliveryDateChanging(value);
					this.SendPropertyChanging();
					this._JobDeliveryDate = value;
					this.SendPropertyChanged("JobDeliveryDate");
					this.OnJobDeliveryDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCompany", DbType="NVarChar(250)")]
		public string JobCompany
		{
			get
			{
				return this._JobCompany;
			}
			set
			{
				if ((this._JobCompany != value))
				{
					this.OnJobCompanyChanging(value);
					this.SendPropertyChanging();
					this._JobCompany = value;
					this.SendPropertyChanged("JobCompany");
					this.OnJobCompanyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDepartment", DbType="nvarchar(255)")]
		public string JobDepartment
		{
			get
			{
				return this._JobDepartment;
			}
			set
			{
				if ((this._JobDepartment != value))
				{
					this.OnJobDepartmentChanging(value);
					this.SendPropertyChanging();
					this._JobDepartment = value;
					this.SendPropertyChanged("JobDepartment");
					this.OnJobDepartmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobType", DbType="nvarchar(255)")]
		public string JobType
		{
			get
			{
				return this._JobType;
			}
			set
			{
				if ((this._JobType != value))
				{
					this.OnJobTypeChanging(value);
					this.SendPropertyChanging();
					this._JobType = value;
					this.SendPropertyChanged("JobType");
					this.OnJobTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobResponsible", DbType="NVarChar(255)")]
		public string JobResponsible
		{
			get
			{
				return this._JobResponsible;
			}
			set
			{
				if ((this._JobResponsible != value))
				{
					this.OnJobResponsibleChanging(value);
					this.SendPropertyChanging();
					this._JobResponsible = value;
					this.SendPropertyChanged("JobResponsible");
					this.OnJobResponsibleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDescription", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string JobDescription
		{
			get
			{
				return this._JobDescription;
			}
			set
			{
				if ((this._JobDescription != value))
				{
					this.OnJobDescriptionChanging(value);
					this.SendPropertyChanging();
					this._JobDescription = value;
					this.SendPropertyChanged("JobDescription");
					this.OnJobDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusDescription", DbType="NVarChar(MAX)")]
		public string JobStatusDescription
		{
			get
			{
				return this._JobStatusDescription;
			}
			set
			{
				if ((this._JobStatusDescription != value))
				{
					this.OnJobStatusDescriptionChanging(value);
					this.SendPropertyChanging();
					this._JobStatusDescription = value;
					this.SendPropertyChanged("JobStatusDescription");
					this.OnJobStatusDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNextStepDescription", DbType="NVarChar(MAX)")]
		public string JobNextStepDescription
		{
			get
			{
				return this._JobNextStepDescription;
			}
			set
			{
				if ((this._JobNextStepDescription != value))
				{
					this.OnJobNextStepDescriptionChanging(value);
					this.SendPropertyChanging();
					this._JobNextStepDescription = value;
					this.SendPropertyChanged("JobNextStepDescription");
					this.OnJobNextStepDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsPublic", DbType="Bit")]
		public System.Nullable<bool> JobIsPublic
		{
			get
			{
				return this._JobIsPublic;
			}
			set
			{
				if ((this._JobIsPublic != value))
				{
					this.OnJobIsPublicChanging(value);
					this.SendPropertyChanging();
					this._JobIsPublic = value;
					this.SendPropertyChanged("JobIsPublic");
					this.OnJobIsPublicChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRetainerJob", DbType="Bit")]
		public System.Nullable<bool> IsRetainerJob
		{
			get
			{
				return this._IsRetainerJob;
			}
			set
			{
				if ((this._IsRetainerJob != value))
				{
					this.OnIsRetainerJobChanging(value);
					this.SendPropertyChanging();
					this._IsRetainerJob = value;
					this.SendPropertyChanged("IsRetainerJob");
					this.OnIsRetainerJobChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobIsBillable", DbType="Bit")]
		public System.Nullable<bool> JobIsBillable
		{
			get
			{
				return this._JobIsBillable;
			}
			set
			{
				if ((this._JobIsBillable != value))
				{
					this.OnJobIsBillableChanging(value);
					this.SendPropertyChanging();
					this._JobIsBillable = value;
					this.SendPropertyChanged("JobIsBillable");
					this.OnJobIsBillableChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostingConfiguration", DbType="nvarchar(255)")]
		public string PostingConfiguration
		{
			get
			{
				return this._PostingConfiguration;
			}
			set
			{
				if ((this._PostingConfiguration != value))
				{
					this.OnPostingConfigurationChanging(value);
					this.SendPropertyChanging();
					this._PostingConfiguration = value;
					this.SendPropertyChanged("PostingConfiguration");
					this.OnPostingConfigurationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerName", DbType="NVarChar(250)")]
		public string CustomerName
		{
			get
			{
				return this._CustomerName;
			}
			set
			{
				if ((this._CustomerName != value))
				{
					this.OnCustomerNameChanging(value);
					this.SendPropertyChanging();
					this._CustomerName = value;
					this.SendPropertyChanged("CustomerName");
					this.OnCustomerNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerType", DbType="NVarChar(MAX)")]
		public string CustomerType
		{
			get
			{
				return this._CustomerType;
			}
			set
			{
				if ((this._CustomerType != value))
				{
					this.OnCustomerTypeChanging(value);
					this.SendPropertyChanging();
					this._CustomerType = value;
					this.SendPropertyChanged("CustomerType");
					this.OnCustomerTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerResponsible", DbType="NVarChar(255)")]
		public string CustomerResponsible
		{
			get
			{
				return this._CustomerResponsible;
			}
			set
			{
				if ((this._CustomerResponsible != value))
				{
					this.OnCustomerResponsibleChanging(value);
					this.SendPropertyChanging();
					this._CustomerResponsible = value;
					this.SendPropertyChanged("CustomerResponsible");
					this.OnCustomerResponsibleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceList", DbType="NVarChar(MAX)")]
		public string PriceList
		{
			get
			{
				return this._PriceList;
			}
			set
			{
				if ((this._PriceList != value))
				{
					this.OnPriceListChanging(value);
					this.SendPropertyChanging();
					this._PriceList = value;
					this.SendPropertyChanged("PriceList");
					this.OnPriceListChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="nvarchar(255)")]
		public string ProjectName
		{
			get
			{
				return this._ProjectName;
			}
			set
			{
				if ((this._ProjectName != value))
				{
					this.OnProjectNameChanging(value);
					this.SendPropertyChanging();
					this._ProjectName = value;
					this.SendPropertyChanged("ProjectName");
					this.OnProjectNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityNumber", DbType="Int")]
		public System.Nullable<int> ActivityNumber
		{
			get
			{
				return this._ActivityNumber;
			}
			set
			{
				if ((this._ActivityNumber != value))
				{
					this.OnActivityNumberChanging(value);
					this.SendPropertyChanging();
					this._ActivityNumber = value;
					this.SendPropertyChanged("ActivityNumber");
					this.OnActivityNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityName", DbType="NVarChar(MAX)")]
		public string ActivityName
		{
			get
			{
				return this._ActivityName;
			}
			set
			{
				if ((this._ActivityName != value))
				{
					this.OnActivityNameChanging(value);
					this.SendPropertyChanging();
					this._ActivityName = value;
					this.SendPropertyChanged("ActivityName");
					this.OnActivityNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Money")]
		public System.Nullable<decimal> Quantity
		{
			get
			{
				return this._Quantity;
			}
			set
			{
				if ((this._Quantity != value))
				{
					this.OnQuantityChanging(value);
					this.SendPropertyChanging();
					this._Quantity = value;
					this.SendPropertyChanged("Quantity");
					this.OnQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostPerUnit", DbType="Decimal(20,4)")]
		public System.Nullable<decimal> CostPerUnit
		{
			get
			{
				return this._CostPerUnit;
			}
			set
			{
				if ((this._CostPerUnit != value))
				{
					this.OnCostPerUnitChanging(value);
					this.SendPropertyChanging();
					this._CostPerUnit = value;
					this.SendPropertyChanged("CostPerUnit");
					this.OnCostPerUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalePerUnit", DbType="Decimal(24,8)")]
		public System.Nullable<decimal> SalePerUnit
		{
			get
			{
				return this._SalePerUnit;
			}
			set
			{
				if ((this._SalePerUnit != value))
				{
					this.OnSalePerUnitChanging(value);
					this.SendPropertyChanging();
					this._SalePerUnit = value;
					this.SendPropertyChanged("SalePerUnit");
					this.OnSalePerUnitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costs", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> Costs
		{
			get
			{
				return this._Costs;
			}
			set
			{
				if ((this._Costs != value))
				{
					this.OnCostsChanging(value);
					this.SendPropertyChanging();
					this._Costs = value;
					this.SendPropertyChanged("Costs");
					this.OnCostsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TheoreticalSale", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> TheoreticalSale
		{
			get
			{
				return this._TheoreticalSale;
			}
			set
			{
				if ((this._TheoreticalSale != value))
				{
					this.OnTheoreticalSaleChanging(value);
					this.SendPropertyChanging();
					this._TheoreticalSale = value;
					this.SendPropertyChanged("TheoreticalSale");
					this.OnTheoreticalSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercentageActualized", DbType="Int")]
		public System.Nullable<int> PercentageActualized
		{
			get
			{
				return this._PercentageActualized;
			}
			set
			{
				if ((this._PercentageActualized != value))
				{
					this.OnPercentageActualizedChanging(value);
					this.SendPropertyChanging();
					this._PercentageActualized = value;
					this.SendPropertyChanged("PercentageActualized");
					this.OnPercentageActualizedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualizedCost", DbType="Int")]
		public System.Nullable<int> ActualizedCost
		{
			get
			{
				return this._ActualizedCost;
			}
			set
			{
				if ((this._ActualizedCost != value))
				{
					this.OnActualizedCostChanging(value);
					this.SendPropertyChanging();
					this._ActualizedCost = value;
					this.SendPropertyChanged("ActualizedCost");
					this.OnActualizedCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualizedSale", DbType="Int")]
		public System.Nullable<int> ActualizedSale
		{
			get
			{
				return this._ActualizedSale;
			}
			set
			{
				if ((this._ActualizedSale != value))
				{
					this.OnActualizedSaleChanging(value);
					this.SendPropertyChanging();
					this._ActualizedSale = value;
					this.SendPropertyChanged("ActualizedSale");
					this.OnActualizedSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualizedAdjustment", DbType="Int")]
		public System.Nullable<int> ActualizedAdjustment
		{
			get
			{
				return this._ActualizedAdjustment;
			}
			set
			{
				if ((this._ActualizedAdjustment != value))
				{
					this.OnActualizedAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._ActualizedAdjustment = value;
					this.SendPropertyChanged("ActualizedAdjustment");
					this.OnActualizedAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenAdjustment", DbType="Int")]
		public System.Nullable<int> OpenAdjustment
		{
			get
			{
				return this._OpenAdjustment;
			}
			set
			{
				if ((this._OpenAdjustment != value))
				{
					this.OnOpenAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._OpenAdjustment = value;
					this.SendPropertyChanged("OpenAdjustment");
					this.OnOpenAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenSaleWithdAdjustment", DbType="Int")]
		public System.Nullable<int> OpenSaleWithdAdjustment
		{
			get
			{
				return this._OpenSaleWithdAdjustment;
			}
			set
			{
				if ((this._OpenSaleWithdAdjustment != value))
				{
					this.OnOpenSaleWithdAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._OpenSaleWithdAdjustment = value;
					this.SendPropertyChanged("OpenSaleWithdAdjustment");
					this.OnOpenSaleWithdAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenCost", DbType="Int")]
		public System.Nullable<int> OpenCost
		{
			get
			{
				return this._OpenCost;
			}
			set
			{
				if ((this._OpenCost != value))
				{
					this.OnOpenCostChanging(value);
					this.SendPropertyChanging();
					this._OpenCost = value;
					this.SendPropertyChanged("OpenCost");
					this.OnOpenCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalSaleWithOpenAdjustment", DbType="Int")]
		public System.Nullable<int> TotalSaleWithOpenAdjustment
		{
			get
			{
				return this._TotalSaleWithOpenAdjustment;
			}
			set
			{
				if ((this._TotalSaleWithOpenAdjustment != value))
				{
					this.OnTotalSaleWithOpenAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._TotalSaleWithOpenAdjustment = value;
					this.SendPropertyChanged("TotalSaleWithOpenAdjustment");
					this.OnTotalSaleWithOpenAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalAdjustment", DbType="Int")]
		public System.Nullable<int> TotalAdjustment
		{
			get
			{
				return this._TotalAdjustment;
			}
			set
			{
				if ((this._TotalAdjustment != value))
				{
					this.OnTotalAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._TotalAdjustment = value;
					this.SendPropertyChanged("TotalAdjustment");
					this.OnTotalAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TheoreticalGP", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> TheoreticalGP
		{
			get
			{
				return this._TheoreticalGP;
			}
			set
			{
				if ((this._TheoreticalGP != value))
				{
					this.OnTheoreticalGPChanging(value);
					this.SendPropertyChanging();
					this._TheoreticalGP = value;
					this.SendPropertyChanged("TheoreticalGP");
					this.OnTheoreticalGPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TheoreticalActualGP", DbType="Int")]
		public System.Nullable<int> TheoreticalActualGP
		{
			get
			{
				return this._TheoreticalActualGP;
			}
			set
			{
				if ((this._TheoreticalActualGP != value))
				{
					this.OnTheoreticalActualGPChanging(value);
					this.SendPropertyChanging();
					this._TheoreticalActualGP = value;
					this.SendPropertyChanged("TheoreticalActualGP");
					this.OnTheoreticalActualGPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpenGPWithAdjustment", DbType="Int")]
		public System.Nullable<int> OpenGPWithAdjustment
		{
			get
			{
				return this._OpenGPWithAdjustment;
			}
			set
			{
				if ((this._OpenGPWithAdjustment != value))
				{
					this.OnOpenGPWithAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._OpenGPWithAdjustment = value;
					this.SendPropertyChanged("OpenGPWithAdjustment");
					this.OnOpenGPWithAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActualGP", DbType="Int")]
		public System.Nullable<int> ActualGP
		{
			get
			{
				return this._ActualGP;
			}
			set
			{
				if ((this._ActualGP != value))
				{
					this.OnActualGPChanging(value);
					this.SendPropertyChanging();
					this._ActualGP = value;
					this.SendPropertyChanged("ActualGP");
					this.OnActualGPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalGPWithOpenAdjustment", DbType="Int")]
		public System.Nullable<int> TotalGPWithOpenAdjustment
		{
			get
			{
				return this._TotalGPWithOpenAdjustment;
			}
			set
			{
				if ((this._TotalGPWithOpenAdjustment != value))
				{
					this.OnTotalGPWithOpenAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._TotalGPWithOpenAdjustment = value;
					this.SendPropertyChanged("TotalGPWithOpenAdjustment");
					this.OnTotalGPWithOpenAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Employee", DbType="NVarChar(255)")]
		public string Employee
		{
			get
			{
				return this._Employee;
			}
			set
			{
				if ((this._Employee != value))
				{
					this.OnEmployeeChanging(value);
					this.SendPropertyChanging();
					this._Employee = value;
					this.SendPropertyChanged("Employee");
					this.OnEmployeeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCompany", DbType="NVarChar(250)")]
		public string EmployeeCompany
		{
			get
			{
				return this._EmployeeCompany;
			}
			set
			{
				if ((this._EmployeeCompany != value))
				{
					this.OnEmployeeCompanyChanging(value);
					this.SendPropertyChanging();
					this._EmployeeCompany = value;
					this.SendPropertyChanged("EmployeeCompany");
					this.OnEmployeeCompanyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeDepartment", DbType="nvarchar(255)")]
		public string EmployeeDepartment
		{
			get
			{
				return this._EmployeeDepartment;
			}
			set
			{
				if ((this._EmployeeDepartment != value))
				{
					this.OnEmployeeDepartmentChanging(value);
					this.SendPropertyChanging();
					this._EmployeeDepartment = value;
					this.SendPropertyChanged("EmployeeDepartment");
					this.OnEmployeeDepartmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Division", DbType="NVarChar(200)")]
		public string Division
		{
			get
			{
				return this._Division;
			}
			set
			{
				if ((this._Division != value))
				{
					this.OnDivisionChanging(value);
					this.SendPropertyChanging();
					this._Division = value;
					this.SendPropertyChanged("Division");
					this.OnDivisionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Platform", DbType="NVarChar(200)")]
		public string Platform
		{
			get
			{
				return this._Platform;
			}
			set
			{
				if ((this._Platform != value))
				{
					this.OnPlatformChanging(value);
					this.SendPropertyChanging();
					this._Platform = value;
					this.SendPropertyChanged("Platform");
					this.OnPlatformChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Team", DbType="NVarChar(250)")]
		public string Team
		{
			get
			{
				return this._Team;
			}
			set
			{
				if ((this._Team != value))
				{
					this.OnTeamChanging(value);
					this.SendPropertyChanging();
					this._Team = value;
					this.SendPropertyChanged("Team");
					this.OnTeamChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="nvarchar(255)")]
		public string Country
		{
			get
			{
				return this._Country;
			}
			set
			{
				if ((this._Country != value))
				{
					this.OnCountryChanging(value);
					this.SendPropertyChanging();
					this._Country = value;
					this.SendPropertyChanged("Country");
					this.OnCountryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Region", DbType="NVarChar(200)")]
		public string Region
		{
			get
			{
				return this._Region;
			}
			set
			{
				if ((this._Region != value))
				{
					this.OnRegionChanging(value);
					this.SendPropertyChanging();
					this._Region = value;
					this.SendPropertyChanged("Region");
					this.OnRegionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevel", DbType="NVarChar(200)")]
		public string QualityLevel
		{
			get
			{
				return this._QualityLevel;
			}
			set
			{
				if ((this._QualityLevel != value))
				{
					this.OnQualityLevelChanging(value);
					this.SendPropertyChanging();
					this._QualityLevel = value;
					this.SendPropertyChanged("QualityLevel");
					this.OnQualityLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorNumber", DbType="nvarchar(50)")]
		public string DebtorNumber
		{
			get
			{
				return this._DebtorNumber;
			}
			set
			{
				if ((this._DebtorNumber != value))
				{
					this.OnDebtorNumberChanging(value);
					this.SendPropertyChanging();
					this._DebtorNumber = value;
					this.SendPropertyChanged("DebtorNumber");
					this.OnDebtorNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorName", DbType="nvarchar(255)")]
		public string DebtorName
		{
			get
			{
				return this._DebtorName;
			}
			set
			{
				if ((this._DebtorName != value))
				{
					this.OnDebtorNameChanging(value);
					this.SendPropertyChanging();
					this._DebtorName = value;
					this.SendPropertyChanged("DebtorName");
					this.OnDebtorNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorNumber", DbType="nvarchar(50)")]
		public string CreditorNumber
		{
			get
			{
				return this._CreditorNumber;
			}
			set
			{
				if ((this._CreditorNumber != value))
				{
					this.OnCreditorNumberChanging(value);
					this.SendPropertyChanging();
					this._CreditorNumber = value;
					this.SendPropertyChanged("CreditorNumber");
					this.OnCreditorNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorName", DbType="nvarchar(255)")]
		public string CreditorName
		{
			get
			{
				return this._CreditorName;
			}
			set
			{
				if ((this._CreditorName != value))
				{
					this.OnCreditorNameChanging(value);
					this.SendPropertyChanging();
					this._CreditorName = value;
					this.SendPropertyChanged("CreditorName");
					this.OnCreditorNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientSegment", DbType="NVarChar(200)")]
		public string ClientSegment
		{
			get
			{
				return this._ClientSegment;
			}
			set
			{
				if ((this._ClientSegment != value))
				{
					this.OnClientSegmentChanging(value);
					this.SendPropertyChanging();
					this._ClientSegment = value;
					this.SendPropertyChanged("ClientSegment");
					this.OnClientSegmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientGroup", DbType="nvarchar(200)")]
		public string ClientGroup
		{
			get
			{
				return this._ClientGroup;
			}
			set
			{
				if ((this._ClientGroup != value))
				{
					this.OnClientGroupChanging(value);
					this.SendPropertyChanging();
					this._ClientGroup = value;
					this.SendPropertyChanged("ClientGroup");
					this.OnClientGroupChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension1", DbType="NVarChar(255)")]
		public string Dimension1
		{
			get
			{
				return this._Dimension1;
			}
			set
			{
				if ((this._Dimension1 != value))
				{
					this.OnDimension1Changing(value);
					this.SendPropertyChanging();
					this._Dimension1 = value;
					this.SendPropertyChanged("Dimension1");
					this.OnDimension1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension2", DbType="NVarChar(255)")]
		public string Dimension2
		{
			get
			{
				return this._Dimension2;
			}
			set
			{
				if ((this._Dimension2 != value))
				{
					this.OnDimension2Changing(value);
					this.SendPropertyChanging();
					this._Dimension2 = value;
					this.SendPropertyChanged("Dimension2");
					this.OnDimension2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension3", DbType="NVarChar(255)")]
		public string Dimension3
		{
			get
			{
				return this._Dimension3;
			}
			set
			{
				if ((this._Dimension3 != value))
				{
					this.OnDimension3Changing(value);
					this.SendPropertyChanging();
					this._Dimension3 = value;
					this.SendPropertyChanged("Dimension3");
					this.OnDimension3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension4", DbType="NVarChar(255)")]
		public string Dimension4
		{
			get
			{
				return this._Dimension4;
			}
			set
			{
				if ((this._Dimension4 != value))
				{
					this.OnDimension4Changing(value);
					this.SendPropertyChanging();
					this._Dimension4 = value;
					this.SendPropertyChanged("Dimension4");
					this.OnDimension4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension5", DbType="NVarChar(255)")]
		public string Dimension5
		{
			get
			{
				return this._Dimension5;
			}
			set
			{
				if ((this._Dimension5 != value))
				{
					this.OnDimension5Changing(value);
					this.SendPropertyChanging();
					this._Dimension5 = value;
					this.SendPropertyChanged("Dimension5");
					this.OnDimension5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension6", DbType="NVarChar(255)")]
		public string Dimension6
		{
			get
			{
				return this._Dimension6;
			}
			set
			{
				if ((this._Dimension6 != value))
				{
					this.OnDimension6Changing(value);
					this.SendPropertyChanging();
					this._Dimension6 = value;
					this.SendPropertyChanged("Dimension6");
					this.OnDimension6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension7", DbType="NVarChar(255)")]
		public string Dimension7
		{
			get
			{
				return this._Dimension7;
			}
			set
			{
				if ((this._Dimension7 != value))
				{
					this.OnDimension7Changing(value);
					this.SendPropertyChanging();
					this._Dimension7 = value;
					this.SendPropertyChanged("Dimension7");
					this.OnDimension7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension8", DbType="NVarChar(255)")]
		public string Dimension8
		{
			get
			{
				return this._Dimension8;
			}
			set
			{
				if ((this._Dimension8 != value))
				{
					this.OnDimension8Changing(value);
					this.SendPropertyChanging();
					this._Dimension8 = value;
					this.SendPropertyChanged("Dimension8");
					this.OnDimension8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension9", DbType="NVarChar(255)")]
		public string Dimension9
		{
			get
			{
				return this._Dimension9;
			}
			set
			{
				if ((this._Dimension9 != value))
				{
					this.OnDimension9Changing(value);
					this.SendPropertyChanging();
					this._Dimension9 = value;
					this.SendPropertyChanged("Dimension9");
					this.OnDimension9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dimension10", DbType="NVarChar(255)")]
		public string Dimension10
		{
			get
			{
				return this._Dimension10;
			}
			set
			{
				if ((this._Dimension10 != value))
				{
					this.OnDimension10Changing(value);
					this.SendPropertyChanging();
					this._Dimension10 = value;
					this.SendPropertyChanged("Dimension10");
					this.OnDimension10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCompanyId", DbType="Int")]
		public System.Nullable<int> JobCompanyId
		{
			get
			{
				return this._JobCompanyId;
			}
			set
			{
				if ((this._JobCompanyId != value))
				{
					this.OnJobCompanyIdChanging(value);
					this.SendPropertyChanging();
					this._JobCompanyId = value;
					this.SendPropertyChanged("JobCompanyId");
					this.OnJobCompanyIdChanged();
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
