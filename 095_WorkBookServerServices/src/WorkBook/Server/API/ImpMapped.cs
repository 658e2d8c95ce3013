/*
 * Maps rows of the dbo.ImpMapped table for LINQ to SQL and for a data service keyed on RecId. Each
 * row holds text columns for destination and source table and field names, column type and length
 * text, server and database names, the UseWindowsAuth flag, Login and Pwd values, and an ErrorNo
 * and ErrorMsg pair. All values live in private fields that the mapping reaches through Storage,
 * and every property setter skips unchanged values and otherwise raises PropertyChanging, stores
 * the value and raises PropertyChanged. Those events let a DataContext track edits to an attached
 * row, so a maintainer who adds a column must keep that same setter order.
 */
namespace WorkBook.Server.API {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Data.Services.Common;

	[global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpMapped")]
	public class ImpMapped : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Identity key assigned by the database, so an object that has not been inserted yet holds
		/// 0.
		/// </summary>
		private int _RecId;
		
		private System.Nullable<int> _CompId;
		
		/// <summary>
		/// Nullable int column, so null here is written to the database as NULL rather than as 0.
		/// </summary>
		private System.Nullable<int> _Uid;
		
		private string _DestTableName;
		
		private string _COLUMN_NAME;
		
		private string _DATA_TYPE;
		
		/// <summary>
		/// The length is held as text, not a number, so a length such as 255 arrives as the string
		/// "255" and any arithmetic on it needs parsing first.
		/// </summary>
		private string _MAXIMUM_LENGTH;
		
		/// <summary>
		/// An int rather than a bit, so it can hold null or any integer, not only 0 and 1.
		/// </summary>
		private System.Nullable<int> _AllowNull;
		
		private string _ServerName;
		
		private string _DbName;
		
		private string _SourceTableName;
		
		private string _SourceFieldName;
		
		/// <summary>
		/// Bit NOT NULL backed by a plain bool, so a new object holds false and an insert writes
		/// false unless the flag is set.
		/// </summary>
		private bool _UseWindowsAuth;
		
		private string _Login;
		
		private string _Pwd;
		
		private System.Nullable<int> _ErrorNo;
		
		private string _ErrorMsg;
        
		/// <summary>
		/// Sets nothing, so every string and nullable int starts null, UseWindowsAuth starts false
		/// and RecId starts at 0.
		/// </summary>
		public ImpMapped()
		{
		}

		/// <summary>
		/// IsDbGenerated keeps RecId out of the INSERT statement, and AutoSync.OnInsert writes the
		/// server's new identity back into _RecId once SubmitChanges has inserted the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Nullable comparison treats null and 0 as different and null and null as equal,
				// so going from null to 0 raises both events while null to null raises none.
				if ((this._CompId != value))
				{
                    this.SendPropertyChanging();
					this._CompId = value;
                    this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uid", DbType="Int")]
		public System.Nullable<int> Uid
		{
			get
			{
				return this._Uid;
			}
			set
			{
				if ((this._Uid != value))
				{
                    this.SendPropertyChanging();
					this._Uid = value;
                    this.SendPropertyChanged("Uid");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestTableName", DbType="NVarChar(255)")]
		public string DestTableName
		{
			get
			{
				return this._DestTableName;
			}
			set
			{
				// For strings != compares the text, not the reference, so assigning an equal
				// string built elsewhere raises no events and leaves the row unmodified.
				if ((this._DestTableName != value))
				{
                    this.SendPropertyChanging();
					this._DestTableName = value;
                    this.SendPropertyChanged("DestTableName");
				}
			}
		}
		
		/// <summary>
		/// Every text column here is NVarChar(255), so values longer than 255 characters do not
		/// fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COLUMN_NAME", DbType="NVarChar(255)")]
		public string COLUMN_NAME
		{
			get
			{
				return this._COLUMN_NAME;
			}
			set
			{
				if ((this._COLUMN_NAME != value))
				{
                    this.SendPropertyChanging();
					this._COLUMN_NAME = value;
                    this.SendPropertyChanged("COLUMN_NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATA_TYPE", DbType="NVarChar(255)")]
		public string DATA_TYPE
		{
			get
			{
				return this._DATA_TYPE;
			}
			set
			{
				if ((this._DATA_TYPE != value))
				{
                    this.SendPropertyChanging();
					this._DATA_TYPE = value;
                    this.SendPropertyChanged("DATA_TYPE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXIMUM_LENGTH", DbType="NVarChar(255)")]
		public string MAXIMUM_LENGTH
		{
			get
			{
				return this._MAXIMUM_LENGTH;
			}
			set
			{
				if ((this._MAXIMUM_LENGTH != value))
				{
                    this.SendPropertyChanging();
					this._MAXIMUM_LENGTH = value;
                    this.SendPropertyChanged("MAXIMUM_LENGTH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowNull", DbType="Int")]
		public System.Nullable<int> AllowNull
		{
			get
			{
				return this._AllowNull;
			}
			set
			{
				if ((this._AllowNull != value))
				{
                    this.SendPropertyChanging();
					this._AllowNull = value;
                    this.SendPropertyChanged("AllowNull");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerName", DbType="NVarChar(255)")]
		public string ServerName
		{
			get
			{
				return this._ServerName;
			}
			set
			{
				if ((this._ServerName != value))
				{
                    this.SendPropertyChanging();
					this._ServerName = value;
                    this.SendPropertyChanged("ServerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbName", DbType="NVarChar(255)")]
		public string DbName
		{
			get
			{
				return this._DbName;
			}
			set
			{
				if ((this._DbName != value))
				{
                    this.SendPropertyChanging();
					this._DbName = value;
                    this.SendPropertyChanged("DbName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceTableName", DbType="NVarChar(255)")]
		public string SourceTableName
		{
			get
			{
				return this._SourceTableName;
			}
			set
			{
				if ((this._SourceTableName != value))
				{
                    this.SendPropertyChanging();
					this._SourceTableName = value;
                    this.SendPropertyChanged("SourceTableName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SourceFieldName", DbType="NVarChar(255)")]
		public string SourceFieldName
		{
			get
			{
				return this._SourceFieldName;
			}
			set
			{
				if ((this._SourceFieldName != value))
				{
                    this.SendPropertyChanging();
					this._SourceFieldName = value;
                    this.SendPropertyChanged("SourceFieldName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseWindowsAuth", DbType="Bit NOT NULL")]
		public bool UseWindowsAuth
		{
			get
			{
				return this._UseWindowsAuth;
			}
			set
			{
				// A bool has only two states, so every assignment that reaches the store actually
				// flips the flag.
				if ((this._UseWindowsAuth != value))
				{
                    // The changing event must come before the assignment so a tracking DataContext
                    // still sees the old value when it records the original.
                    this.SendPropertyChanging();
					this._UseWindowsAuth = value;
                    this.SendPropertyChanged("UseWindowsAuth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Login", DbType="NVarChar(255)")]
		public string Login
		{
			get
			{
				return this._Login;
			}
			set
			{
				if ((this._Login != value))
				{
                    this.SendPropertyChanging();
					this._Login = value;
                    this.SendPropertyChanged("Login");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pwd", DbType="NVarChar(255)")]
		public string Pwd
		{
			get
			{
				return this._Pwd;
			}
			set
			{
				if ((this._Pwd != value))
				{
                    this.SendPropertyChanging();
					this._Pwd = value;
                    this.SendPropertyChanged("Pwd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
                    this.SendPropertyChanging();
					this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
                    this.SendPropertyChanging();
					this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
				}
			}
		}
        
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Fires PropertyChanging with a shared args object whose property name is empty, so
		/// listeners cannot tell which column is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Without this check the invocation would throw when nothing has subscribed, for
			// example on an object no DataContext is tracking.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

        /// <summary>
        /// One static instance serves all changing events of all ImpMapped objects, which works
        /// because it carries no per-call data.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		/// <summary>
		/// Builds a fresh args object per call because each notification must name its own
		/// property, unlike the shared changing args.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
