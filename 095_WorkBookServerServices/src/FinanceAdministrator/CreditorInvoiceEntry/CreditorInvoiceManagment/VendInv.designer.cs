namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
    using System.Data.Linq.SqlClient;
    using System.ServiceModel.DomainServices.Server;
    using System.ComponentModel.DataAnnotations;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(VendInv.VendInvMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInv")]
	public class VendInv : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
	    internal sealed class VendInvMetaData
	    {
	
	        // Metadata classes are not meant to be instantiated.
	        private VendInvMetaData()
	        {
	        }
	        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
	        public ArpAccount ArpAccount { get; set; }
	        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
	        public PayModeCrComp PayModeCrComp { get; set; }
	        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
	        public Comp Comp { get; set; }
	    }
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private string _VouchNo;
		
		private int _RecId;
		
		private int _VouchType;
		
		private int _VouchStat;
		
		private System.Nullable<int> _VendId;
		
		private string _InvNo;
		
		private System.Nullable<System.DateTime> _InvDate;
		
		private System.Nullable<System.DateTime> _InvDueDate;
		
		private System.Nullable<int> _CurrencyId;
		
		private System.Nullable<System.DateTime> _CurrencyDate;
		
		private System.Nullable<decimal> _CurrencyFactor;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<decimal> _AmtVatCurr;
		
		private System.Nullable<decimal> _AmtTotCurr;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private int _JournNo;
		
		private System.DateTime _Postdate;
		
		private string _Comment;
		
		private System.Nullable<decimal> _VatPct;
		
		private string _PayInfo;
		
		private System.Nullable<int> _ReimbEmpId;
		
		private System.Nullable<int> _PayModeId;
		
		private System.Nullable<int> _PayMethodId;
		
		private string _PayCreditorNum;
		
		private string _PayIdentifyingNum;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;

		private bool _ApprovalOnHold;

		private System.Nullable<int> _ApprovalOnHoldResourceId;

		private System.Nullable<System.DateTime> _ApprovalOnHoldDate;

		private string _ApprovalOnHoldComment;

		private bool _PaymentOnHold;

		private System.Nullable<int> _PaymentOnHoldStat;

		private System.Nullable<System.DateTime> _PaymentOnHoldDate;

		private string _PaymentOnHoldComment;

		private System.Nullable<int> _PaymentOnHoldUserId;
		
		private bool _ExportVAT;
		
		private string _VouchNoOrigin;

		private bool _JobRelated;

		private System.Nullable<int> _AddEmpId;

		private System.Nullable<System.DateTime> _AddDate;

		private System.Nullable<int> _ModEmpId;

		private System.Nullable<System.DateTime> _ModDate;

		private System.Nullable<int> _CreateResourceId;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateType;

		private string _VoucherFileName;

		private System.Nullable<decimal> _AmtTotCurrOrg;
		
		private System.Nullable<int> _ExpenseEntryId;
		
		private EntityRef<Comp> _Comp;
		
		private EntityRef<ArpAccount> _ArpAccount;
		
		private EntityRef<PayModeCrComp> _PayModeCrComps;
		
		private EntityRef<PayModeCrMethod> _PayModeCrMethod;

		public VendInv()
		{
			this._Comp = default(EntityRef<Comp>);
			this._ArpAccount = default(EntityRef<ArpAccount>);
			this._PayModeCrComps = default(EntityRef<PayModeCrComp>);
			this._PayModeCrMethod = default(EntityRef<PayModeCrMethod>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchType", DbType="Int NOT NULL")]
		public int VouchType
		{
			get
			{
				return this._VouchType;
			}
			set
			{
				if ((this._VouchType != value))
				{
					this.SendPropertyChanging();
					this._VouchType = value;
					this.SendPropertyChanged("VouchType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchStat", DbType="Int NOT NULL")]
		public int VouchStat
		{
			get
			{
				return this._VouchStat;
			}
			set
			{
				if ((this._VouchStat != value))
				{
					this.SendPropertyChanging();
					this._VouchStat = value;
					this.SendPropertyChanged("VouchStat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendId", DbType="Int")]
		public System.Nullable<int> VendId
		{
			get
			{
				return this._VendId;
			}
			set
			{
				if ((this._VendId != value))
				{
					this.SendPropertyChanging();
					this._VendId = value;
					this.SendPropertyChanged("VendId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="NVarChar(50)")]
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				if ((this._InvNo != value))
				{
					this.SendPropertyChanging();
					this._InvNo = value;
					this.SendPropertyChanged("InvNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvDate
		{
			get
			{
				return this._InvDate;
			}
			set
			{
				if ((this._InvDate != value))
				{
					this.SendPropertyChanging();
					this._InvDate = value;
					this.SendPropertyChanged("InvDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvDueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> InvDueDate
		{
			get
			{
				return this._InvDueDate;
			}
			set
			{
				if ((this._InvDueDate != value))
				{
					this.SendPropertyChanging();
					this._InvDueDate = value;
					this.SendPropertyChanged("InvDueDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CurrencyDate
		{
			get
			{
				return this._CurrencyDate;
			}
			set
			{
				if ((this._CurrencyDate != value))
				{
					this.SendPropertyChanging();
					this._CurrencyDate = value;
					this.SendPropertyChanged("CurrencyDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyFactor", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> CurrencyFactor
		{
			get
			{
				return this._CurrencyFactor;
			}
			set
			{
				if ((this._CurrencyFactor != value))
				{
					this.SendPropertyChanging();
					this._CurrencyFactor = value;
					this.SendPropertyChanged("CurrencyFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNetCurr
		{
			get
			{
				return this._AmtNetCurr;
			}
			set
			{
				if ((this._AmtNetCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtNetCurr = value;
					this.SendPropertyChanged("AmtNetCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVatCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtVatCurr
		{
			get
			{
				return this._AmtVatCurr;
			}
			set
			{
				if ((this._AmtVatCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtVatCurr = value;
					this.SendPropertyChanged("AmtVatCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTotCurr", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtTotCurr
		{
			get
			{
				return this._AmtTotCurr;
			}
			set
			{
				if ((this._AmtTotCurr != value))
				{
					this.SendPropertyChanging();
					this._AmtTotCurr = value;
					this.SendPropertyChanged("AmtTotCurr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				if ((this._AmtNet != value))
				{
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtVat", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtVat
		{
			get
			{
				return this._AmtVat;
			}
			set
			{
				if ((this._AmtVat != value))
				{
					this.SendPropertyChanging();
					this._AmtVat = value;
					this.SendPropertyChanged("AmtVat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtTot", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> AmtTot
		{
			get
			{
				return this._AmtTot;
			}
			set
			{
				if ((this._AmtTot != value))
				{
					this.SendPropertyChanging();
					this._AmtTot = value;
					this.SendPropertyChanged("AmtTot");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int NOT NULL")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postdate", DbType="DateTime NOT NULL")]
		public System.DateTime Postdate
		{
			get
			{
				return this._Postdate;
			}
			set
			{
				if ((this._Postdate != value))
				{
					this.SendPropertyChanging();
					this._Postdate = value;
					this.SendPropertyChanged("Postdate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatPct", DbType="Decimal(18,10)")]
		public System.Nullable<decimal> VatPct
		{
			get
			{
				return this._VatPct;
			}
			set
			{
				if ((this._VatPct != value))
				{
					this.SendPropertyChanging();
					this._VatPct = value;
					this.SendPropertyChanged("VatPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayInfo", DbType="nvarchar(50)")]
		public string PayInfo
		{
			get
			{
				return this._PayInfo;
			}
			set
			{
				if ((this._PayInfo != value))
				{
					this.SendPropertyChanging();
					this._PayInfo = value;
					this.SendPropertyChanged("PayInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbEmpId", DbType="Int")]
		public System.Nullable<int> ReimbEmpId
		{
			get
			{
				return this._ReimbEmpId;
			}
			set
			{
				if ((this._ReimbEmpId != value))
				{
					this.SendPropertyChanging();
					this._ReimbEmpId = value;
					this.SendPropertyChanged("ReimbEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int")]
		public System.Nullable<int> PayModeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int")]
		public System.Nullable<int> PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNum", DbType="nvarchar(20)")]
		public string PayCreditorNum
		{
			get
			{
				return this._PayCreditorNum;
			}
			set
			{
				if ((this._PayCreditorNum != value))
				{
					this.SendPropertyChanging();
					this._PayCreditorNum = value;
					this.SendPropertyChanged("PayCreditorNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNum", DbType="NVarChar(50)")]
		public string PayIdentifyingNum
		{
			get
			{
				return this._PayIdentifyingNum;
			}
			set
			{
				if ((this._PayIdentifyingNum != value))
				{
					this.SendPropertyChanging();
					this._PayIdentifyingNum = value;
					this.SendPropertyChanged("PayIdentifyingNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="nvarchar(20)")]
		public string BankRegNo
		{
			get
			{
				return this._BankRegNo;
			}
			set
			{
				if ((this._BankRegNo != value))
				{
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="nvarchar(50)")]
		public string BankAccNo
		{
			get
			{
				return this._BankAccNo;
			}
			set
			{
				if ((this._BankAccNo != value))
				{
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="nvarchar(50)")]
		public string SwiftNo
		{
			get
			{
				return this._SwiftNo;
			}
			set
			{
				if ((this._SwiftNo != value))
				{
					this.SendPropertyChanging();
					this._SwiftNo = value;
					this.SendPropertyChanged("SwiftNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="nvarchar(50)")]
		public string IbanNo
		{
			get
			{
				return this._IbanNo;
			}
			set
			{
				if ((this._IbanNo != value))
				{
					this.SendPropertyChanging();
					this._IbanNo = value;
					this.SendPropertyChanged("IbanNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalOnHold", DbType = "Bit NOT NULL")]
		public bool ApprovalOnHold
		{
			get
			{
				return this._ApprovalOnHold;
			}
			set
			{
				if ((this._ApprovalOnHold != value))
				{
					this.SendPropertyChanging();
					this._ApprovalOnHold = value;
					this.SendPropertyChanged("ApprovalOnHold");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalOnHoldResourceId", DbType = "Int")]
		public System.Nullable<int> ApprovalOnHoldResourceId
		{
			get
			{
				return this._ApprovalOnHoldResourceId;
			}
			set
			{
				if ((this._ApprovalOnHoldResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalOnHoldResourceId = value;
					this.SendPropertyChanged("ApprovalOnHoldResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalOnHoldDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> ApprovalOnHoldDate
		{
			get
			{
				return this._ApprovalOnHoldDate;
			}
			set
			{
				if ((this._ApprovalOnHoldDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalOnHoldDate = value;
					this.SendPropertyChanged("ApprovalOnHoldDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApprovalOnHoldComment", DbType = "NVarChar(MAX)")]
		public string ApprovalOnHoldComment
		{
			get
			{
				return this._ApprovalOnHoldComment;
			}
			set
			{
				if ((this._ApprovalOnHoldComment != value))
				{
					this.SendPropertyChanging();
					this._ApprovalOnHoldComment = value;
					this.SendPropertyChanged("ApprovalOnHoldComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHold", DbType = "Bit NOT NULL")]
		public bool PaymentOnHold
		{
			get
			{
				return this._PaymentOnHold;
			}
			set
			{
				if ((this._PaymentOnHold != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHold = value;
					this.SendPropertyChanged("PaymentOnHold");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHoldStat", DbType = "Int")]
		public System.Nullable<int> PaymentOnHoldStat
		{
			get
			{
				return this._PaymentOnHoldStat;
			}
			set
			{
				if ((this._PaymentOnHoldStat != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldStat = value;
					this.SendPropertyChanged("PaymentOnHoldStat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHoldDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> PaymentOnHoldDate
		{
			get
			{
				return this._PaymentOnHoldDate;
			}
			set
			{
				if ((this._PaymentOnHoldDate != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldDate = value;
					this.SendPropertyChanged("PaymentOnHoldDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHoldComment", DbType = "NVarChar(MAX)")]
		public string PaymentOnHoldComment
		{
			get
			{
				return this._PaymentOnHoldComment;
			}
			set
			{
				if ((this._PaymentOnHoldComment != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldComment = value;
					this.SendPropertyChanged("PaymentOnHoldComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PaymentOnHoldUserId", DbType = "Int")]
		public System.Nullable<int> PaymentOnHoldUserId
		{
			get
			{
				return this._PaymentOnHoldUserId;
			}
			set
			{
				if ((this._PaymentOnHoldUserId != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldUserId = value;
					this.SendPropertyChanged("PaymentOnHoldUserId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExportVAT", DbType="Bit NOT NULL")]
		public bool ExportVAT
		{
			get
			{
				return this._ExportVAT;
			}
			set
			{
				if ((this._ExportVAT != value))
				{
					this.SendPropertyChanging();
					this._ExportVAT = value;
					this.SendPropertyChanged("ExportVAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNoOrigin", DbType="nvarchar(50)")]
		public string VouchNoOrigin
		{
			get
			{
				return this._VouchNoOrigin;
			}
			set
			{
				if ((this._VouchNoOrigin != value))
				{
					this.SendPropertyChanging();
					this._VouchNoOrigin = value;
					this.SendPropertyChanged("VouchNoOrigin");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobRelated", DbType = "Bit NOT NULL")]
		public bool JobRelated
		{
			get
			{
				return this._JobRelated;
			}
			set
			{
				if ((this._JobRelated != value))
				{
					this.SendPropertyChanging();
					this._JobRelated = value;
					this.SendPropertyChanged("JobRelated");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddEmpId", DbType = "Int")]
		public System.Nullable<int> AddEmpId
		{
			get
			{
				return this._AddEmpId;
			}
			set
			{
				if ((this._AddEmpId != value))
				{
					this.SendPropertyChanging();
					this._AddEmpId = value;
					this.SendPropertyChanged("AddEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> AddDate
		{
			get
			{
				return this._AddDate;
			}
			set
			{
				if ((this._AddDate != value))
				{
					this.SendPropertyChanging();
					this._AddDate = value;
					this.SendPropertyChanged("AddDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModEmpId", DbType = "Int")]
		public System.Nullable<int> ModEmpId
		{
			get
			{
				return this._ModEmpId;
			}
			set
			{
				if ((this._ModEmpId != value))
				{
					this.SendPropertyChanging();
					this._ModEmpId = value;
					this.SendPropertyChanged("ModEmpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ModDate", DbType = "DateTime")]
		public System.Nullable<System.DateTime> ModDate
		{
			get
			{
				return this._ModDate;
			}
			set
			{
				if ((this._ModDate != value))
				{
					this.SendPropertyChanging();
					this._ModDate = value;
					this.SendPropertyChanged("ModDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CreateResourceId", DbType = "Int")]
		public System.Nullable<int> CreateResourceId
		{
			get
			{
				return this._CreateResourceId;
			}
			set
			{
				if ((this._CreateResourceId != value))
				{
					this.SendPropertyChanging();
					this._CreateResourceId = value;
					this.SendPropertyChanged("CreateResourceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateResId", DbType = "Int")]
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
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateDate", DbType = "DateTime")]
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UpdateType", DbType = "Int")]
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
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VoucherFileName", DbType = "nvarchar(255)")]
		public string VoucherFileName
		{
			get
			{
				return this._VoucherFileName;
			}
			set
			{
				if ((this._VoucherFileName != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileName = value;
					this.SendPropertyChanged("VoucherFileName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtTotCurrOrg", DbType = "Decimal(18,2)")]
		public System.Nullable<decimal> AmtTotCurrOrg
		{
			get
			{
				return this._AmtTotCurrOrg;
			}
			set
			{
				if ((this._AmtTotCurrOrg != value))
				{
					this.SendPropertyChanging();
					this._AmtTotCurrOrg = value;
					this.SendPropertyChanged("AmtTotCurrOrg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryId", DbType="Int")]
		public System.Nullable<int> ExpenseEntryId
		{
			get
			{
				return this._ExpenseEntryId;
			}
			set
			{
				if ((this._ExpenseEntryId != value))
				{
					this.SendPropertyChanging();
					this._ExpenseEntryId = value;
					this.SendPropertyChanged("ExpenseEntryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInv_Comp", Storage="_Comp", ThisKey="CompId", OtherKey="CompID", IsUnique=true, IsForeignKey=false)]
		public Comp Comp
		{
			get
			{
				return this._Comp.Entity;
			}
			set
			{
				Comp previousValue = this._Comp.Entity;
				if (((previousValue != value) 
							|| (this._Comp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Comp.Entity = null;
						previousValue.VendInv = null;
					}
					this._Comp.Entity = value;
					if ((value != null))
					{
						value.VendInv = this;
					}
					this.SendPropertyChanged("Comp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInv_ArpAccount", Storage="_ArpAccount", ThisKey="VendId", OtherKey="ArpAccId", IsUnique=true, IsForeignKey=false)]
		public ArpAccount ArpAccount
		{
			get
			{
				return this._ArpAccount.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccount.Entity;
				if (((previousValue != value) 
							|| (this._ArpAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpAccount.Entity = null;
						previousValue.VendInv = null;
					}
					this._ArpAccount.Entity = value;
					if ((value != null))
					{
						value.VendInv = this;
					}
					this.SendPropertyChanged("ArpAccount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInv_PayModeCrComp", Storage="_PayModeCrComps", ThisKey="PayModeId,CompId", OtherKey="PayModeTypeId,CompId", IsUnique=true, IsForeignKey=false)]
		public PayModeCrComp PayModeCrComp
		{
			get
			{
				return this._PayModeCrComps.Entity;
			}
			set
			{
				PayModeCrComp previousValue = this._PayModeCrComps.Entity;
				if (((previousValue != value) 
							|| (this._PayModeCrComps.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayModeCrComps.Entity = null;
						previousValue.VendInv = null;
					}
					this._PayModeCrComps.Entity = value;
					if ((value != null))
					{
						value.VendInv = this;
					}
					this.SendPropertyChanged("PayModeCrComp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInv_PayModeCrMethod", Storage="_PayModeCrMethod", ThisKey="PayMethodId", OtherKey="PayMethodId", IsUnique=true, IsForeignKey=false)]
		public PayModeCrMethod PayModeCrMethod
		{
			get
			{
				return this._PayModeCrMethod.Entity;
			}
			set
			{
				PayModeCrMethod previousValue = this._PayModeCrMethod.Entity;
				if (((previousValue != value) 
							|| (this._PayModeCrMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayModeCrMethod.Entity = null;
						previousValue.VendInv = null;
					}
					this._PayModeCrMethod.Entity = value;
					if ((value != null))
					{
						value.VendInv = this;
					}
					this.SendPropertyChanged("PayModeCrMethod");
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
