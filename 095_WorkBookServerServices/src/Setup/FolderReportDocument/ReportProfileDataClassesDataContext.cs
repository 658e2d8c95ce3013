/*
 * Exposes report profile, layout, watermark and related lookup tables, along with a set of stored
 * procedures, through one LINQ to SQL data context. Callers create a context and query the Table
 * properties; nothing is read until a query is enumerated. They also call the procedure wrappers,
 * which hand their own attributed signatures to ExecuteMethodCall, so the procedure name and
 * parameter types come from the attributes. Every instance shares one static
 * AttributeMappingSource, which keeps the mapping model it reads from those attributes.
 */
namespace WorkBook.Server.Services.Setup.FolderReportDocument {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
    using System.Configuration;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class ReportProfileDataClassesDataContext : System.Data.Linq.DataContext {
		
		/// <summary>
		/// Shared by every context built through the first three constructors; the last two
		/// constructors let a caller supply a different mapping source instead.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Needs an entry named "ConnectionString" in the application configuration. If it is
        /// absent, the ConnectionStrings indexer returns null and construction fails before the
        /// base constructor runs.
        /// </summary>
        public ReportProfileDataClassesDataContext() :
			base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		}
		
		/// <summary>
		/// Takes a connection string directly, bypassing the configuration lookup.
		/// </summary>
		public ReportProfileDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
        }
        
        /// <summary>
        /// Works on a connection the caller already holds, so other ADO.NET code can share it with
        /// this context.
        /// </summary>
        public ReportProfileDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Pairs a connection string with a caller-chosen mapping source, replacing the shared
		/// attribute mapping for this instance only.
		/// </summary>
		public ReportProfileDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public ReportProfileDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		/// <summary>
		/// Each table property returns GetTable for its entity type, whose mapping attributes
		/// decide the table queried. Queries compose on the returned table and run only when
		/// enumerated.
		/// </summary>
		public System.Data.Linq.Table<RepPorfileListData> RepPorfileListDatas {
			get {
				return this.GetTable<RepPorfileListData>();
			}
		}
		
		public System.Data.Linq.Table<RepProfileDtl> RepProfileDtls {
			get {
				return this.GetTable<RepProfileDtl>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps {
			get {
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<RepProfile> RepProfiles {
			get {
				return this.GetTable<RepProfile>();
			}
		}
		
		public System.Data.Linq.Table<ReportsWithCustomGraphic> ReportsWithCustomGraphics {
			get {
				return this.GetTable<ReportsWithCustomGraphic>();
			}
		}
		
		public System.Data.Linq.Table<RepLayout> RepLayouts {
			get {
				return this.GetTable<RepLayout>();
			}
        }

        /// <summary>
        /// Watermark rows are queried the same way as layouts; ReportDefaultWatermarkSetups below
        /// holds the per-report defaults that the watermark procedures change.
        /// </summary>
        public System.Data.Linq.Table<RepWatermark> RepWatermarks
        {
            get
            {
                return this.GetTable<RepWatermark>();
            }
        }

        public System.Data.Linq.Table<Comp> Comps {
			get {
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs {
			get {
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds {
			get {
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<ReportDefaultLayoutSetup> ReportDefaultLayoutSetups {
			get {
				return this.GetTable<ReportDefaultLayoutSetup>();
			}
		}
		
		public System.Data.Linq.Table<ReportDefaultWatermarkSetup> ReportDefaultWatermarkSetups {
			get {
				return this.GetTable<ReportDefaultWatermarkSetup>();
			}
		}
		
		public System.Data.Linq.Table<ReferenceList> ReferenceLists {
			get {
				return this.GetTable<ReferenceList>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts {
			get {
				return this.GetTable<ArpAccount>();
			}
		}
		
		/// <summary>
		/// The @ prefix lets the C# keyword checked serve as the parameter name, while the
		/// attribute still maps it to the procedure's Checked bit parameter. The returned int is
		/// the procedure's return value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepPorfileCheck")]
		public int RepPorfileCheck([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UId", DbType="Int")] System.Nullable<int> uId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NodeId", DbType="NVarChar(20)")] string nodeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileId", DbType="Int")] System.Nullable<int> repProfileId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Checked", DbType="Bit")] System.Nullable<bool> @checked) {
			// GetCurrentMethod must be called inside the attributed method itself, because
			// ExecuteMethodCall reads the Function and Parameter attributes from it. The arguments
			// are matched positionally to the declared parameters, so their order here must match
			// the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uId, nodeId, repProfileId, @checked);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// repProfileId is a ref parameter, so LINQ to SQL sends it as an input/output parameter
		/// and the procedure can hand back the new profile's id.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepProfileCreateNew")]
		public int RepProfileCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileName", DbType="NVarChar(200)")] string repProfileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileId", DbType="Int")] ref System.Nullable<int> repProfileId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repProfileName, repProfileId);
			// GetParameterValue uses the zero-based position in the signature: uID 0,
			// repProfileName 1, repProfileId 2. Adding or reordering parameters means changing
			// this index.
			repProfileId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// copyId names the profile to copy from; the id of the newly created copy comes back
		/// through repProfileId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepProfileDuplicate")]
		public int RepProfileDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileName", DbType="NVarChar(200)")] string repProfileName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyId", DbType="Int")] System.Nullable<int> copyId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileId", DbType="Int")] ref System.Nullable<int> repProfileId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repProfileName, copyId, repProfileId);
			// Here the output sits fourth, so the index is 3: uID 0, repProfileName 1, copyId 2,
			// repProfileId 3.
			repProfileId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Only the caller id and the profile id are sent; the int result is the procedure's return
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepProfileDelete")]
		public int RepProfileDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileId", DbType="Int")] System.Nullable<int> repProfileId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repProfileId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The new name is declared NVarChar(255), while create and duplicate declare their names
		/// as NVarChar(200).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepProfileRename")]
		public int RepProfileRename([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileId", DbType="Int")] System.Nullable<int> repProfileId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRepProfileName", DbType="NVarChar(255)")] string newRepProfileName) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repProfileId, newRepProfileName);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns rows mapped onto RepPorfileListResult. The underlying ISingleResult can be
		/// enumerated only once, so callers that need the rows twice should copy them into a list
		/// first.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepPorfileList")]
		public ISingleResult<RepPorfileListResult> RepPorfileList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepProfileId", DbType="Int")] System.Nullable<int> repProfileId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repProfileId, lCID);
			return ((ISingleResult<RepPorfileListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepDefaultLayoutAdd")]
		public int RepDefaultLayoutAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepId", DbType="Int")] System.Nullable<int> repId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LayoutId", DbType="Int")] System.Nullable<int> layoutId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Priority", DbType="Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InvoiceType", DbType="Int")] System.Nullable<int> invoiceType) {
			// RefType and RefId select the scope that the default layout applies to, alongside the
			// report RepId; Priority and InvoiceType as 031's ReportAndWatermarkService passes them.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repId, layoutId, refType, refId, priority, invoiceType);
			return ((int)(result.ReturnValue));
		}

		/// <summary>
		/// Receives no layout id, only the report and scope keys, so the procedure has to identify
		/// the default to remove from RepId, RefType and RefId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepDefaultLayoutDelete")]
		public int RepDefaultLayoutDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepId", DbType="Int")] System.Nullable<int> repId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefType", DbType="Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId) {
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repId, refType, refId);
			return ((int)(result.ReturnValue));
		}

        /// <summary>
        /// Mirrors RepDefaultLayoutAdd with WatermarkId in the third position. The seven arguments
        /// below follow the declared order, which ExecuteMethodCall relies on.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.RepDefaultWatermarkAdd")]
        public int RepDefaultWatermarkAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RepId", DbType = "Int")] System.Nullable<int> repId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "WatermarkId", DbType = "Int")] System.Nullable<int> watermarkId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RefType", DbType = "Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RefId", DbType = "Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Priority", DbType = "Int")] System.Nullable<int> priority, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "InvoiceType", DbType = "Int")] System.Nullable<int> invoiceType)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repId, watermarkId, refType, refId, priority, invoiceType);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// Like the layout delete, it identifies the watermark default by report and scope keys
        /// alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.RepDefaultWatermarkDelete")]
        public int RepDefaultWatermarkDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RepId", DbType = "Int")] System.Nullable<int> repId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RefType", DbType = "Int")] System.Nullable<int> refType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RefId", DbType = "Int")] System.Nullable<int> refId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repId, refType, refId);
            // The procedure's return value is passed through unchanged to the caller.
            return ((int)(result.ReturnValue));
        }
    }
}
