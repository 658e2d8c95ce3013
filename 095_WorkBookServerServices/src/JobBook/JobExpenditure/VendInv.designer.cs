using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInv")]
	public class VendInv : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CompId;
		
		private string _VouchNo;
		
		private int _RecId;
		
		private bool _JobRelated;
		
		private int _VouchStat;
		
		private System.Nullable<int> _VendId;
		
		private string _InvNo;
		
		private System.Nullable<System.DateTime> _InvDate;
		
		private System.Nullable<System.DateTime> _InvDueDate;
		
		private int _CurrId;
		
		private System.Nullable<decimal> _CurrRate;
		
		private System.Nullable<decimal> _AmtNetCurr;
		
		private System.Nullable<decimal> _AmtVatCurr;
		
		private System.Nullable<decimal> _AmtTotCurr;
		
		private System.Nullable<decimal> _AmtNet;
		
		private System.Nullable<decimal> _AmtVat;
		
		private System.Nullable<decimal> _AmtTot;
		
		private System.Nullable<System.DateTime> _DiscDate;
		
		private System.Nullable<decimal> _DiscPct;
		
		private int _AddEmpId;
		
		private System.DateTime _AddDate;
		
		private int _ModEmpId;
		
		private System.DateTime _ModDate;
		
		private int _JournNo;
		
		private System.DateTime _Postdate;
		
		private string _Comment;
		
		private System.Nullable<int> _DummyReqID;
		
		private System.Nullable<int> _DummyJobID;
		
		private System.Nullable<int> _DummyEmpID;
		
		private decimal _VatPct;
		
		private string _PayInfo;
		
		private System.Nullable<int> _ReimbEmpId;
		
		private int _VouchType;

		private System.Nullable<int> _ReimbId;
		
		private System.Nullable<int> _VendInvDtlMoveDtl_RowId;
		
		private bool _FinConvIsOpen;
		
		private System.Nullable<int> _PayModeId;
		
		private System.Nullable<int> _PayMethodId;
		
		private string _PayCreditorNum;
		
		private string _PayIdentifyingNum;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private bool _PaymentOnHold;
		
		private string _PaymentOnHoldComment;
		
		private System.Nullable<int> _PaymentOnHoldStat;
		
		private System.Nullable<int> _PaymentOnHoldUserId;
		
		private bool _ExportVAT;

		private string _VouchNoOrigin;

		private string _VoucherFileName;
			
		public VendInv()
		{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRelated", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="nvarchar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrId", DbType="Int NOT NULL")]
		public int CurrId
		{
			get
			{
				return this._CurrId;
			}
			set
			{
				if ((this._CurrId != value))
				{
					this.SendPropertyChanging();
					this._CurrId = value;
					this.SendPropertyChanged("CurrId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrRate", DbType="Money")]
		public System.Nullable<decimal> CurrRate
		{
			get
			{
				return this._CurrRate;
			}
			set
			{
				if ((this._CurrRate != value))
				{
					this.SendPropertyChanging();
					this._CurrRate = value;
					this.SendPropertyChanged("CurrRate");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DiscDate
		{
			get
			{
				return this._DiscDate;
			}
			set
			{
				if ((this._DiscDate != value))
				{
					this.SendPropertyChanging();
					this._DiscDate = value;
					this.SendPropertyChanged("DiscDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscPct", DbType="Money")]
		public System.Nullable<decimal> DiscPct
		{
			get
			{
				return this._DiscPct;
			}
			set
			{
				if ((this._DiscPct != value))
				{
					this.SendPropertyChanging();
					this._DiscPct = value;
					this.SendPropertyChanged("DiscPct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddEmpId", DbType="Int NOT NULL")]
		public int AddEmpId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddDate", DbType="DateTime NOT NULL")]
		public System.DateTime AddDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModEmpId", DbType="Int NOT NULL")]
		public int ModEmpId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModDate", DbType="DateTime NOT NULL")]
		public System.DateTime ModDate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="nvarchar(400)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyReqID", DbType="Int")]
		public System.Nullable<int> DummyReqID
		{
			get
			{
				return this._DummyReqID;
			}
			set
			{
				if ((this._DummyReqID != value))
				{
					this.SendPropertyChanging();
					this._DummyReqID = value;
					this.SendPropertyChanged("DummyReqID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyJobID", DbType="Int")]
		public System.Nullable<int> DummyJobID
		{
			get
			{
				return this._DummyJobID;
			}
			set
			{
				if ((this._DummyJobID != value))
				{
					this.SendPropertyChanging();
					this._DummyJobID = value;
					this.SendPropertyChanged("DummyJobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DummyEmpID", DbType="Int")]
		public System.Nullable<int> DummyEmpID
		{
			get
			{
				return this._DummyEmpID;
			}
			set
			{
				if ((this._DummyEmpID != value))
				{
					this.SendPropertyChanging();
					this._DummyEmpID = value;
					this.SendPropertyChanged("DummyEmpID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VatPct", DbType="Decimal(18,10) NOT NULL")]
		public decimal VatPct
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbId", DbType="Int")]
		public System.Nullable<int> ReimbId
		{
			get
			{
				return this._ReimbId;
			}
			set
			{
				if ((this._ReimbId != value))
				{
					this.SendPropertyChanging();
					this._ReimbId = value;
					this.SendPropertyChanged("ReimbId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvDtlMoveDtl_RowId", DbType="Int")]
		public System.Nullable<int> VendInvDtlMoveDtl_RowId
		{
			get
			{
				return this._VendInvDtlMoveDtl_RowId;
			}
			set
			{
				if ((this._VendInvDtlMoveDtl_RowId != value))
				{
					this.SendPropertyChanging();
					this._VendInvDtlMoveDtl_RowId = value;
					this.SendPropertyChanged("VendInvDtlMoveDtl_RowId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinConvIsOpen", DbType="Bit NOT NULL")]
		public bool FinConvIsOpen
		{
			get
			{
				return this._FinConvIsOpen;
			}
			set
			{
				if ((this._FinConvIsOpen != value))
				{
					this.SendPropertyChanging();
					this._FinConvIsOpen = value;
					this.SendPropertyChanged("FinConvIsOpen");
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
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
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
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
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
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHold", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldComment", DbType="NVarChar(2048)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldStat", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldUserId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="nvarchar(255)")]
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
