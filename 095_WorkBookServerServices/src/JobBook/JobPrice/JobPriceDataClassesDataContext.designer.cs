#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
	using WorkBook.Server.Services.JobBook.FetchData;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class JobPriceDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    #endregion
		
		public JobPriceDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		public JobPriceDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobPriceDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobPriceDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobPriceDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ResponsibleResource> ResponsibleResources
		{
			get
			{
				return this.GetTable<ResponsibleResource>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<JobPricePhaseTable> JobPricePhaseTables
		{
			get
			{
				return this.GetTable<JobPricePhaseTable>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<BottomSummationResult> BottomSummationResults
		{
			get
			{
				return this.GetTable<BottomSummationResult>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}
		
		public System.Data.Linq.Table<ActivitySummation> ActivitySummations
		{
			get
			{
				return this.GetTable<ActivitySummation>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceNote> JobPriceNotes
		{
			get
			{
				return this.GetTable<JobPriceNote>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceApproveList> JobPriceApproveLists
		{
			get
			{
				return this.GetTable<JobPriceApproveList>();
			}
		}
		
		public System.Data.Linq.Table<wbStdDescription> wbStdDescriptions
		{
			get
			{
				return this.GetTable<wbStdDescription>();
			}
		}
		
		public System.Data.Linq.Table<DebtorListCust> DebtorListCusts
		{
			get
			{
				return this.GetTable<DebtorListCust>();
			}
		}
		
		public System.Data.Linq.Table<Act> Acts
		{
			get
			{
				return this.GetTable<Act>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceApprove> JobPriceApproves
		{
			get
			{
				return this.GetTable<JobPriceApprove>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceActivity> JobPriceActivities
		{
			get
			{
				return this.GetTable<JobPriceActivity>();
			}
		}
		
		public System.Data.Linq.Table<JobTeam> JobTeams
		{
			get
			{
				return this.GetTable<JobTeam>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<CompanyCurrencyRateListResult> CompanyCurrencyRateListResults
		{
			get
			{
				return this.GetTable<CompanyCurrencyRateListResult>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceActDtlResult> JobPriceActDtlResults
		{
			get
			{
				return this.GetTable<JobPriceActDtlResult>();
			}
		}
		
		public System.Data.Linq.Table<CurrencyCodeOfPriceResult> CurrencyCodeOfPriceResults
		{
			get
			{
				return this.GetTable<CurrencyCodeOfPriceResult>();
			}
		}
		
		public System.Data.Linq.Table<BasicSettingColumnResult> BasicSettingColumnResults
		{
			get
			{
				return this.GetTable<BasicSettingColumnResult>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<ActPriceCust> ActPriceCusts
		{
			get
			{
				return this.GetTable<ActPriceCust>();
			}
		}
		
		public System.Data.Linq.Table<ActPricelist> ActPricelists
		{
			get
			{
				return this.GetTable<ActPricelist>();
			}
		}
		
		public System.Data.Linq.Table<ActGroup> ActGroups
		{
			get
			{
				return this.GetTable<ActGroup>();
			}
		}
		
		public System.Data.Linq.Table<JobPhase> JobPhases
		{
			get
			{
				return this.GetTable<JobPhase>();
			}
		}
		
		public System.Data.Linq.Table<ActPhase> ActPhases
		{
			get
			{
				return this.GetTable<ActPhase>();
			}
		}
		
		public System.Data.Linq.Table<JobPriceList> JobPriceLists
		{
			get
			{
				return this.GetTable<JobPriceList>();
			}
		}
		
		public System.Data.Linq.Table<Cust> Custs
		{
			get
			{
				return this.GetTable<Cust>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<JobPrice> JobPrices
		{
			get
			{
				return this.GetTable<JobPrice>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}
		
		public System.Data.Linq.Table<Job> Jobs
		{
			get
			{
				return this.GetTable<Job>();
			}
		}
		
		public System.Data.Linq.Table<JobPricePhase> JobPricePhases
		{
			get
			{
				return this.GetTable<JobPricePhase>();
			}
		}
		
		public System.Data.Linq.Table<CustJobPrice> CustJobPrices
		{
			get
			{
				return this.GetTable<CustJobPrice>();
			}
		}
		
		public System.Data.Linq.Table<JobPricePaymentSchedule> JobPricePaymentSchedules
		{
			get
			{
				return this.GetTable<JobPricePaymentSchedule>();
			}
		}
		
		public System.Data.Linq.Table<RepLayout> RepLayouts
		{
			get
			{
				return this.GetTable<RepLayout>();
			}
		}
		
		public System.Data.Linq.Table<RepWatermark> RepWatermarks
		{
			get
			{
				return this.GetTable<RepWatermark>();
			}
		}
		
		public System.Data.Linq.Table<JobMatCalcData> JobMatCalcDatas
		{
			get
			{
				return this.GetTable<JobMatCalcData>();
			}
		}
		
		public System.Data.Linq.Table<JobMatCalc> JobMatCalcs
		{
			get
			{
				return this.GetTable<JobMatCalc>();
			}
		}
		
		public System.Data.Linq.Table<wbMatGrp> wbMatGrps
		{
			get
			{
				return this.GetTable<wbMatGrp>();
			}
		}
		
		public System.Data.Linq.Table<ResAccess> ResAccesses
		{
			get
			{
				return this.GetTable<ResAccess>();
			}
		}
		
		public System.Data.Linq.Table<EmpJobAccess> EmpJobAccesses
		{
			get
			{
				return this.GetTable<EmpJobAccess>();
			}
		}
		
		public System.Data.Linq.Table<wbMat> wbMats
		{
			get
			{
				return this.GetTable<wbMat>();
			}
		}
		
		public System.Data.Linq.Table<wbMatGrpData> wbMatGrpDatas
		{
			get
			{
				return this.GetTable<wbMatGrpData>();
			}
		}
		
		public System.Data.Linq.Table<JobInvoice> JobInvoices
		{
			get
			{
				return this.GetTable<JobInvoice>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceGetPriceTitleFromJobId", IsComposable=true)]
		public string JobPriceGetPriceTitleFromJobId([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceAddStandardNote")]
		public int JobPriceAddStandardNote([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NoteId", DbType="Int")] System.Nullable<int> noteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecId", DbType="Int")] ref System.Nullable<int> newRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, noteId, newRecId);
			newRecId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceDuplicate")]
		public int JobPriceDuplicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobIdNew", DbType="Int")] System.Nullable<int> jobIdNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdatePrice", DbType="Bit")] System.Nullable<bool> updatePrice, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetCopyMark", DbType="Bit")] System.Nullable<bool> setCopyMark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewPriceId", DbType="Int")] ref System.Nullable<int> newPriceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceDate", DbType="DateTime")] System.Nullable<System.DateTime> priceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceTitle", DbType="NVarChar(255)")] string priceTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CancelOriginal", DbType="Bit")] System.Nullable<bool> cancelOriginal)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, jobIdNew, updatePrice, setCopyMark, newPriceId, priceDate, priceTitle, cancelOriginal);
			newPriceId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceDelete")]
		public int JobPriceDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountPriceRecords", DbType="Int")] ref System.Nullable<int> countPriceRecords)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, countPriceRecords);
			countPriceRecords = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproveCancel")]
		public int JobPriceApproveCancel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricerId", DbType="Int")] System.Nullable<int> pricerId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, pricerId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproveStatChange")]
		public int JobPriceApproveStatChange([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] ref System.Nullable<int> newStat)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, newStat);
			newStat = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobTemplateListUpdate")]
		public int JobTemplateListUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateType", DbType="Int")] System.Nullable<int> templateType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateName", DbType="NVarChar(250)")] string templateName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, templateType, refId, templateName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DebtorGetLabel", IsComposable=true)]
		public string DebtorGetLabel(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DebtorId", DbType="Int")] System.Nullable<int> debtorId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeContactPerson", DbType="Bit")] System.Nullable<bool> includeContactPerson)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), debtorId, includeContactPerson).ReturnValue));
		}
		
		// The company's currencies with their rates on a date and the company's standard currency code (CurrencyDomainService,
		// the client's CurrencyDomainContext); the tree shows neither mapping: the parameters are named after what the
		// service passes (the company, the rate date).
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CompanyCurrencyRateList")]
		public ISingleResult<CompanyCurrencyRateListResult> CompanyCurrencyRateList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RateDate", DbType="DateTime")] System.Nullable<System.DateTime> rateDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, rateDate);
			return ((ISingleResult<CompanyCurrencyRateListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetStandardCurrencyCode", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(10)")]
		public string GetStandardCurrencyCode()
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceMatAddition")]
		public int JobPriceMatAddition(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Method", DbType="Int")] System.Nullable<int> method, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseNum", DbType="Int")] System.Nullable<int> phaseNum, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="AddOnAId", DbType="Int")] System.Nullable<int> addOnAId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatPercent", DbType="Money")] System.Nullable<decimal> matPercent, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoundFactor", DbType="Int")] System.Nullable<int> roundFactor, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="DeleteExisting", DbType="Bit")] System.Nullable<bool> deleteExisting, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatValReset", DbType="Bit")] System.Nullable<bool> matValReset)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, method, phaseNum, addOnAId, matPercent, roundFactor, deleteExisting, matValReset);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceActivityRegulationCalc")]
		public int JobPriceActivityRegulationCalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AId", DbType="Int")] System.Nullable<int> aId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Method", DbType="Int")] System.Nullable<int> method, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Val", DbType="Money")] System.Nullable<decimal> val, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, aId, method, val, recId);
			recId = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceActivityLineSort")]
		public int JobPriceActivityLineSort([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproveAddUser")]
		public int JobPriceApproveAddUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResoureId", DbType="Int")] System.Nullable<int> resoureId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, resoureId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproveUserRemove")]
		public int JobPriceApproveUserRemove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, resourceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPricePaymentScheduleRecalc")]
		public int JobPricePaymentScheduleRecalc([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceAddStandardPhase")]
		public int JobPriceAddStandardPhase([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseRefId", DbType="Int")] System.Nullable<int> phaseRefId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecId", DbType="Int")] ref System.Nullable<int> newRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, phaseRefId, newRecId);
			newRecId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPricePhaseChangeNum")]
		public int JobPricePhaseChangeNum([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ChangeType", DbType="Int")] System.Nullable<int> changeType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseRecId", DbType="Int")] System.Nullable<int> phaseRecId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, changeType, phaseRecId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPricePhaseDeleteNonUsed")]
		public int JobPricePhaseDeleteNonUsed([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobHeadline", IsComposable=true)]
		public string JobHeadline(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeadLineType", DbType="Int")] System.Nullable<int> headLineType)
		{
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobId, headLineType).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceCreateNew")]
		public int JobPriceCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceDate", DbType="DateTime")] System.Nullable<System.DateTime> priceDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyID", DbType="Int")] System.Nullable<int> currencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceTitle", DbType="NVarChar(250)")] string priceTitle, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HeadLine", DbType="NVarChar(250)")] string headLine, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] ref System.Nullable<int> priceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, priceDate, currencyID, priceTitle, headLine, lCID, priceId);
			priceId = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceUpdatePrices")]
		public int JobPriceUpdatePrices([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceID", DbType="Int")] System.Nullable<int> priceID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetPriceQuoteLine", IsComposable=true)]
		public IQueryable<GetPriceQuoteLineResult> GetPriceQuoteLine(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityID", DbType="Int")] System.Nullable<int> activityID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeID", DbType="Int")] System.Nullable<int> employeeID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PricelistID", DbType="Int")] System.Nullable<int> pricelistID)
		{
			return this.CreateMethodCallQuery<GetPriceQuoteLineResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceId, activityID, employeeID, pricelistID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPricePaymentScheduleCompanyAmount", IsComposable=true)]
		public System.Nullable<decimal> GetJobPricePaymentScheduleCompanyAmount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmountCurrency", DbType="Decimal(20,4)")] System.Nullable<decimal> amountCurrency)
		{
			return ((System.Nullable<decimal>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceId, amountCurrency).ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPriceActivityList", IsComposable=true)]
		public IQueryable<GetJobPriceActivityListResult> GetJobPriceActivityList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			return this.CreateMethodCallQuery<GetJobPriceActivityListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPriceData", IsComposable=true)]
		public IQueryable<GetJobPriceDataResult> GetJobPriceData(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityId", DbType="Int")] System.Nullable<int> activityId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			return this.CreateMethodCallQuery<GetJobPriceDataResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceId, activityId, resourceId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceDeleteLines")]
		public int JobPriceDeleteLines([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobActivityList", IsComposable=true)]
		public IQueryable<GetJobActivityListResult> GetJobActivityList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="IncludeNonActive", DbType="Bit")] System.Nullable<bool> includeNonActive, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			return this.CreateMethodCallQuery<GetJobActivityListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), includeNonActive, lCID);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPriceAmountValues")]
		public int GetJobPriceAmountValues(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobCurrencyCode", DbType="NVarChar(10)")] ref string jobCurrencyCode, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceCurrencyCode", DbType="NVarChar(10)")] ref string priceCurrencyCode, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Revenue", DbType="Decimal(18,2)")] ref System.Nullable<decimal> revenue, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfit", DbType="Decimal(18,2)")] ref System.Nullable<decimal> grossProfit, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfitPercent", DbType="Decimal(18,2)")] ref System.Nullable<decimal> grossProfitPercent, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMargin", DbType="Decimal(18,2)")] ref System.Nullable<decimal> contributionMargin, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMarginPercent", DbType="Decimal(18,2)")] ref System.Nullable<decimal> contributionMarginPercent, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="RevenueCurrency", DbType="Decimal(18,2)")] ref System.Nullable<decimal> revenueCurrency, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfitCurrency", DbType="Decimal(18,2)")] ref System.Nullable<decimal> grossProfitCurrency, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="GrossProfitCurrencyPercent", DbType="Decimal(18,2)")] ref System.Nullable<decimal> grossProfitCurrencyPercent, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMarginCurrency", DbType="Decimal(18,2)")] ref System.Nullable<decimal> contributionMarginCurrency, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ContributionMarginCurrencyPercent", DbType="Decimal(18,2)")] ref System.Nullable<decimal> contributionMarginCurrencyPercent, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hours", DbType="Decimal(28,8)")] ref System.Nullable<decimal> hours)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, jobCurrencyCode, priceCurrencyCode, revenue, grossProfit, grossProfitPercent, contributionMargin, contributionMarginPercent, revenueCurrency, grossProfitCurrency, grossProfitCurrencyPercent, contributionMarginCurrency, contributionMarginCurrencyPercent, hours);
			jobCurrencyCode = ((string)(result.GetParameterValue(2)));
			priceCurrencyCode = ((string)(result.GetParameterValue(3)));
			revenue = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			grossProfit = ((System.Nullable<decimal>)(result.GetParameterValue(5)));
			grossProfitPercent = ((System.Nullable<decimal>)(result.GetParameterValue(6)));
			contributionMargin = ((System.Nullable<decimal>)(result.GetParameterValue(7)));
			contributionMarginPercent = ((System.Nullable<decimal>)(result.GetParameterValue(8)));
			revenueCurrency = ((System.Nullable<decimal>)(result.GetParameterValue(9)));
			grossProfitCurrency = ((System.Nullable<decimal>)(result.GetParameterValue(10)));
			grossProfitCurrencyPercent = ((System.Nullable<decimal>)(result.GetParameterValue(11)));
			contributionMarginCurrency = ((System.Nullable<decimal>)(result.GetParameterValue(12)));
			contributionMarginCurrencyPercent = ((System.Nullable<decimal>)(result.GetParameterValue(13)));
			hours = ((System.Nullable<decimal>)(result.GetParameterValue(14)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceCurrencyConvert")]
		public int JobPriceCurrencyConvert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewCurrencyID", DbType="Int")] System.Nullable<int> newCurrencyID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ConvertLines", DbType="Bit")] System.Nullable<bool> convertLines)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), priceId, newCurrencyID, convertLines);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPricePhaseAdd")]
		public int JobPricePhaseAdd(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseName", DbType="NVarChar(255)")] string phaseName, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PhaseNum", DbType="Int")] ref System.Nullable<int> phaseNum, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] ref System.Nullable<int> recId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, phaseName, phaseNum, recId);
			phaseNum = ((System.Nullable<int>)(result.GetParameterValue(3)));
			recId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceActivityRoundPrice")]
		public int JobPriceActivityRoundPrice([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Rnd", DbType="Int")] System.Nullable<int> rnd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ClearExtraSale", DbType="Int")] System.Nullable<int> clearExtraSale)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, rnd, clearExtraSale);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatCalcNew")]
		public int JobMatCalcNew(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatGrpId", DbType="Int")] System.Nullable<int> matGrpId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CurrencyId", DbType="Int")] System.Nullable<int> currencyId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatCalcID", DbType="Int")] ref System.Nullable<int> matCalcID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, matGrpId, currencyId, matCalcID);
			matCalcID = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatCalcDelete")]
		public int JobMatCalcDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatCalcID", DbType="Int")] System.Nullable<int> matCalcID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matCalcID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatCalcAddLines")]
		public int JobMatCalcAddLines([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatCalcID", DbType="Int")] System.Nullable<int> matCalcID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatIdList", DbType="NVarChar(512)")] string matIdList)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matCalcID, matIdList);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatCalcUpdatePrices")]
		public int JobMatCalcUpdatePrices([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatCalcID", DbType="Int")] System.Nullable<int> matCalcID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matCalcID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMaterialDataInsert")]
		public int JobMaterialDataInsert([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceOrInvoiceId", DbType="Int")] System.Nullable<int> priceOrInvoiceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceOrInvoice", DbType="Bit")] System.Nullable<bool> priceOrInvoice)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceOrInvoiceId, priceOrInvoice);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatCalcDataAmtUpdate2")]
		public int JobMatCalcDataAmtUpdate2(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatCalcId", DbType="Int")] System.Nullable<int> matCalcId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtNet", DbType="Decimal(28,16)")] ref System.Nullable<decimal> amtNet, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtSale", DbType="Decimal(28,16)")] ref System.Nullable<decimal> amtSale, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="AmtCm", DbType="Decimal(28,16)")] ref System.Nullable<decimal> amtCm)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, matCalcId, amtNet, amtSale, amtCm);
			amtNet = ((System.Nullable<decimal>)(result.GetParameterValue(2)));
			amtSale = ((System.Nullable<decimal>)(result.GetParameterValue(3)));
			amtCm = ((System.Nullable<decimal>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobMatCalcCopy")]
		public int JobMatCalcCopy(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyMethod", DbType="Int")] System.Nullable<int> copyMethod, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyMatCalcID", DbType="Int")] System.Nullable<int> copyMatCalcID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyJobId", DbType="Int")] System.Nullable<int> copyJobId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatCalcID", DbType="Int")] ref System.Nullable<int> matCalcID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, copyMethod, copyMatCalcID, copyJobId, matCalcID);
			matCalcID = ((System.Nullable<int>)(result.GetParameterValue(5)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPrepareWorkTableMaterialCopy")]
		public ISingleResult<JobPrepareWorkTableMaterialCopyResult> JobPrepareWorkTableMaterialCopy(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="MatCalcId", DbType="Int")] System.Nullable<int> matCalcId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceOrInvoiceId", DbType="Int")] System.Nullable<int> priceOrInvoiceId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Scope", DbType="Int")] System.Nullable<int> scope, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="Method", DbType="Int")] System.Nullable<int> method, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceOrInvoice", DbType="Bit")] System.Nullable<bool> priceOrInvoice)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, matCalcId, priceOrInvoiceId, scope, method, priceOrInvoice);
			return ((ISingleResult<JobPrepareWorkTableMaterialCopyResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceActivityDuplicateLine")]
		public int JobPriceActivityDuplicateLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecId", DbType="Int")] System.Nullable<int> recId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecID", DbType="Int")] ref System.Nullable<int> newRecID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, recId, newRecID);
			newRecID = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobPriceApproveSet")]
		public int JobPriceApproveSet([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PriceId", DbType="Int")] System.Nullable<int> priceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewStat", DbType="Int")] ref System.Nullable<int> newStat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewTitle", DbType="NVarChar(255)")] string newTitle)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, priceId, newStat, newTitle);
			newStat = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPriceList")]
		public ISingleResult<GetJobPriceListResult> GetJobPriceList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId);
			return ((ISingleResult<GetJobPriceListResult>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetJobPriceLineDetails", IsComposable=true)]
		public IQueryable<GetJobPriceLineDetailsResult> GetJobPriceLineDetails(
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobPriceActivityRecId", DbType="Int")] System.Nullable<int> jobPriceActivityRecId, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ActivityID", DbType="Int")] System.Nullable<int> activityID, 
					[global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
			return this.CreateMethodCallQuery<GetJobPriceLineDetailsResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobPriceActivityRecId, activityID, resourceId);
		}
	}
}
#pragma warning restore 1591
