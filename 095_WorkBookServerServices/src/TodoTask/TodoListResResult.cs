#pragma warning disable 1591

namespace WorkBook.Server.Services.TodoTask
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public class TodoListResResult
	{
		private System.Nullable<int> _CustId;
		
		private string _ResName;
		
		private System.Nullable<int> _SortId;
		
		private System.Nullable<int> _ResId;
		
		private string _CustName;
		
		private System.Nullable<int> _JobID;
		
		private string _JobName;
		
		/// <summary>
		/// This field is non-nullable because the column is Int NOT NULL, and it reads 0 on an
		/// instance not filled from a query.
		/// </summary>
		private int _TaskId;
		
		private System.Nullable<int> _TNo;
		
		private string _TaskDescr;
		
		/// <summary>
		/// This is an int, not a bool, because the column is declared Int NOT NULL; it takes
		/// whatever values the procedure returns.
		/// </summary>
		private int _TaskIsExpired;
		
		private System.Nullable<System.DateTime> _StartDate;
		
		private System.Nullable<System.DateTime> _StartTime;
		
		private System.Nullable<System.DateTime> _EndDate;
		
		private System.Nullable<System.DateTime> _EndTime;
		
		private System.Nullable<int> _TaskResId;
		
		private System.Nullable<int> _PriorityID;
		
		/// <summary>
		/// The three Bit NOT NULL columns map to plain bool, so they stay false until filled.
		/// </summary>
		private bool _IsRead;
		
		/// <summary>
		/// Money columns are exposed as decimal, and a null is kept as null rather than turned into
		/// zero.
		/// </summary>
		private System.Nullable<decimal> _HrsBooking;
		
		private System.Nullable<decimal> _HrsTimereg;
		
		private bool _Done;
		
		private bool _AllowTimereg;
		
		private string _StartTimeTxt;
		
		private string _EndTimeTxt;
		
		private System.Nullable<int> _TaskResponsibleEmpid;
		
		private string _TaskResponsibleName;
		
		private string _TaskResponsibleMail;
		
		private string _ResComment;
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create each row object before
		/// filling its fields.
		/// </summary>
		public TodoListResResult()
		{
		}
		
		/// <summary>
		/// Each setter assigns only when the value differs. For Nullable&lt;int&gt;, two nulls
		/// compare equal and a null never equals a number, so setting null over 5 does assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int")]
		public System.Nullable<int> CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this._CustId = value;
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, although the setter itself still accepts
		/// null. String != compares content, so an equal but separate string is not stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ResName
		{
			get
			{
				return this._ResName;
			}
			set
			{
				if ((this._ResName != value))
				{
					this._ResName = value;
				}
			}
		}
		
		/// <summary>
		/// SortId drives both the status label and the first sort key in the domain service; a null
		/// becomes 0 there and gets no label.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortId", DbType="Int")]
		public System.Nullable<int> SortId
		{
			get
			{
				return this._SortId;
			}
			set
			{
				if ((this._SortId != value))
				{
					this._SortId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				if ((this._ResId != value))
				{
					this._ResId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="nvarchar(255)")]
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
		
		/// <summary>
		/// When JobID is null, the service sets JobId to 0 but builds JobName as " - " followed by
		/// the name, because a null int concatenates as an empty string.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="nvarchar(255)")]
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
		
		/// <summary>
		/// TaskId is the only identifier here that is non-nullable, so the domain service copies it
		/// without the ?? 0 fallback it applies to JobID, TaskResId, SortId and TNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
		public int TaskId
		{
			get
			{
				return this._TaskId;
			}
			set
			{
				if ((this._TaskId != value))
				{
					this._TaskId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TNo", DbType="Int")]
		public System.Nullable<int> TNo
		{
			get
			{
				return this._TNo;
			}
			set
			{
				if ((this._TNo != value))
				{
					this._TNo = value;
				}
			}
		}
		
		/// <summary>
		/// DbType lengths such as nvarchar(3000) describe the column only; nothing in the setter
		/// limits the string length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr", DbType="nvarchar(3000)")]
		public string TaskDescr
		{
			get
			{
				return this._TaskDescr;
			}
			set
			{
				if ((this._TaskDescr != value))
				{
					this._TaskDescr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskIsExpired", DbType="Int NOT NULL")]
		public int TaskIsExpired
		{
			get
			{
				return this._TaskIsExpired;
			}
			set
			{
				if ((this._TaskIsExpired != value))
				{
					this._TaskIsExpired = value;
				}
			}
		}
		
		/// <summary>
		/// Date and time arrive as separate DateTime columns, StartDate and StartTime, and likewise
		/// EndDate and EndTime; the domain service uses only StartDate and EndDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return this._StartDate;
			}
			set
			{
				if ((this._StartDate != value))
				{
					this._StartDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this._StartTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return this._EndDate;
			}
			set
			{
				if ((this._EndDate != value))
				{
					this._EndDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="DateTime")]
		public System.Nullable<System.DateTime> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this._EndTime = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", DbType="Int")]
		public System.Nullable<int> TaskResId
		{
			get
			{
				return this._TaskResId;
			}
			set
			{
				if ((this._TaskResId != value))
				{
					this._TaskResId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriorityID", DbType="Int")]
		public System.Nullable<int> PriorityID
		{
			get
			{
				return this._PriorityID;
			}
			set
			{
				if ((this._PriorityID != value))
				{
					this._PriorityID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRead", DbType="Bit NOT NULL")]
		public bool IsRead
		{
			get
			{
				return this._IsRead;
			}
			set
			{
				if ((this._IsRead != value))
				{
					this._IsRead = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsBooking", DbType="Money")]
		public System.Nullable<decimal> HrsBooking
		{
			get
			{
				return this._HrsBooking;
			}
			set
			{
				if ((this._HrsBooking != value))
				{
					this._HrsBooking = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTimereg", DbType="Money")]
		public System.Nullable<decimal> HrsTimereg
		{
			get
			{
				return this._HrsTimereg;
			}
			set
			{
				if ((this._HrsTimereg != value))
				{
					this._HrsTimereg = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
		public bool Done
		{
			get
			{
				return this._Done;
			}
			set
			{
				if ((this._Done != value))
				{
					this._Done = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowTimereg", DbType="Bit NOT NULL")]
		public bool AllowTimereg
		{
			get
			{
				return this._AllowTimereg;
			}
			set
			{
				if ((this._AllowTimereg != value))
				{
					this._AllowTimereg = value;
				}
			}
		}
		
		/// <summary>
		/// The column type allows at most five characters. StartTimeTxt and EndTimeTxt carry text
		/// alongside the DateTime columns and are not parsed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTimeTxt", DbType="nvarchar(5)")]
		public string StartTimeTxt
		{
			get
			{
				return this._StartTimeTxt;
			}
			set
			{
				if ((this._StartTimeTxt != value))
				{
					this._StartTimeTxt = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTimeTxt", DbType="nvarchar(5)")]
		public string EndTimeTxt
		{
			get
			{
				return this._EndTimeTxt;
			}
			set
			{
				if ((this._EndTimeTxt != value))
				{
					this._EndTimeTxt = value;
				}
			}
		}
		
		/// <summary>
		/// The three TaskResponsible columns are all nullable, so a row may have none of them
		/// filled.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleEmpid", DbType="Int")]
		public System.Nullable<int> TaskResponsibleEmpid
		{
			get
			{
				return this._TaskResponsibleEmpid;
			}
			set
			{
				if ((this._TaskResponsibleEmpid != value))
				{
					this._TaskResponsibleEmpid = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleName", DbType="nvarchar(255)")]
		public string TaskResponsibleName
		{
			get
			{
				return this._TaskResponsibleName;
			}
			set
			{
				if ((this._TaskResponsibleName != value))
				{
					this._TaskResponsibleName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResponsibleMail", DbType="nvarchar(255)")]
		public string TaskResponsibleMail
		{
			get
			{
				return this._TaskResponsibleMail;
			}
			set
			{
				if ((this._TaskResponsibleMail != value))
				{
					this._TaskResponsibleMail = value;
				}
			}
		}
		
		/// <summary>
		/// This column holds up to 1000 characters, and like the other text columns it is null when
		/// the column is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResComment", DbType="nvarchar(1000)")]
		public string ResComment
		{
			get
			{
				return this._ResComment;
			}
			set
			{
				if ((this._ResComment != value))
				{
					this._ResComment = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
