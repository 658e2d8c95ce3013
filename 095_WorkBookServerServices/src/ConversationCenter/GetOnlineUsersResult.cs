/*
 * Holds one row returned by the table-valued function dbo.GetOnlineUsers. The properties raise no
 * change events; each setter only stores a value that differs from the current one.
 */
namespace WorkBook.Server.Services.ConversationCenter
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row of the table-valued function dbo.GetOnlineUsers (ConversationCenterDataClassesDataContext.GetOnlineUsers);
	/// columns as the Widget data context's result of the same function maps them.
	/// </summary>
	public partial class GetOnlineUsersResult
	{

		/// <summary>
		/// Only LoginSessionId is NOT NULL; UserLogin, IPAddress and LoginDate may come back null.
		/// </summary>
		private int _LoginSessionId;

		private string _UserLogin;

		private string _IPAddress;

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

		/// <summary>
		/// The Nullable type lets a missing login date stay null instead of turning into
		/// DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LoginDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LoginDate
		{
			get
			{
				return this._LoginDate;
			}
			set
			{
				if ((this._LoginDate != value))
				{
					this._LoginDate = value;
				}
			}
		}
	}
}
