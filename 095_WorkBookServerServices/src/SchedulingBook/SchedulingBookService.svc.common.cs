/*
 * Defines a row type for LINQ to SQL: each public property carries a ColumnAttribute naming its
 * backing field and SQL type, so a query result can be read column by column into one instance.
 * The type has no behaviour beyond storing values. Each setter writes its field only when the new
 * value differs from the current one, and nothing else happens on a set. The numbered members come
 * in seven groups of five (C, U, P, M, VT), followed by three Week values, seven ToolTip strings
 * and four single columns.
 */
using System;
using System.Data.Objects;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Logging; (namespace held by no part)
// using WorkBook.Server.Services.Security; (namespace held by no part)
// using EntityFramework.Extensions; (namespace of no referenced library or stand-in; nothing of it is used)
// using WorkBook.Entities; (namespace held by no part)
// using WorkBook.ServiceModel; (namespace held by no part)
using ServiceStack.Common;
using ServiceStack.OrmLite;
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using ServiceStack.ServiceInterface.ServiceModel;
// using WorkBook.ServiceModel.DataWarehouse; (namespace held by no part)
// using WorkBook.ServiceModel.SchedulingBook; (namespace held by no part)
// using WorkBook.ServiceModel.Crm; (namespace held by no part)

namespace WorkBook.Server.Services.SchedulingBook
{
    #region ResultType Definitions
    
    /// <summary>
    /// One instance holds one row. ResourceId is the only column declared NOT NULL, so it is a
    /// plain int. Every other value column is nullable, and every string may be null, so callers
    /// must handle a missing value in any of them.
    /// </summary>
    public class ScheduleWeekListResourcesResult
    {
	#region Local variables

	/// <summary>
	/// Backing fields are the Storage targets named in the attributes below, so renaming a field
	/// without updating its attribute's Storage string breaks the mapping at run time rather than
	/// at compile time.
	/// </summary>
	private int _ResourceId;

	private string _ResourceName;

	/// <summary>
	/// Every C, U and P field, in each of the seven groups, is a nullable decimal mapped to Money.
	/// A null here means the column came back empty, which is distinct from zero.
	/// </summary>
	private System.Nullable<decimal> _C1;

	private System.Nullable<decimal> _U1;

	private System.Nullable<decimal> _P1;

	/// <summary>
	/// M fields are strings mapped to NVarChar(15). The length is only declared in the attribute:
	/// nothing in this class rejects a longer string assigned by code.
	/// </summary>
	private string _M1;

	/// <summary>
	/// VT fields are the only nullable ints among the numbered groups. Each group N is the set C N,
	/// U N, P N, M N and VT N, and groups 1 through 7 share exactly the same types.
	/// </summary>
	private System.Nullable<int> _VT1;

	private System.Nullable<decimal> _C2;

	private System.Nullable<decimal> _U2;

	private System.Nullable<decimal> _P2;

	private string _M2;

	private System.Nullable<int> _VT2;

	private System.Nullable<decimal> _C3;

	private System.Nullable<decimal> _U3;

	private System.Nullable<decimal> _P3;

	private string _M3;

	private System.Nullable<int> _VT3;

	private System.Nullable<decimal> _C4;

	private System.Nullable<decimal> _U4;

	private System.Nullable<decimal> _P4;

	private string _M4;

	private System.Nullable<int> _VT4;

	private System.Nullable<decimal> _C5;

	private System.Nullable<decimal> _U5;

	private System.Nullable<decimal> _P5;

	private string _M5;

	private System.Nullable<int> _VT5;

	private System.Nullable<decimal> _C6;

	private System.Nullable<decimal> _U6;

	private System.Nullable<decimal> _P6;

	private string _M6;

	private System.Nullable<int> _VT6;

	private System.Nullable<decimal> _C7;

	private System.Nullable<decimal> _U7;

	private System.Nullable<decimal> _P7;

	private string _M7;

	private System.Nullable<int> _VT7;

	/// <summary>
	/// CWeek, UWeek and PWeek repeat the C, U and P types and Money mapping without a number. Their
	/// values come straight from the query, because this class computes no total from groups 1 to
	/// 7.
	/// </summary>
	private System.Nullable<decimal> _CWeek;

	private System.Nullable<decimal> _UWeek;

	private System.Nullable<decimal> _PWeek;

	/// <summary>
	/// The seven ToolTip fields pair by number with groups 1 to 7 only through their names. All are
	/// NVarChar(255) and may be null.
	/// </summary>
	private string _ToolTip1;

	private string _ToolTip2;

