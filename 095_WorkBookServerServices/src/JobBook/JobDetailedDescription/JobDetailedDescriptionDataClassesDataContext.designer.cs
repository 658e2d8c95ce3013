namespace WorkBook.Server.Services.JobBook.JobDetailedDescription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public partial class JobDetailedDescriptionDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public JobDetailedDescriptionDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public JobDetailedDescriptionDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JobDetailedDescriptionDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JobDetailedDescriptionDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public JobDetailedDescriptionDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<JobDetail> JobDetails
		{
			get
			{
				return this.GetTable<JobDetail>();
			}
		}
		
		public System.Data.Linq.Table<SysJobtype> SysJobtypes
		{
			get
			{
				return this.GetTable<SysJobtype>();
			}
		}
		
		public System.Data.Linq.Table<JobDetailData> JobDetailDatas
		{
			get
			{
				return this.GetTable<JobDetailData>();
			}
		}
		
		public System.Data.Linq.Table<JobDetailVendor> JobDetailVendors
		{
			get
			{
				return this.GetTable<JobDetailVendor>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<JobDetailVendorList> JobDetailVendorLists
		{
			get
			{
				return this.GetTable<JobDetailVendorList>();
			}
		}
		
		public System.Data.Linq.Table<ResourceListSimple> ResourceListSimples
		{
			get
			{
				return this.GetTable<ResourceListSimple>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailBasicDataAdd")]
		public int JobDetailBasicDataAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] System.Nullable<int> detailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobType", DbType="Int")] System.Nullable<int> jobType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, detailId, jobType);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailConvert2NewReq")]
		public int JobDetailConvert2NewReq([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UId", DbType="Int")] System.Nullable<int> uId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] System.Nullable<int> detailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ReqId", DbType="Int")] ref System.Nullable<int> reqId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uId, jobId, detailId, reqId);
			reqId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailCopyData")]
		public int JobDetailCopyData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyFromDetailId", DbType="Int")] System.Nullable<int> copyFromDetailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] ref System.Nullable<int> detailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreateNew", DbType="Bit")] System.Nullable<bool> createNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OverwriteTitle", DbType="Bit")] System.Nullable<bool> overwriteTitle)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobId, copyFromDetailId, detailId, createNew, overwriteTitle);
			detailId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailCopyJobTemplate")]
		public int JobDetailCopyJobTemplate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] System.Nullable<int> detailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CopyDetailId", DbType="Int")] System.Nullable<int> copyDetailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, detailId, copyDetailId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailCreateNew")]
		public int JobDetailCreateNew([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UId", DbType="Int")] System.Nullable<int> uId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobType", DbType="Int")] System.Nullable<int> jobType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] ref System.Nullable<int> detailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uId, jobId, jobType, detailId);
			detailId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailDataUpdate")]
		public int JobDetailDataUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobDetailDataId", DbType="Int")] System.Nullable<int> jobDetailDataId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FormType", DbType="nvarchar(10)")] string formType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Content", DbType="nvarchar(1024)")] string content)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), jobDetailDataId, formType, content);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailDelete")]
		public int JobDetailDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] System.Nullable<int> detailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CountRec", DbType="Int")] ref System.Nullable<int> countRec)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, detailId, countRec);
			countRec = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailDeleteLines")]
		public int JobDetailDeleteLines([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] System.Nullable<int> detailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllLines", DbType="Bit")] System.Nullable<bool> allLines, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LineId", DbType="Int")] System.Nullable<int> lineId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, detailId, allLines, lineId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailDublicate")]
		public int JobDetailDublicate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DublicteId", DbType="Int")] System.Nullable<int> dublicteId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Jobid", DbType="Int")] System.Nullable<int> jobid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SetCopyMark", DbType="Bit")] System.Nullable<bool> setCopyMark, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] ref System.Nullable<int> detailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, dublicteId, jobid, setCopyMark, detailId);
			detailId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailSetIndex")]
		public int JobDetailSetIndex([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] System.Nullable<int> detailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, detailId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobDetailSetStat")]
		public int JobDetailSetStat([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DetailId", DbType="Int")] System.Nullable<int> detailId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Stat", DbType="Int")] System.Nullable<int> stat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobStatBreif", DbType="Int")] ref System.Nullable<int> jobStatBreif)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, detailId, stat, jobStatBreif);
			jobStatBreif = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.JobTemplateListUpdate")]
		public int JobTemplateListUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateType", DbType="Int")] System.Nullable<int> templateType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefId", DbType="Int")] System.Nullable<int> refId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TemplateName", DbType="NVarChar(250)")] string templateName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, templateType, refId, templateName);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetUID", IsComposable=true)]
		public System.Nullable<int> GetUID()
		{
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod()))).ReturnValue));
		}
	}
}
