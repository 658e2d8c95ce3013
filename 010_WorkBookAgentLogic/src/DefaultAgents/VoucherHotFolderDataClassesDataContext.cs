// Written for the build: the data classes of the voucher hot-folder agents (VoucherHotIMAPAgent(Oauth2), VoucherOcr,
// VoucherHelper; the first commit lacks them). Only the tables, columns and routines those files use, mapped as the
// other data contexts of this part and 095's Comp / VendInv map them; dbo.VendInvAddFileVoucher with the parameters
// 018's SPExecutor passes it (UserId, CompanyId, VoucherFileName, output NewVoucherFileName).
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Agent.Logic.DefaultAgents
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class VoucherHotFolderDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static, so the attribute mapping is read once for the type and shared by every context
		/// instance instead of being rebuilt per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// This is the only constructor, so each caller must pass its own connection; the context
		/// reads no connection string from settings.
		/// </summary>
		public VoucherHotFolderDataClassesDataContext(IDbConnection connection) :
				base(connection, mappingSource)
		{
		}

		/// <summary>
		/// Rows queried through this table are change-tracked only by this context instance.
		/// </summary>
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

		public System.Data.Linq.Table<VendInv> VendInvs
		{
			get
			{
				return this.GetTable<VendInv>();
			}
		}

		/// <summary>
		/// IsComposable marks GetSysVal as a scalar SQL function, so it can be used inside a LINQ
		/// query and translated to SQL; a direct call runs the function on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetSysVal", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")]
		public string GetSysVal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="NameOrNumber", DbType="NVarChar(255)")] string nameOrNumber)
		{
			// ReturnValue carries the function's scalar result, so a NULL from the database comes
			// back as a null string.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
		}

		/// <summary>
		/// The procedure's parameters are bound by the Parameter names, in the order the method
		/// declares them.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvAddFileVoucher")]
		public int VendInvAddFileVoucher([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserId", DbType="Int")] System.Nullable<int> userId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompanyId", DbType="Int")] System.Nullable<int> companyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VoucherFileName", DbType="NVarChar(MAX)")] string voucherFileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewVoucherFileName", DbType="NVarChar(MAX)")] ref string newVoucherFileName)
		{
			// newVoucherFileName goes in as the starting value of the ref parameter, which LINQ to
			// SQL sends as an input-output parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userId, companyId, voucherFileName, newVoucherFileName);
			// Index 3 is the fourth method parameter, newVoucherFileName, and this copies the
			// procedure's output into the caller's variable; reordering the parameters means
			// changing this index.
			newVoucherFileName = ((string)(result.GetParameterValue(3)));
			// This is the procedure's return code, not a count of affected rows.
			return ((int)(result.ReturnValue));
		}
	}

	/// <summary>
	/// Comp is keyed by CompID alone, so a context tracks at most one instance per company id.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class Comp
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string VoucherFileArchivePath { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int")]
		public System.Nullable<int> VoucherFileArchivePathStorageProviderId { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="nvarchar(MAX)")]
		public string VoucherHotFolderFilePath { get; set; }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInv")]
	public class VendInv
	{
		/// <summary>
		/// CompId and VouchNo together form the key, so a voucher number only identifies a row
		/// within one company.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string VouchNo { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="nvarchar(400)")]
		public string Comment { get; set; }
	}
}
