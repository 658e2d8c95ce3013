#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class EliminationDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// A single static AttributeMappingSource serves the first three constructors. It builds
		/// the mapping model from the attributes on this class and its entity types, so that model
		/// is shared rather than rebuilt for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hook that every constructor calls last. If no other part of this partial class implements
    /// it, the calls do nothing.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the connection string named "ConnectionString" from application configuration. If
		/// that entry is missing, the indexer returns null and reading .ConnectionString throws
		/// before the base constructor runs.
		/// </summary>
		public EliminationDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Takes a connection string or file path directly and uses the shared attribute mapping.
		/// </summary>
		public EliminationDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses a connection the caller already holds. The DataContext then opens and closes it
		/// only as its own state requires, and the caller keeps ownership.
		/// </summary>
		public EliminationDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// This overload and the next one let the caller supply a different mapping source in place
		/// of the static attribute mapping, for example an external mapping.
		/// </summary>
		public EliminationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public EliminationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Every table property returns GetTable&lt;T&gt;() for its entity type. Queries against it
		/// run only when enumerated, and inserts or deletes through it are written only when
		/// SubmitChanges is called on this same context.
		/// </summary>
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<ArpTran> ArpTrans
		{
			get
			{
				return this.GetTable<ArpTran>();
			}
		}
		
		public System.Data.Linq.Table<ArpTransEqList> ArpTransEqLists
		{
			get
			{
				return this.GetTable<ArpTransEqList>();
			}
		}
		
		public System.Data.Linq.Table<ArpEliminationList> ArpEliminationLists
		{
			get
			{
				return this.GetTable<ArpEliminationList>();
			}
		}
		
		public System.Data.Linq.Table<ArpEqTmp> ArpEqTmps
		{
			get
			{
				return this.GetTable<ArpEqTmp>();
			}
		}
		
		public System.Data.Linq.Table<ArpEqCost> ArpEqCosts
		{
			get
			{
				return this.GetTable<ArpEqCost>();
			}
		}
		
		public System.Data.Linq.Table<ArpEqCostTmp> ArpEqCostTmps
		{
			get
			{
				return this.GetTable<ArpEqCostTmp>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		/// <summary>
		/// Each stored procedure wrapper follows the same pattern. ExecuteMethodCall receives this
		/// method's MethodInfo plus the arguments in exactly the declared parameter order, and a
		/// null argument is sent to the database as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqTmpFinalizeAll")]
		public int ArpEqTmpFinalizeAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccId);
			// For a non-composable procedure, ReturnValue holds the procedure's integer return
			// code, not a row count from a result set.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqAuto")]
		public int ArpEqAuto([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tmp", DbType="Bit")] System.Nullable<bool> tmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateLimit", DbType="DateTime")] System.Nullable<System.DateTime> dateLimit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpAccId, tmp, dateLimit, arpPayId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqAutoAll")]
		public int ArpEqAutoAll([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccType", DbType="Int")] System.Nullable<int> arpAccType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Tmp", DbType="Bit")] System.Nullable<bool> tmp, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateLimit", DbType="DateTime")] System.Nullable<System.DateTime> dateLimit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpPayId", DbType="Int")] System.Nullable<int> arpPayId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccType, tmp, dateLimit, arpPayId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqResidualApplyCostTmp")]
		public int ArpEqResidualApplyCostTmp([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId", DbType="Int")] System.Nullable<int> arpTransId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CostId", DbType="Int")] System.Nullable<int> costId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, arpTransId, costId);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// SettleAmt is declared ref, so it travels both ways. The caller's value is sent in, and
		/// whatever the procedure leaves in the parameter is copied back. Its DbType fixes the
		/// scale at two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqTmpModify")]
		public int ArpEqTmpModify([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateOrDelete", DbType="Bit")] System.Nullable<bool> createOrDelete, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId1", DbType="Int")] System.Nullable<int> arpTransId1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId2", DbType="Int")] System.Nullable<int> arpTransId2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettleAmt", DbType="Decimal(18,2)")] ref System.Nullable<decimal> settleAmt)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), createOrDelete, arpTransId1, arpTransId2, settleAmt);
			// GetParameterValue is zero-based by declared position. SettleAmt is the fourth
			// parameter (createOrDelete 0, arpTransId1 1, arpTransId2 2, settleAmt 3), hence 3.
			// Reordering the parameters requires changing this index.
			settleAmt = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks a scalar SQL function rather than a procedure. Used inside a LINQ
		/// query, it is translated into the SQL text. Called directly, as here, it runs at once and
		/// returns the function's value, which may be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.AllowFinPosting", IsComposable=true)]
		public System.Nullable<bool> AllowFinPosting([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate)
		{
			return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, postDate).ReturnValue));
		}
		
		/// <summary>
		/// JournNo is an in/out parameter. The caller may pass null or a value, and reads the value
		/// the procedure sets after the call returns.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqResidualMakeJournal")]
		public int ArpEqResidualMakeJournal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccType", DbType="Int")] System.Nullable<int> arpAccType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PostDate", DbType="DateTime")] System.Nullable<System.DateTime> postDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] ref System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccType, postDate, journNo, arpAccId);
			// JournNo is the fifth declared parameter (uID 0, compId 1, arpAccType 2, postDate 3,
			// journNo 4), so index 4 fetches it. ArpAccId comes after it and does not shift this
			// index.
			journNo = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// The three trailing Bit arguments are passed through unchanged. Their effect is decided
		/// entirely inside dbo.FinPostJournal, and the integer result is its return code.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.FinPostJournal")]
		public int FinPostJournal([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournNo", DbType="Int")] System.Nullable<int> journNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OutputErrors", DbType="Bit")] System.Nullable<bool> outputErrors, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GenericErrorMsg", DbType="Bit")] System.Nullable<bool> genericErrorMsg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SkipProjectCheck", DbType="Bit")] System.Nullable<bool> skipProjectCheck)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, journNo, outputErrors, genericErrorMsg, skipProjectCheck);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Returns the procedure's single result set mapped to ArpEqTmpListResult rows. As with any
		/// stored procedure result in LINQ to SQL, it can be enumerated only once, so materialise
		/// it, for example with ToList, if it is needed again.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqTmpList")]
		public ISingleResult<ArpEqTmpListResult> ArpEqTmpList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccType", DbType="Int")] System.Nullable<int> arpAccType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sign", DbType="Int")] System.Nullable<int> sign, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResidualOnly", DbType="Bit")] System.Nullable<bool> residualOnly, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxRemAmt", DbType="Money")] System.Nullable<decimal> maxRemAmt, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ExcludeForeignCurrencies", DbType="Bit")] System.Nullable<bool> excludeForeignCurrencies, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpAccId", DbType="Int")] System.Nullable<int> arpAccId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LimitToJournNo", DbType="Int")] System.Nullable<int> limitToJournNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OnlyEligible", DbType="Bit")] System.Nullable<bool> onlyEligible)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, arpAccType, sign, residualOnly, maxRemAmt, excludeForeignCurrencies, arpAccId, limitToJournNo, onlyEligible);
			// The cast succeeds because the method's declared return type tells LINQ to SQL to
			// shape ReturnValue as ISingleResult of that row type.
			return ((ISingleResult<ArpEqTmpListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Scalar function returning a nullable decimal. Like AllowFinPosting, it can appear inside
		/// queries or be called on its own, in which case it executes immediately with the three
		/// arguments in this order.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpTransGetRemAmt", IsComposable=true)]
		public System.Nullable<decimal> ArpTransGetRemAmt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId", DbType="Int")] System.Nullable<int> arpTransId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PerDate", DbType="DateTime")] System.Nullable<System.DateTime> perDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeTempUID", DbType="Int")] System.Nullable<int> includeTempUID)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), arpTransId, perDate, includeTempUID).ReturnValue));
		}
		
		/// <summary>
		/// Table-valued function. Unlike the other wrappers, it does not execute here.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			// CreateMethodCallQuery builds a deferred IQueryable. The function runs only when the
			// query is enumerated, and further Where or Select calls are folded into the same SQL
			// statement.
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		/// <summary>
		/// Same single-result pattern as ArpEqTmpList: five arguments in declared order, with rows
		/// mapped to ArpTransEqListResult and readable once.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpTransEqList")]
		public ISingleResult<ArpTransEqListResult> ArpTransEqList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ParentArpTransId", DbType="Int")] System.Nullable<int> parentArpTransId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JournEntryId", DbType="Int")] System.Nullable<int> journEntryId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sign", DbType="Int")] System.Nullable<int> sign, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclResidual", DbType="Bit")] System.Nullable<bool> inclResidual)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, parentArpTransId, journEntryId, sign, inclResidual);
			return ((ISingleResult<ArpTransEqListResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same in/out handling of SettleAmt as ArpEqTmpModify, but this procedure has no leading
		/// bit flag, so the amount sits one position earlier.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ArpEqTmpAmtUpdate")]
		public int ArpEqTmpAmtUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId1", DbType="Int")] System.Nullable<int> arpTransId1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ArpTransId2", DbType="Int")] System.Nullable<int> arpTransId2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SettleAmt", DbType="Decimal(18,2)")] ref System.Nullable<decimal> settleAmt)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), arpTransId1, arpTransId2, settleAmt);
			// SettleAmt is third here (arpTransId1 0, arpTransId2 1, settleAmt 2), so index 2 is
			// read instead of 3. The ref argument is overwritten with that value, even if it is
			// null.
			settleAmt = ((System.Nullable<decimal>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
