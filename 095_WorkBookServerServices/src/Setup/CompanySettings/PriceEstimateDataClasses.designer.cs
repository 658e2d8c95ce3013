#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class PriceEstimateDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    	#region Extensibility Method Definitions
    	partial void OnCreated();
    	#endregion
		
		public PriceEstimateDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public PriceEstimateDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PriceEstimateDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PriceEstimateDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public PriceEstimateDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		public System.Data.Linq.Table<CompanyInfo> CompanyInfos
		{
			get
			{
				return this.GetTable<CompanyInfo>();
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class CompanyInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompID;
		
		private System.Nullable<int> _QuoteReportGraphicsId;
		
		private bool _QuoteAllowChangeTimeSale;
		
		private bool _QuoteAllowChangeExtExpFactor;
		
		private System.Nullable<decimal> _QuoteMaxUpwardsAdjustment;
		
		private System.Nullable<decimal> _QuoteMaxDownwardsAdjustment;
		
		private System.Nullable<decimal> _QuoteMaxContributionRatio;
		
		private System.Nullable<decimal> _QuoteMinContributionRatio;
		
		private string _QuoteTitle;
		
		private string _QuoteIntroduction;
		
		private string _QuoteComment;
		
		private bool _QuoteBlockIfDeviation;
		
		private System.Nullable<int> _QuoteCustAccountableApprType;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnCompIDChanging(int value);
		partial void OnCompIDChanged();
		partial void OnQuoteReportGraphicsIdChanging(System.Nullable<int> value);
		partial void OnQuoteReportGraphicsIdChanged();
		partial void OnQuoteAllowChangeTimeSaleChanging(bool value);
		partial void OnQuoteAllowChangeTimeSaleChanged();
		partial void OnQuoteAllowChangeExtExpFactorChanging(bool value);
		partial void OnQuoteAllowChangeExtExpFactorChanged();
		partial void OnQuoteMaxUpwardsAdjustmentChanging(System.Nullable<decimal> value);
		partial void OnQuoteMaxUpwardsAdjustmentChanged();
		partial void OnQuoteMaxDownwardsAdjustmentChanging(System.Nullable<decimal> value);
		partial void OnQuoteMaxDownwardsAdjustmentChanged();
		partial void OnQuoteMaxContributionRatioChanging(System.Nullable<decimal> value);
		partial void OnQuoteMaxContributionRatioChanged();
		partial void OnQuoteMinContributionRatioChanging(System.Nullable<decimal> value);
		partial void OnQuoteMinContributionRatioChanged();
		partial void OnQuoteTitleChanging(string value);
		partial void OnQuoteTitleChanged();
		partial void OnQuoteIntroductionChanging(string value);
		partial void OnQuoteIntroductionChanged();
		partial void OnQuoteCommentChanging(string value);
		partial void OnQuoteCommentChanged();
		partial void OnQuoteBlockIfDeviationChanging(bool value);
		partial void OnQuoteBlockIfDeviationChanged();
		partial void OnQuoteCustAccountableApprTypeChanging(System.Nullable<int> value);
		partial void OnQuoteCustAccountableApprTypeChanged();
		#endregion
		
		public CompanyInfo()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteReportGraphicsId", DbType="Int")]
		public System.Nullable<int> QuoteReportGraphicsId
		{
			get
			{
				return this._QuoteReportGraphicsId;
			}
			set
			{
				if ((this._QuoteReportGraphicsId != value))
				{
					this.OnQuoteReportGraphicsIdChanging(value);
					this.SendPropertyChanging();
					this._QuoteReportGraphicsId = value;
					this.SendPropertyChanged("QuoteReportGraphicsId");
					this.OnQuoteReportGraphicsIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeTimeSale", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeTimeSale
		{
			get
			{
				return this._QuoteAllowChangeTimeSale;
			}
			set
			{
				if ((this._QuoteAllowChangeTimeSale != value))
				{
					this.OnQuoteAllowChangeTimeSaleChanging(value);
					this.SendPropertyChanging();
					this._QuoteAllowChangeTimeSale = value;
					this.SendPropertyChanged("QuoteAllowChangeTimeSale");
					this.OnQuoteAllowChangeTimeSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeExtExpFactor", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeExtExpFactor
		{
			get
			{
				return this._QuoteAllowChangeExtExpFactor;
			}
			set
			{
				if ((this._QuoteAllowChangeExtExpFactor != value))
				{
					this.OnQuoteAllowChangeExtExpFactorChanging(value);
					this.SendPropertyChanging();
					this._QuoteAllowChangeExtExpFactor = value;
					this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
					this.OnQuoteAllowChangeExtExpFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxUpwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxUpwardsAdjustment
		{
			get
			{
				return this._QuoteMaxUpwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxUpwardsAdjustment != value))
				{
					this.OnQuoteMaxUpwardsAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._QuoteMaxUpwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxUpwardsAdjustment");
					this.OnQuoteMaxUpwardsAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxDownwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxDownwardsAdjustment
		{
			get
			{
				return this._QuoteMaxDownwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxDownwardsAdjustment != value))
				{
					this.OnQuoteMaxDownwardsAdjustmentChanging(value);
					this.SendPropertyChanging();
					this._QuoteMaxDownwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxDownwardsAdjustment");
					this.OnQuoteMaxDownwardsAdjustmentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxContributionRatio
		{
			get
			{
				return this._QuoteMaxContributionRatio;
			}
			set
			{
				if ((this._QuoteMaxContributionRatio != value))
				{
					this.OnQuoteMaxContributionRatioChanging(value);
					this.SendPropertyChanging();
					this._QuoteMaxContributionRatio = value;
					this.SendPropertyChanged("QuoteMaxContributionRatio");
					this.OnQuoteMaxContributionRatioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMinContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMinContributionRatio
		{
			get
			{
				return this._QuoteMinContributionRatio;
			}
			set
			{
				if ((this._QuoteMinContributionRatio != value))
				{
					this.OnQuoteMinContributionRatioChanging(value);
					this.SendPropertyChanging();
					this._QuoteMinContributionRatio = value;
					this.SendPropertyChanged("QuoteMinContributionRatio");
					this.OnQuoteMinContributionRatioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTitle", DbType="NVarChar(200)")]
		public string QuoteTitle
		{
			get
			{
				return this._QuoteTitle;
			}
			set
			{
				if ((this._QuoteTitle != value))
				{
					this.OnQuoteTitleChanging(value);
					this.SendPropertyChanging();
					this._QuoteTitle = value;
					this.SendPropertyChanged("QuoteTitle");
					this.OnQuoteTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteIntroduction", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteIntroduction
		{
			get
			{
				return this._QuoteIntroduction;
			}
			set
			{
				if ((this._QuoteIntroduction != value))
				{
					this.OnQuoteIntroductionChanging(value);
					this.SendPropertyChanging();
					this._QuoteIntroduction = value;
					this.SendPropertyChanged("QuoteIntroduction");
					this.OnQuoteIntroductionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteComment
		{
			get
			{
				return this._QuoteComment;
			}
			set
			{
				if ((this._QuoteComment != value))
				{
					this.OnQuoteCommentChanging(value);
					this.SendPropertyChanging();
					this._QuoteComment = value;
					this.SendPropertyChanged("QuoteComment");
					this.OnQuoteCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBlockIfDeviation", DbType="Bit NOT NULL")]
		public bool QuoteBlockIfDeviation
		{
			get
			{
				return this._QuoteBlockIfDeviation;
			}
			set
			{
				if ((this._QuoteBlockIfDeviation != value))
				{
					this.OnQuoteBlockIfDeviationChanging(value);
					this.SendPropertyChanging();
					this._QuoteBlockIfDeviation = value;
					this.SendPropertyChanged("QuoteBlockIfDeviation");
					this.OnQuoteBlockIfDeviationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int")]
		public System.Nullable<int> QuoteCustAccountableApprType
		{
			get
			{
				return this._QuoteCustAccountableApprType;
			}
			set
			{
				if ((this._QuoteCustAccountableApprType != value))
				{
					this.OnQuoteCustAccountableApprTypeChanging(value);
					this.SendPropertyChanging();
					this._QuoteCustAccountableApprType = value;
					this.SendPropertyChanged("QuoteCustAccountableApprType");
					this.OnQuoteCustAccountableApprTypeChanged();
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
