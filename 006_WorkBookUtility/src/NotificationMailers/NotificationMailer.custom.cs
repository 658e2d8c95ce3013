/*
 * Holds rows returned by LINQ to SQL queries: one type for online login sessions (session id,
 * login, IP address, optional login date) and one holding a single nullable employee id. Each
 * Column attribute names the backing field as Storage, so LINQ to SQL fills rows through the
 * fields, and the setters only compare and assign.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Web;
using System.Web.Security;
using MailBee.Mime;
using MailBee.SmtpMail;

namespace WorkBook.Utility.NotificationMailers
{
	public class GetOnlineUsersResult
	{
		
		private int _LoginSessionId;
		
		private string _UserLogin;
		
		private string _IPAddress;
		
		/// <summary>
		/// Null when the row's LoginDate column has no value, which its DateTime column type
		/// allows.
		/// </summary>
		private System.Nullable<System.DateTime> _LoginDate;
		
		public GetOnlineUsersResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginSessionId", DbType="Int NOT NULL")]
		public int LoginSessionId
		{
			get
			{
				return this._LoginSessionId;
			}
			set
			{
				if ((this._LoginSessionId != value))
				{
					this._LoginSessionId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserLogin", DbType="NVarChar(255)")]
		public string UserLogin
		{
			get
			{
				return this._UserLogin;
			}
			set
			{
				if ((this._UserLogin != value))
				{
					this._UserLogin = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPAddress", DbType="NVarChar(255)")]
		public string IPAddress
		{
			get
			{
				return this._IPAddress;
			}
			set
			{
				if ((this._IPAddress != value))
				{
					this._IPAddress = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LoginDate
		{
			get
			{
				return this._LoginDate;
			}
			set
			{
				// Lifted comparison treats two nulls as equal, so null over null is not
				// reassigned.
				if ((this._LoginDate != value))
				{
					this._LoginDate = value;
				}
			}
		}
	}
	
	public class TaskViewFilterUserTicketListResult
	{
		
		/// <summary>
		/// Nullable because the Int column, unlike LoginSessionId, is not declared NOT NULL.
		/// </summary>
		private System.Nullable<int> _CapPlanEmpId;
		
		public TaskViewFilterUserTicketListResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CapPlanEmpId", DbType="Int")]
		public System.Nullable<int> CapPlanEmpId
		{
			get
			{
				return this._CapPlanEmpId;
			}
			set
			{
				if ((this._CapPlanEmpId != value))
				{
					this._CapPlanEmpId = value;
				}
			}
		}
	}
}
