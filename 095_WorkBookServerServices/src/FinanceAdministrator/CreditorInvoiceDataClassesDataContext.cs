/*
 * A LINQ to SQL data context for the wbMaster database that exposes six vendor-invoice, creditor,
 * employee and approval tables as queryable properties and wraps the stored procedure
 * dbo.VendInvChangeStatus. Queries built on the table properties run only when enumerated. A
 * second namespace holds two row classes of identical shape, each pairing a nullable integer value
 * with a description.
 */
using System;
using System.ServiceModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Configuration;
namespace WorkBook.Server.Services.FinanceAdministrator{
    [Database(Name="wbMaster")]
    public class CreditorInvoiceDataClassesDataContext : DataContext{
	/// <summary>
	/// One attribute-based mapping source is shared by every instance whose constructor does not
	/// supply its own; it reads the Database, Function and Parameter attributes on this class.
	/// </summary>
	private static MappingSource mappingSource = new AttributeMappingSource();
	/// <summary>
	/// Takes the connection string stored under the name "ConnectionString" in the application
	/// configuration; if that entry is absent the indexer returns null and dereferencing it throws.
	/// </summary>
	public CreditorInvoiceDataClassesDataContext() : 
                base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource){
        }
	public CreditorInvoiceDataClassesDataContext(string connection) : 
                base(connection, mappingSource){
        }
	public CreditorInvoiceDataClassesDataContext(IDbConnection connection) : 
                base(connection, mappingSource){
        }
	/// <summary>
	/// The parameter shadows the static field, so the caller's mapping source is passed on instead
	/// of the shared one.
	/// </summary>
	public CreditorInvoiceDataClassesDataContext(string connection, MappingSource mappingSource) : 
                base(connection, mappingSource){
        }
	public CreditorInvoiceDataClassesDataContext(IDbConnection connection, MappingSource mappingSource) : 
                base(connection, mappingSource){
        }
		/// <summary>
		/// GetTable hands back the context's table for the row type, so every query on it shares
		/// this context's connection and change tracking.
		/// </summary>
		public Table<VendorInvoiceHeaderData> VendorInvoiceHeaderDatas
		{
			get
			{
				return this.GetTable<VendorInvoiceHeaderData>();
			}
		}
		
		public Table<CreditorArpAccount> CreditorArpAccounts
		{
			get
			{
				return this.GetTable<CreditorArpAccount>();
			}
		}
		
		public Table<EmployeeBasicList> EmployeeBasicLists
		{
			get
			{
				return this.GetTable<EmployeeBasicList>();
			}
		}
		
		public Table<VendorInvoiceViewPosting> VendorInvoiceViewPostings
		{
			get
			{
				return this.GetTable<VendorInvoiceViewPosting>();
			}
		}
		
		public Table<VendorInvoiceViewStatusLog> VendorInvoiceViewStatusLogs
		{
			get
			{
				return this.GetTable<VendorInvoiceViewStatusLog>();
			}
		}
		
		public Table<VendorInvoiceViewApprover> VendorInvoiceViewApprovers
		{
			get
			{
				return this.GetTable<VendorInvoiceViewApprover>();
			}
		}

		[Function(Name="dbo.VendInvChangeStatus")]
		public int VendInvChangeStatus([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [Parameter(Name="NewStat", DbType="Int")] System.Nullable<int> newStat)
		{
			// GetCurrentMethod lets LINQ to SQL read this method's Function and Parameter
			// attributes to build the call; the arguments must follow the parameter order, and a
			// null argument is sent as database NULL.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodBase.GetCurrentMethod())), uID, compId, vouchNo, newStat);
			// ReturnValue holds the procedure's integer return code.
			return ((int)(result.ReturnValue));
		}
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor{
	/// <summary>
	/// The row shape for a result set with an Int column EnumVal and an NVarChar(1000) column
	/// EnumDescr, filled through the Storage fields named in the column attributes.
	/// </summary>
	public class EnumTableResult
	{

		private System.Nullable<int> _EnumVal;

		private string _EnumDescr;

		public EnumTableResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				// The field is assigned only when the value differs; nothing is raised on change.
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this._EnumDescr = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Same columns and behaviour as EnumTableResult, kept as a separate type.
	/// </summary>
	public class EnumTableResult1
	{
		
		private System.Nullable<int> _EnumVal;
		
		private string _EnumDescr;
		
		public EnumTableResult1()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumVal", DbType="Int")]
		public System.Nullable<int> EnumVal
		{
			get
			{
				return this._EnumVal;
			}
			set
			{
				if ((this._EnumVal != value))
				{
					this._EnumVal = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnumDescr", DbType="NVarChar(1000)")]
		public string EnumDescr
		{
			get
			{
				return this._EnumDescr;
			}
			set
			{
				if ((this._EnumDescr != value))
				{
					this._EnumDescr = value;
				}
			}
		}
	}
}
