#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class GetJobInvoiceAccrualListResult
	{
		
		/// <summary>
		/// This is the only column declared NOT NULL, so it maps to a plain int, which is 0 on a
		/// new instance until set.
		/// </summary>
		private int _JobInvoiceAccrualId;
		
		private System.Nullable<System.DateTime> _CalculationDate;
		
		private System.Nullable<int> _RespiteDays;
		
		private string _CreatedBy;
		
		private System.Nullable<System.DateTime> _ApproveDate;
		
		private string _ApprovedBy;
		
		private System.Nullable<int> _JournalNumber;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _CalculationTypeId;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<int> _StatusId;
		
		private string _AccrualStatus;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create one instance per row before it
		/// fills the fields.
		/// </summary>
		public GetJobInvoiceAccrualListResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceAccrualId", DbType="Int NOT NULL")]
		public int JobInvoiceAccrualId
		{
			get
			{
				return this._JobInvoiceAccrualId;
			}
			set
			{
				// The setter assigns only when the value differs; since nothing is notified,
				// skipping an equal value changes nothing observable.
				if ((this._JobInvoiceAccrualId != value))
				{
					this._JobInvoiceAccrualId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculationDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CalculationDate
		{
			get
			{
				return this._CalculationDate;
			}
			set
			{
				// Lifted nullable comparison: null equals null, while null against a date counts
				// as different, so assigning null over a date clears it.
				if ((this._CalculationDate != value))
				{
					this._CalculationDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespiteDays", DbType="Int")]
		public System.Nullable<int> RespiteDays
		{
			get
			{
				return this._RespiteDays;
			}
			set
			{
				if ((this._RespiteDays != value))
				{
					this._RespiteDays = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255) describes the column only; the setter does not check length, so longer
		/// strings are accepted in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreatedBy", DbType="NVarChar(255)")]
		public string CreatedBy
		{
			get
			{
				return this._CreatedBy;
			}
			set
			{
				// String inequality compares contents, so an equal string held in a different
				// instance is not stored.
				if ((this._CreatedBy != value))
				{
					this._CreatedBy = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedBy", DbType="NVarChar(255)")]
		public string ApprovedBy
		{
			get
			{
				return this._ApprovedBy;
			}
			set
			{
				if ((this._ApprovedBy != value))
				{
					this._ApprovedBy = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalNumber", DbType="Int")]
		public System.Nullable<int> JournalNumber
		{
			get
			{
				return this._JournalNumber;
			}
			set
			{
				if ((this._JournalNumber != value))
				{
					this._JournalNumber = value;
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
					this._PostDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalculationTypeId", DbType="Int")]
		public System.Nullable<int> CalculationTypeId
		{
			get
			{
				return this._CalculationTypeId;
			}
			set
			{
				if ((this._CalculationTypeId != value))
				{
					this._CalculationTypeId = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusId", DbType="Int")]
		public System.Nullable<int> StatusId
		{
			get
			{
				return this._StatusId;
			}
			set
			{
				if ((this._StatusId != value))
				{
					this._StatusId = value;
				}
			}
		}
		
		/// <summary>
		/// AccrualStatus is a text column kept apart from the numeric StatusId; nothing in this
		/// class keeps the two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualStatus", DbType="NVarChar(255)")]
		public string AccrualStatus
		{
			get
			{
				return this._AccrualStatus;
			}
			set
			{
				if ((this._AccrualStatus != value))
				{
					this._AccrualStatus = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
