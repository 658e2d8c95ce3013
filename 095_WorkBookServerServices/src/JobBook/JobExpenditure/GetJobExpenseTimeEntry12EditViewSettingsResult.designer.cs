#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditure {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataType(typeof(GetJobExpenseTimeEntry12EditViewSettingsResult.GetJobExpenseTimeEntry12EditViewSettingsResultMetaData))]
	public class GetJobExpenseTimeEntry12EditViewSettingsResult
	{
		
		private int _RecId;
		
		private int _JobID;
		
		private string _EmpName;
		
		private string _ActivityText;
		
		private System.DateTime _RegDate;
		
		private string _TaskText;
		
		private System.Nullable<decimal> _RegHrs;
		
		private string _RegDescr;
		
		private bool _RegDescrReq;
		
		private string _CurrencyCode;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _CostTotal;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private System.Nullable<int> _JournNo;
		
		private System.DateTime _PostDate;
		
		private string _EmpCompName;
		
		private string _UpdateResource;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private string _ApprovalStatusDescr;
		
		private string _ApprovelIcon;
		
		private bool _DoInvoice;
		
		private System.Nullable<decimal> _InvoiceAmount;
		
		private bool _IsSettled;
		
		private string _CorrectionType;
		
		private System.Nullable<System.DateTime> _CorrectionDate;
		
		private System.Nullable<int> _CorrectionJob;
		
		private string _CorrectionResourceName;
		
		private string _CorrectionNote;
		
		private string _TariffName;
		
		private System.Nullable<decimal> _TariffAdditionalPercentCost;
		
		private System.Nullable<decimal> _TariffAdditionalPercentSale;
		
		private bool _RecCustVis;
		
		private bool _IsBillable;
		
		public GetJobExpenseTimeEntry12EditViewSettingsResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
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
					this._RecId = value;
				}
			}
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
					this._JobID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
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
					this._EmpName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				if ((this._ActivityText != value))
				{
					this._ActivityText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this._RegDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(514)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this._TaskText = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this._RegHrs = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this._RegDescr = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit NOT NULL")]
		public bool RegDescrReq
		{
			get
			{
				return this._RegDescrReq;
			}
			set
			{
				if ((this._RegDescrReq != value))
				{
					this._RegDescrReq = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this._CurrencyCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(38,8)")]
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
					this._Cost = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Decimal(38,8)")]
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
					this._Sale = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTotal", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> CostTotal
		{
			get
			{
				return this._CostTotal;
			}
			set
			{
				if ((this._CostTotal != value))
				{
					this._CostTotal = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				if ((this._SaleTotal != value))
				{
					this._SaleTotal = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
		public System.Nullable<int> JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this._JournNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
		{
			get
			{
				return this._PostDate;
			}
			set
			{
				if ((this._PostDate != value))
				{
					this._PostDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpCompName", DbType="NVarChar(250)")]
		public string EmpCompName
		{
			get
			{
				return this._EmpCompName;
			}
			set
			{
				if ((this._EmpCompName != value))
				{
					this._EmpCompName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResource", DbType="NVarChar(255)")]
		public string UpdateResource
		{
			get
			{
				return this._UpdateResource;
			}
			set
			{
				if ((this._UpdateResource != value))
				{
					this._UpdateResource = value;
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
					this._UpdateDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this._ApprovalStatus = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatusDescr", DbType="NVarChar(500)")]
		public string ApprovalStatusDescr
		{
			get
			{
				return this._ApprovalStatusDescr;
			}
			set
			{
				if ((this._ApprovalStatusDescr != value))
				{
					this._ApprovalStatusDescr = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovelIcon", DbType="nvarchar(23) NOT NULL", CanBeNull=false)]
		public string ApprovelIcon
		{
			get
			{
				return this._ApprovelIcon;
			}
			set
			{
				if ((this._ApprovelIcon != value))
				{
					this._ApprovelIcon = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoInvoice", DbType="Bit NOT NULL")]
		public bool DoInvoice
		{
			get
			{
				return this._DoInvoice;
			}
			set
			{
				if ((this._DoInvoice != value))
				{
					this._DoInvoice = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAmount", DbType="Decimal(38,8)")]
		public System.Nullable<decimal> InvoiceAmount
		{
			get
			{
				return this._InvoiceAmount;
			}
			set
			{
				if ((this._InvoiceAmount != value))
				{
					this._InvoiceAmount = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSettled", DbType="Bit NOT NULL")]
		public bool IsSettled
		{
			get
			{
				return this._IsSettled;
			}
			set
			{
				if ((this._IsSettled != value))
				{
					this._IsSettled = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionType", DbType="NVarChar(1000)")]
		public string CorrectionType
		{
			get
			{
				return this._CorrectionType;
			}
			set
			{
				if ((this._CorrectionType != value))
				{
					this._CorrectionType = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CorrectionDate
		{
			get
			{
				return this._CorrectionDate;
			}
			set
			{
				if ((this._CorrectionDate != value))
				{
					this._CorrectionDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionJob", DbType="Int")]
		public System.Nullable<int> CorrectionJob
		{
			get
			{
				return this._CorrectionJob;
			}
			set
			{
				if ((this._CorrectionJob != value))
				{
					this._CorrectionJob = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionResourceName", DbType="NVarChar(255)")]
		public string CorrectionResourceName
		{
			get
			{
				return this._CorrectionResourceName;
			}
			set
			{
				if ((this._CorrectionResourceName != value))
				{
					this._CorrectionResourceName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionNote", DbType="NVarChar(MAX)")]
		public string CorrectionNote
		{
			get
			{
				return this._CorrectionNote;
			}
			set
			{
				if ((this._CorrectionNote != value))
				{
					this._CorrectionNote = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffName", DbType="NVarChar(128)")]
		public string TariffName
		{
			get
			{
				return this._TariffName;
			}
			set
			{
				if ((this._TariffName != value))
				{
					this._TariffName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentCost", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> TariffAdditionalPercentCost
		{
			get
			{
				return this._TariffAdditionalPercentCost;
			}
			set
			{
				if ((this._TariffAdditionalPercentCost != value))
				{
					this._TariffAdditionalPercentCost = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TariffAdditionalPercentSale", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> TariffAdditionalPercentSale
		{
			get
			{
				return this._TariffAdditionalPercentSale;
			}
			set
			{
				if ((this._TariffAdditionalPercentSale != value))
				{
					this._TariffAdditionalPercentSale = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecCustVis", DbType="Bit NOT NULL")]
		public bool RecCustVis
		{
			get
			{
				return this._RecCustVis;
			}
			set
			{
				if ((this._RecCustVis != value))
				{
					this._RecCustVis = value;
				}
			}
		}
		
		// The procedure's billable mark (008's ExpenditureEditSettingsVisualization reads it as Billable), which the
		// client's layout 12 grid edits.
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
		public bool IsBillable
		{
			get
			{
				return this._IsBillable;
			}
			set
			{
				if ((this._IsBillable != value))
				{
					this._IsBillable = value;
				}
			}
		}
		
		internal sealed class GetJobExpenseTimeEntry12EditViewSettingsResultMetaData
		{
			
			[global::System.ComponentModel.DataAnnotations.Key()]
			public object RecId
			{
				get;
				set;
			}
		}
	}
}
#pragma warning restore 1591