	private string _ToolTip3;

	private string _ToolTip4;

	private string _ToolTip5;

	private string _ToolTip6;

	private string _ToolTip7;

	/// <summary>
	/// This is a Money column held as a nullable decimal, like the C, U and P fields, despite its
	/// name.
	/// </summary>
	private System.Nullable<decimal> _HoursNotAlloced;

	/// <summary>
	/// Declared as nvarchar(17) in lower case. The DbType text is not case-sensitive for the
	/// mapping, so this matches the NVarChar spelling used elsewhere.
	/// </summary>
	private string _Icon;

	/// <summary>
	/// Declared as nvarchar(14), which is shorter than the ToolTip columns' 255. Again, the limit
	/// is not enforced on assignment.
	/// </summary>
	private string _ScheduleToolTip;

	#endregion

	#region Class Constructor

	/// <summary>
	/// This is the only constructor, and it is parameterless, which LINQ to SQL needs to create a
	/// row before filling it. Adding another constructor must keep this one, or materialisation
	/// fails.
	/// </summary>
	public ScheduleWeekListResourcesResult()
	{
	}

	#endregion

	#region Class Property

	/// <summary>
	/// With Storage set, LINQ to SQL writes _ResourceId directly when it reads a row, so the setter
	/// below runs only when code assigns the property itself.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
	public int ResourceId
	{
		get
		{
			return this._ResourceId;
		}
		set
		{
			// For an int the guard only skips a redundant write. For example, setting 7 when the
			// field holds 7 leaves it untouched, and setting 8 stores 8.
			if ((this._ResourceId != value))
			{
				this._ResourceId = value;
			}
		}
	}
	
	/// <summary>
	/// NVarChar(458) is the widest string in this class. It is nullable here, unlike ResourceId,
	/// since its DbType has no NOT NULL.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(458)")]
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
	
