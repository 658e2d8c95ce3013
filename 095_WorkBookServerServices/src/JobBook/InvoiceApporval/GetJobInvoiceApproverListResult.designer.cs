#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.InvoiceApporval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetJobInvoiceApproverListResult
	{
		private System.Nullable<int> _RecordID;
		private System.Nullable<int> _ResourceID;
		private string _ResourceName;
		private System.Nullable<int> _RoleID;
		private string _RoleDescr;
		private System.Nullable<bool> _IsRequered;
		private System.Nullable<System.DateTime> _ApproveDate;
		private string _Icon;
		private System.Nullable<System.DateTime> _RejectDate;
		private string _RejectResourceName;
		private string _RejectComment;
		private System.Nullable<bool> _IsDeleted;
		private int _RowId;
		public GetJobInvoiceApproverListResult()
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
