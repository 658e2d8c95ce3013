/*
 * Holds one row of a LINQ to SQL query result as nullable fields, each bound to a result column by
 * a ColumnAttribute whose Storage names the backing field. Because Storage is set, LINQ to SQL
 * fills the fields directly when it materializes rows, so the property setters and their hooks run
 * only when other code assigns values. Every setter compares the new value with the stored one
 * and, only when they differ, calls a Changing hook, stores the value and then calls a Changed
 * hook. The nested metadata class, linked by MetadataTypeAttribute, marks ArpTransId as the key
 * for code that reads data annotations.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ArpTransEqListResult.ArpTransEqListResultMetaData))]
	public partial class ArpTransEqListResult
	{
		
		/// <summary>
		/// Nullable because the mapped column may return NULL. Each field below is read and written
		/// by LINQ to SQL through the Storage name on its property, so renaming a field breaks the
		/// mapping unless the attribute is changed too.
		/// </summary>
		private System.Nullable<int> _ArpAccId;
		
		private System.Nullable<int> _ArpTransId;
		
		private System.Nullable<int> _ArpTransType;
		
		private System.Nullable<System.DateTime> _DueDate;
		
		private string _VouchNo;
		
		private string _InvNo;
		
		private System.Nullable<System.DateTime> _TransDate;
		
		private string _Txt;
		
		private System.Nullable<decimal> _RemAmt;
		
		private System.Nullable<decimal> _OrgAmt;
		
		private System.Nullable<decimal> _OrgAMtCurr;
		
		private string _Cd;
		
		private System.Nullable<System.DateTime> _PostDate;
		
		private System.Nullable<int> _JournNO;
		
		private System.Nullable<bool> _IsEq;
		
		private System.Nullable<decimal> _SettleAmt;
		
		private System.Nullable<int> _ArpEQTmpId;
		
		private System.Nullable<int> _CompId;

		private System.Nullable<int> _MasterJournalEntryId;

		/// <summary>
		/// The constructor has no parameters, which lets LINQ to SQL create an instance for each
		/// row before filling its fields.
		/// </summary>
		public ArpTransEqListResult()
		{
			// Runs before any field is set, so an OnCreated implementation sees every field at its
			// default of null.
			OnCreated();
		}
		
		/// <summary>
		/// DbType describes the SQL type that LINQ to SQL uses for this column and does not limit
		/// the values the setter accepts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int")]
		public System.Nullable<int> ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				// The lifted != on Nullable<int> treats two nulls as equal and null against a
				// value as unequal. Setting 5 over null fires both hooks, while setting 5 again
				// fires neither.
				if ((this._ArpAccId != value))
				{
					// Called before the assignment, so the hook can compare the old field with the
					// incoming value.
					this.OnArpAccIdChanging(value);
					this._ArpAccId = value;
					// Called after the assignment, so the hook reads the value that is now stored.
					this.OnArpAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", DbType="Int")]
		public System.Nullable<int> ArpTransId
		{
			get
			{
				return this._ArpTransId;
			}
			set
			{
				if ((this._ArpTransId != value))
				{
					this.OnArpTransIdChanging(value);
					this._ArpTransId = value;
					this.OnArpTransIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransType", DbType="Int")]
		public System.Nullable<int> ArpTransType
		{
			get
			{
				return this._ArpTransType;
			}
			set
			{
				if ((this._ArpTransType != value))
				{
					this.OnArpTransTypeChanging(value);
					this._ArpTransType = value;
					this.OnArpTransTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DueDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> DueDate
		{
			get
			{
				return this._DueDate;
			}
			set
			{
				if ((this._DueDate != value))
				{
					this.OnDueDateChanging(value);
					this._DueDate = value;
					this.OnDueDateChanged();
				}
			}
		}
		
		/// <summary>
		/// The nvarchar(20) length is declared only for the mapping, and the setter stores longer
		/// strings unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(20)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal but separate
				// string does not fire the hooks.
				if ((this._VouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this._VouchNo = value;
					this.OnVouchNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="nvarchar(20)")]
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				if ((this._InvNo != value))
				{
					this.OnInvNoChanging(value);
					this._InvNo = value;
					this.OnInvNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> TransDate
		{
			get
			{
				return this._TransDate;
			}
			set
			{
				if ((this._TransDate != value))
				{
					this.OnTransDateChanging(value);
					this._TransDate = value;
					this.OnTransDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Txt", DbType="nvarchar(1000)")]
		public string Txt
		{
			get
			{
				return this._Txt;
			}
			set
			{
				if ((this._Txt != value))
				{
					this.OnTxtChanging(value);
					this._Txt = value;
					this.OnTxtChanged();
				}
			}
		}
		
		/// <summary>
		/// The SQL Money type maps to decimal, so amounts keep exact decimal values rather than
		/// binary floating point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmt", DbType="Money")]
		public System.Nullable<decimal> RemAmt
		{
			get
			{
				return this._RemAmt;
			}
			set
			{
				if ((this._RemAmt != value))
				{
					this.OnRemAmtChanging(value);
					this._RemAmt = value;
					this.OnRemAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAmt", DbType="Money")]
		public System.Nullable<decimal> OrgAmt
		{
			get
			{
				return this._OrgAmt;
			}
			set
			{
				if ((this._OrgAmt != value))
				{
					this.OnOrgAmtChanging(value);
					this._OrgAmt = value;
					this.OnOrgAmtChanged();
				}
			}
		}
		
		/// <summary>
		/// The Storage value must match the field name exactly, including its unusual casing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrgAMtCurr", DbType="Money")]
		public System.Nullable<decimal> OrgAMtCurr
		{
			get
			{
				return this._OrgAMtCurr;
			}
			set
			{
				if ((this._OrgAMtCurr != value))
				{
					this.OnOrgAMtCurrChanging(value);
					this._OrgAMtCurr = value;
					this.OnOrgAMtCurrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd", DbType="nvarchar(20)")]
		public string Cd
		{
			get
			{
				return this._Cd;
			}
			set
			{
				if ((this._Cd != value))
				{
					this.OnCdChanging(value);
					this._Cd = value;
					this.OnCdChanged();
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
					this.OnPostDateChanging(value);
					this._PostDate = value;
					this.OnPostDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNO", DbType="Int")]
		public System.Nullable<int> JournNO
		{
			get
			{
				return this._JournNO;
			}
			set
			{
				if ((this._JournNO != value))
				{
					this.OnJournNOChanging(value);
					this._JournNO = value;
					this.OnJournNOChanged();
				}
			}
		}
		
		/// <summary>
		/// A Bit column maps to bool?, which can be true, false or null. The setter treats null as
		/// different from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEq", DbType="Bit")]
		public System.Nullable<bool> IsEq
		{
			get
			{
				return this._IsEq;
			}
			set
			{
				if ((this._IsEq != value))
				{
					this.OnIsEqChanging(value);
					this._IsEq = value;
					this.OnIsEqChanged();
				}
			}
		}
		
		/// <summary>
		/// Follows the same pattern as the other amount columns. A change from null to 0 counts as
		/// a change and fires both hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettleAmt", DbType="Money")]
		public System.Nullable<decimal> SettleAmt
		{
			get
			{
				return this._SettleAmt;
			}
			set
			{
				if ((this._SettleAmt != value))
				{
					this.OnSettleAmtChanging(value);
					this._SettleAmt = value;
					this.OnSettleAmtChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpEQTmpId", DbType="Int")]
		public System.Nullable<int> ArpEQTmpId
		{
			get
			{
				return this._ArpEQTmpId;
			}
			set
			{
				if ((this._ArpEQTmpId != value))
				{
					this.OnArpEQTmpIdChanging(value);
					this._ArpEQTmpId = value;
					this.OnArpEQTmpIdChanged();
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
					this.OnCompIdChanging(value);
					this._CompId = value;
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The ColumnAttribute name must match a column in the result set for LINQ to SQL to fill
		/// this field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MasterJournalEntryId", DbType="Int")]
		public System.Nullable<int> MasterJournalEntryId
		{
			get
			{
				return this._MasterJournalEntryId;
			}
			set
			{
				if ((this._MasterJournalEntryId != value))
				{
					this.OnMasterJournalEntryIdChanging(value);
					this._MasterJournalEntryId = value;
					this.OnMasterJournalEntryIdChanged();
				}
			}
		}


		/// <summary>
		/// Partial hooks that no other part of the class implements are dropped along with their
		/// calls, and their arguments are not evaluated. Each setter therefore pays for a hook only
		/// when one exists.
		/// </summary>
		partial void OnCreated();
		
		/// <summary>
		/// Each property has a Changing hook that receives the proposed value, paired with a
		/// Changed hook that takes no arguments.
		/// </summary>
		partial void OnArpAccIdChanging(System.Nullable<int> value);
		partial void OnArpAccIdChanged();
		partial void OnArpTransIdChanging(System.Nullable<int> value);
		partial void OnArpTransIdChanged();
		partial void OnArpTransTypeChanging(System.Nullable<int> value);
		partial void OnArpTransTypeChanged();
		partial void OnDueDateChanging(System.Nullable<System.DateTime> value);
		partial void OnDueDateChanged();
		partial void OnVouchNoChanging(string value);
		partial void OnVouchNoChanged();
		partial void OnInvNoChanging(string value);
		partial void OnInvNoChanged();
		partial void OnTransDateChanging(System.Nullable<System.DateTime> value);
		partial void OnTransDateChanged();
		partial void OnTxtChanging(string value);
		partial void OnTxtChanged();
		partial void OnRemAmtChanging(System.Nullable<decimal> value);
		partial void OnRemAmtChanged();
		partial void OnOrgAmtChanging(System.Nullable<decimal> value);
		partial void OnOrgAmtChanged();
		partial void OnOrgAMtCurrChanging(System.Nullable<decimal> value);
		partial void OnOrgAMtCurrChanged();
		partial void OnCdChanging(string value);
		partial void OnCdChanged();
		partial void OnPostDateChanging(System.Nullable<System.DateTime> value);
		partial void OnPostDateChanged();
		partial void OnJournNOChanging(System.Nullable<int> value);
		partial void OnJournNOChanged();
		partial void OnIsEqChanging(System.Nullable<bool> value);
		partial void OnIsEqChanged();
		partial void OnSettleAmtChanging(System.Nullable<decimal> value);
		partial void OnSettleAmtChanged();
		partial void OnArpEQTmpIdChanging(System.Nullable<int> value);
		partial void OnArpEQTmpIdChanged();
		partial void OnCompIdChanging(System.Nullable<int> value);
		partial void OnCompIdChanged();
		partial void OnMasterJournalEntryIdChanging(System.Nullable<int> value);
		partial void OnMasterJournalEntryIdChanged();

		/// <summary>
		/// This class only carries attributes. MetadataTypeAttribute on the outer class tells data
		/// annotations consumers to read its attributes by matching property names.
		/// </summary>
		internal sealed class ArpTransEqListResultMetaData
		{
			
			/// <summary>
			/// The private constructor prevents instances, because only the attribute data is meant
			/// to be used.
			/// </summary>
			private ArpTransEqListResultMetaData()
			{
			}
			
			/// <summary>
			/// KeyAttribute names ArpTransId as the key for metadata consumers. The object type is
			/// ignored because only the property name is matched to the outer class.
			/// </summary>
			[global::System.ComponentModel.DataAnnotations.KeyAttribute()]
			public object ArpTransId
			{
				get;
				set;
			}
		}
	}
}
