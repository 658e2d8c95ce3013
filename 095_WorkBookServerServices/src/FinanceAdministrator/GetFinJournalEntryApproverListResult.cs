/*
 * Describes one row of a journal-entry approver list so LINQ to SQL can materialize query results
 * into typed objects. Column attributes map each database column and its SQL type onto a private
 * backing field. A nested metadata class marks RecordID as the key through DataAnnotations.
 * Setters store only a value that differs from the current one, and no change notification is
 * raised.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator
{
	/// <summary>
	/// DataAnnotations consumers read attributes from GetFinJournalEntryApproverListResultMetaData
	/// and apply them to same-named properties here.
	/// </summary>
	[MetadataType(typeof(GetFinJournalEntryApproverListResultMetaData))]
	public class GetFinJournalEntryApproverListResult
	{
		
		private int _RecordID;
		
		private System.Nullable<int> _ResourceID;
		
		private string _ResourceName;
		
		private System.Nullable<int> _RoleID;
		
		private string _RoleDescr;
		
		private System.Nullable<bool> _IsRequered;
		
		private System.Nullable<System.DateTime> _ApproveDate;
		
		private string _Icon;

		/// <summary>
		/// Only used for its attributes; the property names must match those on the outer class.
		/// </summary>
		internal sealed class GetFinJournalEntryApproverListResultMetaData {
			private GetFinJournalEntryApproverListResultMetaData(){}

			
			/// <summary>
			/// Makes RecordID the identity of an approver row for key-based consumers.
			/// </summary>
			[Key]
			public int RecordID { get; set; }
		}
		/// <summary>
		/// Outside a query, fields stay at their defaults: RecordID 0 and every nullable or string
		/// field null.
		/// </summary>
		public GetFinJournalEntryApproverListResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", DbType="Int NOT NULL")]
		public int RecordID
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
				// Lifted comparison of nullable bools: setting null when the field is null skips
				// the assignment, while setting false when it is null assigns, because null !=
				// false is true.
				if ((this._IsRequered != value))
				{
					this._IsRequered = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime maps the nullable column, so a NULL column becomes a null value
		/// rather than DateTime.MinValue.
		/// </summary>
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
	}
}
