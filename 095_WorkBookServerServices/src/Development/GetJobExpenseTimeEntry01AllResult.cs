/*
 * Describes one row of a LINQ to SQL query result carrying employee, activity, date, task, hours,
 * description, cost and sale columns. It also tells a grid, through a DataAnnotations metadata
 * class, how to show those columns. The outer class has Column mappings but no TableAttribute, so
 * it is a read shape filled from results rather than a tracked table entity, and its setters only
 * store values. The nested metadata class is linked by MetadataTypeAttribute and matched to the
 * outer class by property name. It supplies the key, header resource keys, display order, width
 * and number format.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Development
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	[WorkBook.Server.CustomAttributes.GridFrozenColumnCount(3)]
	[System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(GetJobExpenseTimeEntry01AllResult.GetJobExpenseTimeEntry01AllResultMetadata))]
	public partial class GetJobExpenseTimeEntry01AllResult
	{
		
		/// <summary>
		/// RecId is NOT NULL in the result and is the only property marked as Key in the metadata,
		/// so it identifies each row.
		/// </summary>
		private int _RecId;
		
		private int _JobID;

		private string _EmpName;

		private string _ActivityText;
		
		/// <summary>
		/// NOT NULL DateTime columns map to a non-nullable DateTime, so a null in the result cannot
		/// be stored here. A new instance holds DateTime.MinValue until it is filled.
		/// </summary>
		private System.DateTime _RegDate;
		
		private string _TaskText;
		
		/// <summary>
		/// A money column read as decimal. SQL Server money keeps four decimal places, so 7.5 hours
		/// arrives as 7.5000.
		/// </summary>
		private System.Nullable<decimal> _RegHrs;
		
		private string _RegDescr;
		
		/// <summary>
		/// A Bit NOT NULL column maps to a plain bool, which is false until a row sets it.
		/// </summary>
		private bool _RegDescrReq;

		private string _CurrencyCode;

		/// <summary>
		/// Cost and Sale use Decimal(38,8), and the totals use Decimal(38,6). System.Decimal holds
		/// about 28 significant digits, so only values within that range can be read into these
		/// fields.
		/// </summary>
		private System.Nullable<decimal> _Cost;

		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _CostTotal;
		
		private System.Nullable<decimal> _SaleTotal;
		
		private System.Nullable<int> _JournNo;
		
		private System.DateTime _PostDate;

		private string _EmpCompName;

		private string _UpdateResource;

		private System.Nullable<System.DateTime> _UpdateDate;
		
		/// <summary>
		/// LINQ to SQL creates instances through this empty constructor and then writes the backing
		/// fields named by Storage directly.
		/// </summary>
		public GetJobExpenseTimeEntry01AllResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL")]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			// These setters raise no events, so the equality guard only skips a redundant write.
			set
			{
				if ((this._RecId != value))
				{
					this._RecId = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(255)")]
		public string EmpName
		{
			get
			{
				return this._EmpName;
			}
			set
			{
				if ((this._EmpName != value))
				{
					this._EmpName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
		public string ActivityText
		{
			get
			{
				return this._ActivityText;
			}
			set
			{
				if ((this._ActivityText != value))
				{
					this._ActivityText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDate", DbType="DateTime NOT NULL")]
		public System.DateTime RegDate
		{
			get
			{
				return this._RegDate;
			}
			set
			{
				if ((this._RegDate != value))
				{
					this._RegDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskText", DbType="NVarChar(514)")]
		public string TaskText
		{
			get
			{
				return this._TaskText;
			}
			set
			{
				if ((this._TaskText != value))
				{
					this._TaskText = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegHrs", DbType="Money")]
		public System.Nullable<decimal> RegHrs
		{
			get
			{
				return this._RegHrs;
			}
			set
			{
				if ((this._RegHrs != value))
				{
					this._RegHrs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescr", DbType="NVarChar(MAX)")]
		public string RegDescr
		{
			get
			{
				return this._RegDescr;
			}
			set
			{
				if ((this._RegDescr != value))
				{
					this._RegDescr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegDescrReq", DbType="Bit NOT NULL")]
		public bool RegDescrReq
		{
			get
			{
				return this._RegDescrReq;
			}
			set
			{
				if ((this._RegDescrReq != value))
				{
					this._RegDescrReq = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this._CurrencyCode = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Decimal(38,8)")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this._Cost = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Decimal(38,8)")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this._Sale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostTotal", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> CostTotal
		{
			get
			{
				return this._CostTotal;
			}
			set
			{
				if ((this._CostTotal != value))
				{
					this._CostTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTotal", DbType="Decimal(38,6)")]
		public System.Nullable<decimal> SaleTotal
		{
			get
			{
				return this._SaleTotal;
			}
			set
			{
				if ((this._SaleTotal != value))
				{
					this._SaleTotal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="Int")]
		public System.Nullable<int> JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this._JournNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime NOT NULL")]
		public System.DateTime PostDate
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpCompName", DbType="NVarChar(250)")]
		public string EmpCompName
		{
			get
			{
				return this._EmpCompName;
			}
			set
			{
				if ((this._EmpCompName != value))
				{
					this._EmpCompName = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResource", DbType="NVarChar(255)")]
		public string UpdateResource
		{
			get
			{
				return this._UpdateResource;
			}
			set
			{
				if ((this._UpdateResource != value))
				{
					this._UpdateResource = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this._UpdateDate = value;
				}
			}
		}
		
		/// <summary>
		/// A buddy class for DataAnnotations. Its properties carry only attributes, matched by
		/// name, and their declared types are not used to hold data. Outer properties with no
		/// counterpart here, such as JobID, Cost or UpdateDate, get no key, header or display
		/// attributes from it.
		/// </summary>
		internal sealed class GetJobExpenseTimeEntry01AllResultMetadata
		{
			
			/// <summary>
			/// The private constructor keeps the class from being instantiated, so it is only ever
			/// read through its attributes.
			/// </summary>
			private GetJobExpenseTimeEntry01AllResultMetadata()
			{
			}
			
			/// <summary>
			/// Marks RecId as the key. Unlike the seven columns below, it has no header or display
			/// index.
			/// </summary>
			[System.ComponentModel.DataAnnotations.KeyAttribute()]
			public global::System.Int32 RecId { get; set; }
			
			[WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
			[WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
			public global::System.String EmpName { get; set; }
			
			/// <summary>
			/// MinWidth and MaxWidth are both 100 and resizing is off, which pins this column at
			/// 100 units.
			/// </summary>
			[WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ACTIVITYTHISISAVERYVERYLO")]
			[WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
			[WorkBook.Server.CustomAttributes.ColumnWidth("100", CanUserResize=false, MinWidth=100D, MaxWidth=100D)]
			public global::System.String ActivityText { get; set; }
			
			/// <summary>
			/// Display indexes run 0 to 6 from EmpName through RegDescrReq, each used once. Adding
			/// a column means picking an index that does not clash with these.
			/// </summary>
			[WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
			[WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DATE")]
			public global::System.DateTime RegDate { get; set; }
			
			[WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
			[WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_TASK")]
			public global::System.String TaskText { get; set; }
			
			/// <summary>
			/// N1 is a standard .NET numeric format with one decimal place and group separators, so
			/// 1234.56 would show as 1,234.6 under an en-US culture. The width follows cell content
			/// rather than a fixed number.
			/// </summary>
			[WorkBook.Server.CustomAttributes.ColumnWidth("SizeToCells")]
			[WorkBook.Server.CustomAttributes.ColumnCellStyle("RightGridTextBlockStyle")]
			[WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_HOURS")]
			[WorkBook.Server.CustomAttributes.ColumnCellStringFormat("N1")]
			[WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
			public global::System.Decimal RegHrs { get; set; }
			
			[WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
			[WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DESCRIPTION")]
			public global::System.String RegDescr { get; set; }
			
			/// <summary>
			/// Declared as a non-nullable Boolean, matching the Bit NOT NULL column of the outer
			/// RegDescrReq.
			/// </summary>
			[WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_REQUIRED")]
			[WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
			public global::System.Boolean RegDescrReq { get; set; }
		}
	}
}
#pragma warning restore 1591
