/*
 * Holds one row of a job list that LINQ to SQL fills field by field through each column's Storage
 * setting. The row combines job columns, amounts, type codes, a message and a check flag in one
 * shape. MessageId and ProjectName are the only non-null columns, so a row can arrive with its job
 * columns all null. The setters assign only on change and raise no notifications.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;


	public class JobInvJoinAddJobListResult
	{
		
		private System.Nullable<int> _JobID;
		
		private string _JobName;
		
		private System.Nullable<System.DateTime> _JobEndDate;
		
		private System.Nullable<int> _JobStatusID;
		
		private System.Nullable<decimal> _ConsAmt;
		
		private System.Nullable<decimal> _ApprovedPriceAmount;
		
		private string _ProjectName;
		
		private System.Nullable<int> _InvoiceType;
		
		private System.Nullable<int> _DataSourceType;
		
		private int _MessageId;
		
		private string _MessageText;
		
		private System.Nullable<bool> _Checked;
		
		public JobInvJoinAddJobListResult()
		{
		}
		
		/// <summary>
		/// JobID is nullable, so code that looks up a job by it must handle a row where it is null.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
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
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255)")]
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
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime")]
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
					this._JobEndDate = value;
				}
			}
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int")]
		public System.Nullable<int> JobStatusID
		{
			get
			{
				return this._JobStatusID;
			}
			set
			{
				if ((this._JobStatusID != value))
				{
					this._JobStatusID = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(38,6) allows more digits than System.Decimal holds (about 28 significant digits,
		/// up to roughly 7.9×10^28), so only values within that range can be materialized into
		/// ConsAmt.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsAmt", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> ConsAmt
		{
			get
			{
				return this._ConsAmt;
			}
			set
			{
				if ((this._ConsAmt != value))
				{
					this._ConsAmt = value;
				}
			}
		}
		
		/// <summary>
		/// ApprovedPriceAmount keeps two fractional digits, against six for ConsAmt.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedPriceAmount", DbType="Decimal(38,2)")]
		public System.Nullable<decimal> ApprovedPriceAmount
		{
			get
			{
				return this._ApprovedPriceAmount;
			}
			set
			{
				if ((this._ApprovedPriceAmount != value))
				{
					this._ApprovedPriceAmount = value;
				}
			}
		}
		
		/// <summary>
		/// ProjectName is NOT NULL with CanBeNull=false while JobName is nullable, so a row can
		/// name its project without naming a job.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
					this._ProjectName = value;
				}
			}
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceType", DbType="Int")]
		public System.Nullable<int> InvoiceType
		{
			get
			{
				return this._InvoiceType;
			}
			set
			{
				if ((this._InvoiceType != value))
				{
					this._InvoiceType = value;
				}
			}
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSourceType", DbType="Int")]
		public System.Nullable<int> DataSourceType
		{
			get
			{
				return this._DataSourceType;
			}
			set
			{
				if ((this._DataSourceType != value))
				{
					this._DataSourceType = value;
				}
			}
		}
		
		/// <summary>
		/// MessageId is a non-nullable int, so every row must supply a value; MessageText, an
		/// NVarChar(MAX) column, may be null.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageId", DbType="Int NOT NULL")]
		public int MessageId
		{
			get
			{
				return this._MessageId;
			}
			set
			{
				if ((this._MessageId != value))
				{
					this._MessageId = value;
				}
			}
		}
		
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageText", DbType="NVarChar(MAX)")]
		public string MessageText
		{
			get
			{
				return this._MessageText;
			}
			set
			{
				if ((this._MessageText != value))
				{
					this._MessageText = value;
				}
			}
		}
		
		/// <summary>
		/// Checked maps a nullable Bit, giving three states: true, false, or null when the column
		/// has no value.
		/// </summary>
		[global:: System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checked", DbType="Bit")]
		public System.Nullable<bool> Checked
		{
			get
			{
				return this._Checked;
			}
			set
			{
				if ((this._Checked != value))
				{
					this._Checked = value;
				}
			}
		}
	}
}
