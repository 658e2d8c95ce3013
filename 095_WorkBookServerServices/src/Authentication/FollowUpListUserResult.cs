/*
 * Holds one row of a LINQ to SQL query result. Each public property is bound by a ColumnAttribute
 * to a result column. The Storage setting lets the mapper write the private backing field directly
 * when it materializes rows. The type declares no table and raises no change notifications, so
 * assigning a property changes only this object, and nothing in the class reports or saves the
 * change.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.Linq.Provider;
using System.ServiceModel;

namespace WorkBook.Server.Services.Authentication
{	
	/// <summary>
	/// Every property is either a Nullable value type or a string, so a database NULL in any column
	/// comes back as null rather than as 0 or false.
	/// </summary>
	public class FollowUpListUserResult
	{
		
		/// <summary>
		/// The mapper fills these backing fields through the Storage names given below, so
		/// materialization bypasses the property setters.
		/// </summary>
		private System.Nullable<int> _ItemId;
		
		private string _ItemTitle;
		
		private System.Nullable<int> _ImportanceLevel;
		
		private System.Nullable<bool> _IsFollowUpReq;
		
		private System.Nullable<int> _DisplayType;
		
		private string _Icon;
		
		private string _DescriptionText;
		
		private System.Nullable<int> _RefId;
		
		private string _RefType;
		
		private System.Nullable<int> _ResourceId;
		
		private System.Nullable<int> _CompId;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<bool> _ShowApprove;
		
		private System.Nullable<bool> _ShowReject;
		
		public FollowUpListUserResult()
		{
		}
		
		/// <summary>
		/// No Name is given, so LINQ to SQL matches this property to a result column called ItemId;
		/// the same holds for every property in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemId", DbType="Int")]
		public System.Nullable<int> ItemId
		{
			get
			{
				return this._ItemId;
			}
			set
			{
				// The comparison is lifted over Nullable<int>. A null value compared with a null
				// field counts as equal, so nothing is stored. A null field compared with 5 counts
				// as different, so 5 is stored.
				if ((this._ItemId != value))
				{
					this._ItemId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemTitle", DbType="NVarChar(255)")]
		public string ItemTitle
		{
			get
			{
				return this._ItemTitle;
			}
			set
			{
				// String != compares contents, so assigning an equal string built elsewhere keeps
				// the reference already held.
				if ((this._ItemTitle != value))
				{
					this._ItemTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportanceLevel", DbType="Int")]
		public System.Nullable<int> ImportanceLevel
		{
			get
			{
				return this._ImportanceLevel;
			}
			set
			{
				if ((this._ImportanceLevel != value))
				{
					this._ImportanceLevel = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsFollowUpReq", DbType="Bit")]
		public System.Nullable<bool> IsFollowUpReq
		{
			get
			{
				return this._IsFollowUpReq;
			}
			set
			{
				if ((this._IsFollowUpReq != value))
				{
					this._IsFollowUpReq = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayType", DbType="Int")]
		public System.Nullable<int> DisplayType
		{
			get
			{
				return this._DisplayType;
			}
			set
			{
				if ((this._DisplayType != value))
				{
					this._DisplayType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="VarChar(128)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionText", DbType="NVarChar(MAX)")]
		public string DescriptionText
		{
			get
			{
				return this._DescriptionText;
			}
			set
			{
				if ((this._DescriptionText != value))
				{
					this._DescriptionText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int")]
		public System.Nullable<int> RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this._RefId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="NVarChar(MAX)")]
		public string RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this._RefType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int")]
		public System.Nullable<int> ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this._ResourceId = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this._JobId = value;
				}
			}
		}
		
		/// <summary>
		/// ShowApprove and ShowReject keep null, false and true apart. A caller that needs a plain
		/// yes or no has to choose how to treat null, for example with GetValueOrDefault or an
		/// explicit == true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowApprove", DbType="Bit")]
		public System.Nullable<bool> ShowApprove
		{
			get
			{
				return this._ShowApprove;
			}
			set
			{
				if ((this._ShowApprove != value))
				{
					this._ShowApprove = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowReject", DbType="Bit")]
		public System.Nullable<bool> ShowReject
		{
			get
			{
				return this._ShowReject;
			}
			set
			{
				if ((this._ShowReject != value))
				{
					this._ShowReject = value;
				}
			}
		}
	}
}
