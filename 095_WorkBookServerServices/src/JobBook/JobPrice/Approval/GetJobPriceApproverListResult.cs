/*
 * Holds one row of the job price approver list as LINQ to SQL reads it. Each property is bound to
 * a result column through the Storage field named in its ColumnAttribute. Unlike the table
 * entities, these setters raise no change events and call no hooks; they only skip writing an
 * equal value. Almost every column is nullable, so a missing value shows up as null rather than a
 * default. PriceApprovalDomainService reads this same set of columns from each
 * GetJobPriceApproverList row to build PriceApproval objects.
 */
using System;
namespace WorkBook.Server.Services.JobBook.JobPrice.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// There is no TableAttribute, so the type maps no table; only its ColumnAttributes are used,
	/// to bind result columns by name.
	/// </summary>
	public class GetJobPriceApproverListResult
	{
		
		/// <summary>
		/// This is nullable here, but PriceApproval.RecordID is a plain int, so the service turns
		/// null into 0 when copying.
		/// </summary>
		private System.Nullable<int> _RecordID;
		
		private System.Nullable<int> _ResourceID;
		
		private string _ResourceName;
		
		private System.Nullable<int> _RoleID;
		
		private string _RoleDescr;

		/// <summary>
		/// The field and column keep this spelling, and the PriceApproval property of the same name
		/// must match it for the copy in the service to compile.
		/// </summary>
		private System.Nullable<bool> _IsRequered;

        /// <summary>
        /// ApproveDate and RejectDate are separate nullable columns, each null when the row has no
        /// such date.
        /// </summary>
        private System.Nullable<System.DateTime> _ApproveDate;

        /// <summary>
        /// The field is declared as String, the same type as string, and maps an nvarchar(50)
        /// column.
        /// </summary>
        private String _Icon;

        private System.Nullable<System.DateTime> _RejectDate;

        private string _RejectResourceName;

        private string _RejectComment;

        /// <summary>
        /// The currency code is carried as text beside the three Money amounts, which map to
        /// decimal? so no precision is lost to floating point.
        /// </summary>
        private string _CurrencyCode;

        private System.Nullable<decimal> _AmountSale;

        private System.Nullable<decimal> _AmountGrossProfit;

        private System.Nullable<decimal> _AmountNetProfit;

        private System.Nullable<bool> _IsDeleted;

		private int _RowId;
		
		/// <summary>
		/// Nothing is initialised here, so nullable fields start as null and RowId starts at 0
		/// until a row is read in.
		/// </summary>
		public GetJobPriceApproverListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="Int")]
		public System.Nullable<int> RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				// Apart from skipping an equal value, the setter only stores it; nothing is
				// notified of the change.
				if ((this._RecordID != value))
				{
					this._RecordID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceID", DbType="Int")]
		public System.Nullable<int> ResourceID
		{
			get
			{
				return this._ResourceID;
			}
			set
			{
				if ((this._ResourceID != value))
				{
					this._ResourceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(200)")]
		public string ResourceName
		{
			get
			{
				return this._ResourceName;
			}
			set
			{
				if ((this._ResourceName != value))
				{
					this._ResourceName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleID", DbType="Int")]
		public System.Nullable<int> RoleID
		{
			get
			{
				return this._RoleID;
			}
			set
			{
				if ((this._RoleID != value))
				{
					this._RoleID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleDescr", DbType="NVarChar(200)")]
		public string RoleDescr
		{
			get
			{
				return this._RoleDescr;
			}
			set
			{
				if ((this._RoleDescr != value))
				{
					this._RoleDescr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRequered", DbType="Bit")]
		public System.Nullable<bool> IsRequered
		{
			get
			{
				return this._IsRequered;
			}
			set
			{
				if ((this._IsRequered != value))
				{
					this._IsRequered = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
					this._ApproveDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="nvarchar(50)")]
		public string Icon
		{
			get
			{
				return this._Icon;
			}
			set
			{
				if ((this._Icon != value))
				{
					this._Icon = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RejectDate
		{
			get
			{
				return this._RejectDate;
			}
			set
			{
				if ((this._RejectDate != value))
				{
					this._RejectDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectResourceName", DbType="NVarChar(250)")]
		public string RejectResourceName
		{
			get
			{
				return this._RejectResourceName;
			}
			set
			{
				if ((this._RejectResourceName != value))
				{
					this._RejectResourceName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectComment", DbType="NVarChar(MAX)")]
		public string RejectComment
		{
			get
			{
				return this._RejectComment;
			}
			set
			{
				if ((this._RejectComment != value))
				{
					this._RejectComment = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountSale", DbType="Money")]
		public System.Nullable<decimal> AmountSale
		{
			get
			{
				return this._AmountSale;
			}
			set
			{
				if ((this._AmountSale != value))
				{
					this._AmountSale = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountGrossProfit", DbType="Money")]
		public System.Nullable<decimal> AmountGrossProfit
		{
			get
			{
				return this._AmountGrossProfit;
			}
			set
			{
				if ((this._AmountGrossProfit != value))
				{
					this._AmountGrossProfit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountNetProfit", DbType="Money")]
		public System.Nullable<decimal> AmountNetProfit
		{
			get
			{
				return this._AmountNetProfit;
			}
			set
			{
				if ((this._AmountNetProfit != value))
				{
					this._AmountNetProfit = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDeleted", DbType="Bit")]
		public System.Nullable<bool> IsDeleted
		{
			get
			{
				return this._IsDeleted;
			}
			set
			{
				if ((this._IsDeleted != value))
				{
					this._IsDeleted = value;
				}
			}
		}

		/// <summary>
		/// RowId is the only non-nullable column and is generated by the database. PriceApproval
		/// uses it as its [Key], so each row needs a distinct value for clients to tell approver
		/// entries apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this._RowId = value;
				}
			}
		}
	}
	
	
}
#pragma warning restore 1591
