using System;
using System.ComponentModel;
using System.Data;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.Xml.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	public class GetExpenseEntryListResult
	{
    
		private int _RecID;
    
		private System.Nullable<int> _EmployeeID;
    
		private string _EmpName;
    
		private System.Nullable<int> _CompId;
    
		private string _CompInitial;
    
		private string _CustName;
    
		private System.Nullable<int> _JobID;
    
		private string _JobName;
    
		private System.Nullable<System.DateTime> _VoucherDate;
    
		private string _VoucherNumber;
    
		private string _Description;
    
		private string _CurrencyCode;
    
		private System.Nullable<decimal> _CurrencyAmount;
    
		private string _ReceiptFile;
    
		private string _ReceiptIcon;
    
		private string _ActivityText;
    
		private string _TaxCode;
    
		private string _ApprovalRejectComment;
    
		private System.Nullable<System.DateTime> _ApprovalRejectDate;
    
		private string _MissingApproval;
    
		private System.Nullable<int> _CurrencyID;
    
		private System.Nullable<int> _CreditorID;
    
		private string _ErrorDescription;
    
		private System.Nullable<int> _ReimbursementTypeID;
    
		private bool _IsApproved;
    
		private System.Nullable<int> _LocationId;
    
		private System.Nullable<int> _StateId;
    
		private System.Nullable<int> _CountyId;
    
		private System.Nullable<int> _TaxCodeId;
    
		private string _LocationName;
    
		private string _LocationAbbr;
    
		private string _StateName;
    
		private string _StateAbbr;
    
		private string _CountyName;
    
		private System.Nullable<int> _ApprovalRejectResourceId;
    
		private string _ApprovalRejectResourceName;
    
		private System.Nullable<int> _ApprovalStatus;
    
		private System.Nullable<System.DateTime> _ApprovalEmployeeDate;
    
		private System.Nullable<int> _SalesTaxMethodID;
    
		private System.Nullable<int> _ReqId;
    
		private string _ReqText;
    
		private string _CreditorDisplayText;
    
		private string _VoucherFileName;

		public GetExpenseEntryListResult()
		{
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", DbType="Int NOT NULL")]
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
					this._RecID = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="Int")]
		public System.Nullable<int> EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				if ((this._EmployeeID != value))
				{
					this._EmployeeID = value;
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
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this._CompId = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this._CompInitial = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this._CustName = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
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
					this._JobName = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VoucherDate
		{
			get
			{
				return this._VoucherDate;
			}
			set
			{
				if ((this._VoucherDate != value))
				{
					this._VoucherDate = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(50)")]
		public string VoucherNumber
		{
			get
			{
				return this._VoucherNumber;
			}
			set
			{
				if ((this._VoucherNumber != value))
				{
					this._VoucherNumber = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this._Description = value;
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
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CurrencyAmount
		{
			get
			{
				return this._CurrencyAmount;
			}
			set
			{
				if ((this._CurrencyAmount != value))
				{
					this._CurrencyAmount = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptFile", DbType="NVarChar(250)")]
		public string ReceiptFile
		{
			get
			{
				return this._ReceiptFile;
			}
			set
			{
				if ((this._ReceiptFile != value))
				{
					this._ReceiptFile = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptIcon", DbType="NVarChar(36)")]
		public string ReceiptIcon
		{
			get
			{
				return this._ReceiptIcon;
			}
			set
			{
				if ((this._ReceiptIcon != value))
				{
					this._ReceiptIcon = value;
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
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(128)")]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this._TaxCode = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment", DbType="NVarChar(MAX)")]
		public string ApprovalRejectComment
		{
			get
			{
				return this._ApprovalRejectComment;
			}
			set
			{
				if ((this._ApprovalRejectComment != value))
				{
					this._ApprovalRejectComment = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalRejectDate
		{
			get
			{
				return this._ApprovalRejectDate;
			}
			set
			{
				if ((this._ApprovalRejectDate != value))
				{
					this._ApprovalRejectDate = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MissingApproval", DbType="NVarChar(255)")]
		public string MissingApproval
		{
			get
			{
				return this._MissingApproval;
			}
			set
			{
				if ((this._MissingApproval != value))
				{
					this._MissingApproval = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this._CurrencyID = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
		public System.Nullable<int> CreditorID
		{
			get
			{
				return this._CreditorID;
			}
			set
			{
				if ((this._CreditorID != value))
				{
					this._CreditorID = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(255)")]
		public string ErrorDescription
		{
			get
			{
				return this._ErrorDescription;
			}
			set
			{
				if ((this._ErrorDescription != value))
				{
					this._ErrorDescription = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementTypeID", DbType="Int")]
		public System.Nullable<int> ReimbursementTypeID
		{
			get
			{
				return this._ReimbursementTypeID;
			}
			set
			{
				if ((this._ReimbursementTypeID != value))
				{
					this._ReimbursementTypeID = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved", DbType="Bit NOT NULL")]
		public bool IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
					this._IsApproved = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationId", DbType="Int")]
		public System.Nullable<int> LocationId
		{
			get
			{
				return this._LocationId;
			}
			set
			{
				if ((this._LocationId != value))
				{
					this._LocationId = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId", DbType="Int")]
		public System.Nullable<int> StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					this._StateId = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyId", DbType="Int")]
		public System.Nullable<int> CountyId
		{
			get
			{
				return this._CountyId;
			}
			set
			{
				if ((this._CountyId != value))
				{
					this._CountyId = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId", DbType="Int")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this._TaxCodeId = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationName", DbType="NVarChar(255)")]
		public string LocationName
		{
			get
			{
				return this._LocationName;
			}
			set
			{
				if ((this._LocationName != value))
				{
					this._LocationName = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationAbbr", DbType="NVarChar(255)")]
		public string LocationAbbr
		{
			get
			{
				return this._LocationAbbr;
			}
			set
			{
				if ((this._LocationAbbr != value))
				{
					this._LocationAbbr = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateName", DbType="NVarChar(255)")]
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
					this._StateName = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateAbbr", DbType="NVarChar(255)")]
		public string StateAbbr
		{
			get
			{
				return this._StateAbbr;
			}
			set
			{
				if ((this._StateAbbr != value))
				{
					this._StateAbbr = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyName", DbType="NVarChar(255)")]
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
					this._CountyName = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceId", DbType="Int")]
		public System.Nullable<int> ApprovalRejectResourceId
		{
			get
			{
				return this._ApprovalRejectResourceId;
			}
			set
			{
				if ((this._ApprovalRejectResourceId != value))
				{
					this._ApprovalRejectResourceId = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceName", DbType="NVarChar(255)")]
		public string ApprovalRejectResourceName
		{
			get
			{
				return this._ApprovalRejectResourceName;
			}
			set
			{
				if ((this._ApprovalRejectResourceName != value))
				{
					this._ApprovalRejectResourceName = value;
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
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprovalEmployeeDate
		{
			get
			{
				return this._ApprovalEmployeeDate;
			}
			set
			{
				if ((this._ApprovalEmployeeDate != value))
				{
					this._ApprovalEmployeeDate = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID", DbType="Int")]
		public System.Nullable<int> SalesTaxMethodID
		{
			get
			{
				return this._SalesTaxMethodID;
			}
			set
			{
				if ((this._SalesTaxMethodID != value))
				{
					this._SalesTaxMethodID = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId", DbType="Int")]
		public System.Nullable<int> ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this._ReqId = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqText", DbType="NVarChar(255)")]
		public string ReqText
		{
			get
			{
				return this._ReqText;
			}
			set
			{
				if ((this._ReqText != value))
				{
					this._ReqText = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorDisplayText", DbType="NVarChar(255)")]
		public string CreditorDisplayText
		{
			get
			{
				return this._CreditorDisplayText;
			}
			set
			{
				if ((this._CreditorDisplayText != value))
				{
					this._CreditorDisplayText = value;
				}
			}
		}
    
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="NVarChar(MAX)")]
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
					this._VoucherFileName = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
