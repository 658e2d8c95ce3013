#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.ComponentModel.DataAnnotations;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PipelineLeadTimeAnalysis")]
	[MetadataType(typeof(PipelineLeadTimeAnalysi.PipelineLeadTimeAnalysiMetadata))]
	public partial class PipelineLeadTimeAnalysi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PipelineId;
		
		private string _AccountResourceName;
		
		private string _ResponsibleName;
		
		private string _PipelineTitle;
		
		private System.Nullable<System.DateTime> _ExpectedProjectStartDate;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<System.DateTime> _LeadBeginDate;
		
		private System.Nullable<int> _LeadDays;
		
		private System.Nullable<int> _LeadMonths;
		
		private System.Nullable<System.DateTime> _OpportunityBeginDate;
		
		private System.Nullable<int> _OpportunityDays;
		
		private System.Nullable<int> _OpportunityMonths;
		
		private System.Nullable<System.DateTime> _SaleBeginDate;
		
		private System.Nullable<int> _SaleDays;
		
		private System.Nullable<int> _SaleMonths;
		
		private System.Nullable<System.DateTime> _ProjectBeginDate;
		
		private System.Nullable<int> _TotalDays;
		
		private System.Nullable<int> _TotalMonths;
		
		private bool _IsActive;
		
		private int _TrackStatus;
		
		private System.Nullable<int> _PipelineStage;
		
		private string _PipelineStageDescr;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnPipelineIdChanging(int value);
		partial void OnPipelineIdChanged();
		partial void OnAccountResourceNameChanging(string value);
		partial void OnAccountResourceNameChanged();
		partial void OnResponsibleNameChanging(string value);
		partial void OnResponsibleNameChanged();
		partial void OnPipelineTitleChanging(string value);
		partial void OnPipelineTitleChanged();
		partial void OnExpectedProjectStartDateChanging(System.Nullable<System.DateTime> value);
		partial void OnExpectedProjectStartDateChanged();
		partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateDateChanged();
		partial void OnLeadBeginDateChanging(System.Nullable<System.DateTime> value);
		partial void OnLeadBeginDateChanged();
		partial void OnLeadDaysChanging(System.Nullable<int> value);
		partial void OnLeadDaysChanged();
		partial void OnLeadMonthsChanging(System.Nullable<int> value);
		partial void OnLeadMonthsChanged();
		partial void OnOpportunityBeginDateChanging(System.Nullable<System.DateTime> value);
		partial void OnOpportunityBeginDateChanged();
		partial void OnOpportunityDaysChanging(System.Nullable<int> value);
		partial void OnOpportunityDaysChanged();
		partial void OnOpportunityMonthsChanging(System.Nullable<int> value);
		partial void OnOpportunityMonthsChanged();
		partial void OnSaleBeginDateChanging(System.Nullable<System.DateTime> value);
		partial void OnSaleBeginDateChanged();
		partial void OnSaleDaysChanging(System.Nullable<int> value);
		partial void OnSaleDaysChanged();
		partial void OnSaleMonthsChanging(System.Nullable<int> value);
		partial void OnSaleMonthsChanged();
		partial void OnProjectBeginDateChanging(System.Nullable<System.DateTime> value);
		partial void OnProjectBeginDateChanged();
		partial void OnTotalDaysChanging(System.Nullable<int> value);
		partial void OnTotalDaysChanged();
		partial void OnTotalMonthsChanging(System.Nullable<int> value);
		partial void OnTotalMonthsChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnTrackStatusChanging(int value);
		partial void OnTrackStatusChanged();
		partial void OnPipelineStageChanging(System.Nullable<int> value);
		partial void OnPipelineStageChanged();
		partial void OnPipelineStageDescrChanging(string value);
		partial void OnPipelineStageDescrChanged();
		#endregion
		
		public PipelineLeadTimeAnalysi()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PipelineId
		{
			get
			{
				return this._PipelineId;
			}
			set
			{
				if ((this._PipelineId != value))
				{
					this.OnPipelineIdChanging(value);
					this.SendPropertyChanging();
					this._PipelineId = value;
					this.SendPropertyChanged("PipelineId");
					this.OnPipelineIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountResourceName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string AccountResourceName
		{
			get
			{
				return this._AccountResourceName;
			}
			set
			{
				if ((this._AccountResourceName != value))
				{
					this.OnAccountResourceNameChanging(value);
					this.SendPropertyChanging();
					this._AccountResourceName = value;
					this.SendPropertyChanged("AccountResourceName");
					this.OnAccountResourceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string ResponsibleName
		{
			get
			{
				return this._ResponsibleName;
			}
			set
			{
				if ((this._ResponsibleName != value))
				{
					this.OnResponsibleNameChanging(value);
					this.SendPropertyChanging();
					this._ResponsibleName = value;
					this.SendPropertyChanged("ResponsibleName");
					this.OnResponsibleNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineTitle", DbType="NVarChar(255)")]
		public string PipelineTitle
		{
			get
			{
				return this._PipelineTitle;
			}
			set
			{
				if ((this._PipelineTitle != value))
				{
					this.OnPipelineTitleChanging(value);
					this.SendPropertyChanging();
					this._PipelineTitle = value;
					this.SendPropertyChanged("PipelineTitle");
					this.OnPipelineTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpectedProjectStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpectedProjectStartDate
		{
			get
			{
				return this._ExpectedProjectStartDate;
			}
			set
			{
				if ((this._ExpectedProjectStartDate != value))
				{
					this.OnExpectedProjectStartDateChanging(value);
					this.SendPropertyChanging();
					this._ExpectedProjectStartDate = value;
					this.SendPropertyChanged("ExpectedProjectStartDate");
					this.OnExpectedProjectStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LeadBeginDate
		{
			get
			{
				return this._LeadBeginDate;
			}
			set
			{
				if ((this._LeadBeginDate != value))
				{
					this.OnLeadBeginDateChanging(value);
					this.SendPropertyChanging();
					this._LeadBeginDate = value;
					this.SendPropertyChanged("LeadBeginDate");
					this.OnLeadBeginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadDays", DbType="Int")]
		public System.Nullable<int> LeadDays
		{
			get
			{
				return this._LeadDays;
			}
			set
			{
				if ((this._LeadDays != value))
				{
					this.OnLeadDaysChanging(value);
					this.SendPropertyChanging();
					this._LeadDays = value;
					this.SendPropertyChanged("LeadDays");
					this.OnLeadDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeadMonths", DbType="Int")]
		public System.Nullable<int> LeadMonths
		{
			get
			{
				return this._LeadMonths;
			}
			set
			{
				if ((this._LeadMonths != value))
				{
					this.OnLeadMonthsChanging(value);
					this.SendPropertyChanging();
					this._LeadMonths = value;
					this.SendPropertyChanged("LeadMonths");
					this.OnLeadMonthsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OpportunityBeginDate
		{
			get
			{
				return this._OpportunityBeginDate;
			}
			set
			{
				if ((this._OpportunityBeginDate != value))
				{
					this.OnOpportunityBeginDateChanging(value);
					this.SendPropertyChanging();
					this._OpportunityBeginDate = value;
					this.SendPropertyChanged("OpportunityBeginDate");
					this.OnOpportunityBeginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityDays", DbType="Int")]
		public System.Nullable<int> OpportunityDays
		{
			get
			{
				return this._OpportunityDays;
			}
			set
			{
				if ((this._OpportunityDays != value))
				{
					this.OnOpportunityDaysChanging(value);
					this.SendPropertyChanging();
					this._OpportunityDays = value;
					this.SendPropertyChanged("OpportunityDays");
					this.OnOpportunityDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpportunityMonths", DbType="Int")]
		public System.Nullable<int> OpportunityMonths
		{
			get
			{
				return this._OpportunityMonths;
			}
			set
			{
				if ((this._OpportunityMonths != value))
				{
					this.OnOpportunityMonthsChanging(value);
					this.SendPropertyChanging();
					this._OpportunityMonths = value;
					this.SendPropertyChanged("OpportunityMonths");
					this.OnOpportunityMonthsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> SaleBeginDate
		{
			get
			{
				return this._SaleBeginDate;
			}
			set
			{
				if ((this._SaleBeginDate != value))
				{
					this.OnSaleBeginDateChanging(value);
					this.SendPropertyChanging();
					this._SaleBeginDate = value;
					this.SendPropertyChanged("SaleBeginDate");
					this.OnSaleBeginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleDays", DbType="Int")]
		public System.Nullable<int> SaleDays
		{
			get
			{
				return this._SaleDays;
			}
			set
			{
				if ((this._SaleDays != value))
				{
					this.OnSaleDaysChanging(value);
					this.SendPropertyChanging();
					this._SaleDays = value;
					this.SendPropertyChanged("SaleDays");
					this.OnSaleDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleMonths", DbType="Int")]
		public System.Nullable<int> SaleMonths
		{
			get
			{
				return this._SaleMonths;
			}
			set
			{
				if ((this._SaleMonths != value))
				{
					this.OnSaleMonthsChanging(value);
					this.SendPropertyChanging();
					this._SaleMonths = value;
					this.SendPropertyChanged("SaleMonths");
					this.OnSaleMonthsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectBeginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ProjectBeginDate
		{
			get
			{
				return this._ProjectBeginDate;
			}
			set
			{
				if ((this._ProjectBeginDate != value))
				{
					this.OnProjectBeginDateChanging(value);
					this.SendPropertyChanging();
					this._ProjectBeginDate = value;
					this.SendPropertyChanged("ProjectBeginDate");
					this.OnProjectBeginDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalDays", DbType="Int")]
		public System.Nullable<int> TotalDays
		{
			get
			{
				return this._TotalDays;
			}
			set
			{
				if ((this._TotalDays != value))
				{
					this.OnTotalDaysChanging(value);
					this.SendPropertyChanging();
					this._TotalDays = value;
					this.SendPropertyChanged("TotalDays");
					this.OnTotalDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalMonths", DbType="Int")]
		public System.Nullable<int> TotalMonths
		{
			get
			{
				return this._TotalMonths;
			}
			set
			{
				if ((this._TotalMonths != value))
				{
					this.OnTotalMonthsChanging(value);
					this.SendPropertyChanging();
					this._TotalMonths = value;
					this.SendPropertyChanged("TotalMonths");
					this.OnTotalMonthsChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrackStatus", DbType="Int NOT NULL")]
		public int TrackStatus
		{
			get
			{
				return this._TrackStatus;
			}
			set
			{
				if ((this._TrackStatus != value))
				{
					this.OnTrackStatusChanging(value);
					this.SendPropertyChanging();
					this._TrackStatus = value;
					this.SendPropertyChanged("TrackStatus");
					this.OnTrackStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineStage", DbType="Int")]
		public System.Nullable<int> PipelineStage
		{
			get
			{
				return this._PipelineStage;
			}
			set
			{
				if ((this._PipelineStage != value))
				{
					this.OnPipelineStageChanging(value);
					this.SendPropertyChanging();
					this._PipelineStage = value;
					this.SendPropertyChanged("PipelineStage");
					this.OnPipelineStageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineStageDescr", DbType="NVarChar(1000)")]
		public string PipelineStageDescr
		{
			get
			{
				return this._PipelineStageDescr;
			}
			set
			{
				if ((this._PipelineStageDescr != value))
				{
					this.OnPipelineStageDescrChanging(value);
					this.SendPropertyChanging();
					this._PipelineStageDescr = value;
					this.SendPropertyChanged("PipelineStageDescr");
					this.OnPipelineStageDescrChanged();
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
		
		internal sealed class PipelineLeadTimeAnalysiMetadata
		{
			
			private PipelineLeadTimeAnalysiMetadata()
			{
			}
			
			public string AccountResourceName { get; set; }
			
			public System.Nullable<System.DateTime> CreateDate { get; set; }
			
			public System.Nullable<System.DateTime> ExpectedProjectStartDate { get; set; }
			
			public bool IsActive { get; set; }
			
			public System.Nullable<System.DateTime> LeadBeginDate { get; set; }
			
			public System.Nullable<int> LeadDays { get; set; }
			
			public System.Nullable<int> LeadMonths { get; set; }
			
			public System.Nullable<System.DateTime> OpportunityBeginDate { get; set; }
			
			public System.Nullable<int> OpportunityDays { get; set; }
			
			public System.Nullable<int> OpportunityMonths { get; set; }
			
			public int PipelineId { get; set; }
			
			public System.Nullable<int> PipelineStage { get; set; }
			
			public string PipelineStageDescr { get; set; }
			
			public string PipelineTitle { get; set; }
			
			public System.Nullable<System.DateTime> ProjectBeginDate { get; set; }
			
			public string ResponsibleName { get; set; }
			
			public System.Nullable<System.DateTime> SaleBeginDate { get; set; }
			
			public System.Nullable<int> SaleDays { get; set; }
			
			public System.Nullable<int> SaleMonths { get; set; }
			
			public System.Nullable<int> TotalDays { get; set; }
			
			public System.Nullable<int> TotalMonths { get; set; }
			
			public int TrackStatus { get; set; }
		}
	}
}
#pragma warning restore 1591