	/// <summary>
	/// C1 through C7, U1 through U7 and P1 through P7 all follow this pattern: a Money column
	/// mapped to a nullable decimal, with a guarded setter.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C1", DbType="Money")]
	public System.Nullable<decimal> C1
	{
		get
		{
			return this._C1;
		}
		set
		{
			// The comparison uses lifted nullable operators. If the field is null and the value is
			// null, null != null is false and nothing is written. If the field holds 5.0 and the
			// value is null, the test is true and null is stored. Decimal equality ignores scale,
			// so assigning 5.00 over 5.0 is skipped and the field keeps scale 1, which shows in
			// ToString as "5.0".
			if ((this._C1 != value))
			{
				this._C1 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U1", DbType="Money")]
	public System.Nullable<decimal> U1
	{
		get
		{
			return this._U1;
		}
		set
		{
			if ((this._U1 != value))
			{
				this._U1 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P1", DbType="Money")]
	public System.Nullable<decimal> P1
	{
		get
		{
			return this._P1;
		}
		set
		{
			if ((this._P1 != value))
			{
				this._P1 = value;
			}
		}
	}
	
	/// <summary>
	/// Every M column follows this pattern, a string declared as NVarChar(15).
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M1", DbType="NVarChar(15)")]
	public string M1
	{
		get
		{
			return this._M1;
		}
		set
		{
			// String != compares by value, using ordinal characters, not by reference. A different
			// string object with the same text therefore causes no write, while null versus ""
			// counts as a change and is stored.
			if ((this._M1 != value))
			{
				this._M1 = value;
			}
		}
	}
	
	/// <summary>
	/// Every VT column follows this pattern. Null versus 0 counts as a change under the lifted
	/// comparison, so assigning 0 over null stores 0.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT1", DbType="Int")]
	public System.Nullable<int> VT1
	{
		get
		{
			return this._VT1;
		}
		set
		{
			if ((this._VT1 != value))
			{
				this._VT1 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C2", DbType="Money")]
	public System.Nullable<decimal> C2
	{
		get
		{
			return this._C2;
		}
		set
		{
			if ((this._C2 != value))
			{
				this._C2 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U2", DbType="Money")]
	public System.Nullable<decimal> U2
	{
		get
		{
			return this._U2;
		}
		set
		{
			if ((this._U2 != value))
			{
				this._U2 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P2", DbType="Money")]
	public System.Nullable<decimal> P2
	{
		get
		{
			return this._P2;
		}
		set
		{
			if ((this._P2 != value))
			{
				this._P2 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M2", DbType="NVarChar(15)")]
	public string M2
	{
		get
		{
			return this._M2;
		}
		set
		{
			if ((this._M2 != value))
			{
				this._M2 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT2", DbType="Int")]
	public System.Nullable<int> VT2
	{
		get
		{
			return this._VT2;
		}
		set
		{
			if ((this._VT2 != value))
			{
				this._VT2 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C3", DbType="Money")]
	public System.Nullable<decimal> C3
	{
		get
		{
			return this._C3;
		}
		set
		{
			if ((this._C3 != value))
			{
				this._C3 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U3", DbType="Money")]
	public System.Nullable<decimal> U3
	{
		get
		{
			return this._U3;
		}
		set
		{
			if ((this._U3 != value))
			{
				this._U3 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P3", DbType="Money")]
	public System.Nullable<decimal> P3
	{
		get
		{
			return this._P3;
		}
		set
		{
			if ((this._P3 != value))
			{
				this._P3 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M3", DbType="NVarChar(15)")]
	public string M3
	{
		get
		{
			return this._M3;
		}
		set
		{
			if ((this._M3 != value))
			{
				this._M3 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT3", DbType="Int")]
	public System.Nullable<int> VT3
	{
		get
		{
			return this._VT3;
		}
		set
		{
			if ((this._VT3 != value))
			{
				this._VT3 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C4", DbType="Money")]
	public System.Nullable<decimal> C4
	{
		get
		{
			return this._C4;
		}
		set
		{
			if ((this._C4 != value))
			{
				this._C4 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U4", DbType="Money")]
	public System.Nullable<decimal> U4
	{
		get
		{
			return this._U4;
		}
		set
		{
			if ((this._U4 != value))
			{
				this._U4 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P4", DbType="Money")]
	public System.Nullable<decimal> P4
	{
		get
		{
			return this._P4;
		}
		set
		{
			if ((this._P4 != value))
			{
				this._P4 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M4", DbType="NVarChar(15)")]
	public string M4
	{
		get
		{
			return this._M4;
		}
		set
		{
			if ((this._M4 != value))
			{
				this._M4 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT4", DbType="Int")]
	public System.Nullable<int> VT4
	{
		get
		{
			return this._VT4;
		}
		set
		{
			if ((this._VT4 != value))
			{
				this._VT4 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C5", DbType="Money")]
	public System.Nullable<decimal> C5
	{
		get
		{
			return this._C5;
		}
		set
		{
			if ((this._C5 != value))
			{
				this._C5 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U5", DbType="Money")]
	public System.Nullable<decimal> U5
	{
		get
		{
			return this._U5;
		}
		set
		{
			if ((this._U5 != value))
			{
				this._U5 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P5", DbType="Money")]
	public System.Nullable<decimal> P5
	{
		get
		{
			return this._P5;
		}
		set
		{
			if ((this._P5 != value))
			{
				this._P5 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M5", DbType="NVarChar(15)")]
	public string M5
	{
		get
		{
			return this._M5;
		}
		set
		{
			if ((this._M5 != value))
			{
				this._M5 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT5", DbType="Int")]
	public System.Nullable<int> VT5
	{
		get
		{
			return this._VT5;
		}
		set
		{
			if ((this._VT5 != value))
			{
				this._VT5 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C6", DbType="Money")]
	public System.Nullable<decimal> C6
	{
		get
		{
			return this._C6;
		}
		set
		{
			if ((this._C6 != value))
			{
				this._C6 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U6", DbType="Money")]
	public System.Nullable<decimal> U6
	{
		get
		{
			return this._U6;
		}
		set
		{
			if ((this._U6 != value))
			{
				this._U6 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P6", DbType="Money")]
	public System.Nullable<decimal> P6
	{
		get
		{
			return this._P6;
		}
		set
		{
			if ((this._P6 != value))
			{
				this._P6 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M6", DbType="NVarChar(15)")]
	public string M6
	{
		get
		{
			return this._M6;
		}
		set
		{
			if ((this._M6 != value))
			{
				this._M6 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT6", DbType="Int")]
	public System.Nullable<int> VT6
	{
		get
		{
			return this._VT6;
		}
		set
		{
			if ((this._VT6 != value))
			{
				this._VT6 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C7", DbType="Money")]
	public System.Nullable<decimal> C7
	{
		get
		{
			return this._C7;
		}
		set
		{
			if ((this._C7 != value))
			{
				this._C7 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_U7", DbType="Money")]
	public System.Nullable<decimal> U7
	{
		get
		{
			return this._U7;
		}
		set
		{
			if ((this._U7 != value))
			{
				this._U7 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P7", DbType="Money")]
	public System.Nullable<decimal> P7
	{
		get
		{
			return this._P7;
		}
		set
		{
			if ((this._P7 != value))
			{
				this._P7 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M7", DbType="NVarChar(15)")]
	public string M7
	{
		get
		{
			return this._M7;
		}
		set
		{
			if ((this._M7 != value))
			{
				this._M7 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VT7", DbType="Int")]
	public System.Nullable<int> VT7
	{
		get
		{
			return this._VT7;
		}
		set
		{
			if ((this._VT7 != value))
			{
				this._VT7 = value;
			}
		}
	}
	
	/// <summary>
	/// These unnumbered Money columns use the same guard as the numbered ones. The class keeps no
	/// link between them and groups 1 to 7, so changing C1 does not change CWeek.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CWeek", DbType="Money")]
	public System.Nullable<decimal> CWeek
	{
		get
		{
			return this._CWeek;
		}
		set
		{
			if ((this._CWeek != value))
			{
				this._CWeek = value;
			}
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UWeek", DbType="Money")]
	public System.Nullable<decimal> UWeek
	{
		get
		{
			return this._UWeek;
		}
		set
		{
			if ((this._UWeek != value))
			{
				this._UWeek = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PWeek", DbType="Money")]
	public System.Nullable<decimal> PWeek
	{
		get
		{
			return this._PWeek;
		}
		set
		{
			if ((this._PWeek != value))
			{
				this._PWeek = value;
			}
		}
	}
	
	/// <summary>
	/// All seven ToolTip properties are identical apart from their number. Each is a 255-character
	/// nullable string with an ordinal-equality guard in its setter.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip1", DbType="NVarChar(255)")]
	public string ToolTip1
	{
		get
		{
			return this._ToolTip1;
		}
		set
		{
			if ((this._ToolTip1 != value))
			{
				this._ToolTip1 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip2", DbType="NVarChar(255)")]
	public string ToolTip2
	{
		get
		{
			return this._ToolTip2;
		}
		set
		{
			if ((this._ToolTip2 != value))
			{
				this._ToolTip2 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip3", DbType="NVarChar(255)")]
	public string ToolTip3
	{
		get
		{
			return this._ToolTip3;
		}
		set
		{
			if ((this._ToolTip3 != value))
			{
				this._ToolTip3 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip4", DbType="NVarChar(255)")]
	public string ToolTip4
	{
		get
		{
			return this._ToolTip4;
		}
		set
		{
			if ((this._ToolTip4 != value))
			{
				this._ToolTip4 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip5", DbType="NVarChar(255)")]
	public string ToolTip5
	{
		get
		{
			return this._ToolTip5;
		}
		set
		{
			if ((this._ToolTip5 != value))
			{
				this._ToolTip5 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip6", DbType="NVarChar(255)")]
	public string ToolTip6
	{
		get
		{
			return this._ToolTip6;
		}
		set
		{
			if ((this._ToolTip6 != value))
			{
				this._ToolTip6 = value;
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToolTip7", DbType="NVarChar(255)")]
	public string ToolTip7
	{
		get
		{
			return this._ToolTip7;
		}
		set
		{
			if ((this._ToolTip7 != value))
			{
				this._ToolTip7 = value;
			}
		}
	}
	
	/// <summary>
	/// This property maps to Money like the C, U and P columns, so it holds a nullable decimal
	/// rather than an integer count. A fractional value such as 2.5 is kept as is.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HoursNotAlloced", DbType="Money")]
	public System.Nullable<decimal> HoursNotAlloced
	{
		get
		{
			return this._HoursNotAlloced;
		}
		set
		{
			if ((this._HoursNotAlloced != value))
			{
				this._HoursNotAlloced = value;
			}
		}
	}
	
	/// <summary>
	/// This is the only string column besides ScheduleToolTip that sits outside the numbered
	/// pattern. Nothing here checks its content beyond the length declared in DbType.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Icon", DbType="nvarchar(17)")]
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
	
	/// <summary>
	/// This is the last mapped column. Adding a column means adding a field, a property with a
	/// matching Storage name, and a DbType that agrees with the query's result.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScheduleToolTip", DbType="nvarchar(14)")]
	public string ScheduleToolTip
	{
		get
		{
			return this._ScheduleToolTip;
		}
		set
		{
			if ((this._ScheduleToolTip != value))
			{
				// Assigning the field directly, as LINQ to SQL does through Storage, bypasses this
				// guard. Code inside the class that writes _ScheduleToolTip therefore always
				// overwrites it.
				this._ScheduleToolTip = value;
			}
		}
	}
	#endregion
}
    #endregion
}
