#pragma warning disable 1591
namespace FennoRel.Server.Services.Outlook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using WorkBook.Server.Services.Outlook;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class OutlookDataClassesDataContext : System.Data.Linq.DataContext
	{

		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();

		public OutlookDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}

		public OutlookDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public OutlookDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public OutlookDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public OutlookDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}

		public System.Data.Linq.Table<StorageProvider> StorageProviders
		{
			get
			{
				return this.GetTable<StorageProvider>();
			}
		}

		public System.Data.Linq.Table<StorageProviderSetting> StorageProviderSettings
		{
			get
			{
				return this.GetTable<StorageProviderSetting>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010GetFileUNC")]
		public int Outlook2010GetFileUNC([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubjectText", DbType="NVarChar(255)")] ref string subjectText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileFormatType", DbType="Int")] System.Nullable<int> fileFormatType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubFolder", DbType="nvarchar(255)")] string subFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filename", DbType="nvarchar(255)")] ref string filename, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileUNC", DbType="nvarchar(1000)")] ref string fileUNC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileAlreadyExist", DbType="Bit")] ref System.Nullable<bool> fileAlreadyExist, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileAlreadyExistResourceName", DbType="NVarChar(250)")] ref string fileAlreadyExistResourceName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, jobId, subjectText, fileFormatType, subFolder, filename, fileUNC, fileAlreadyExist, fileAlreadyExistResourceName);
			subjectText = ((string)(result.GetParameterValue(3)));
			filename = ((string)(result.GetParameterValue(6)));
			fileUNC = ((string)(result.GetParameterValue(7)));
			fileAlreadyExist = ((System.Nullable<bool>)(result.GetParameterValue(8)));
			fileAlreadyExistResourceName = ((string)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010Login", IsComposable=true)]
		public object Outlook2010Login([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(255)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PW", DbType="NVarChar(255)")] string pW, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] ref System.Nullable<int> uID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, pW, uID);
			uID = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((object)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010ResourceTreeView")]
		public ISingleResult<Outlook2010ResourceTreeViewResult> Outlook2010ResourceTreeView([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="InclJobs", DbType="Bit")] System.Nullable<bool> inclJobs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, inclJobs);
			return ((ISingleResult<Outlook2010ResourceTreeViewResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010SaveEmailRecordToDatabase", IsComposable=true)]
		public object Outlook2010SaveEmailRecordToDatabase([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobId", DbType="Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEmail", DbType="NVarChar(MAX)")] string fromEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromEmailName", DbType="NVarChar(MAX)")] string fromEmailName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToEmail", DbType="NVarChar(MAX)")] string toEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CcEmail", DbType="NVarChar(MAX)")] string ccEmail, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailDate", DbType="NVarChar(MAX)")] string emailDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecievedDate", DbType="DateTime")] System.Nullable<System.DateTime> recievedDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubjectText", DbType="NVarChar(MAX)")] string subjectText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BodyPlainText", DbType="NVarChar(MAX)")] string bodyPlainText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BodyRichText", DbType="NVarChar(MAX)")] string bodyRichText, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AttachmentNumber", DbType="Int")] System.Nullable<int> attachmentNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Importens", DbType="Int")] System.Nullable<int> importens, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="JobFolderId", DbType="Int")] System.Nullable<int> jobFolderId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Filename", DbType="nvarchar(255)")] string filename, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubFolder", DbType="nvarchar(255)")] string subFolder, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileUNC", DbType="nvarchar(1000)")] string fileUNC, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileFormatType", DbType="Int")] System.Nullable<int> fileFormatType, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustomerPortalCategory", DbType="Int")] System.Nullable<int> customerPortalCategory, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FileSize", DbType="BigInt")] System.Nullable<long> fileSize, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmailId", DbType="Int")] ref System.Nullable<int> emailId)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resourceId, jobId, fromEmail, fromEmailName, toEmail, ccEmail, emailDate, recievedDate, subjectText, bodyPlainText, bodyRichText, attachmentNumber, importens, jobFolderId, filename, subFolder, fileUNC, fileFormatType, customerPortalCategory, fileSize, emailId);
			emailId = ((System.Nullable<int>)(result.GetParameterValue(21)));
			return ((object)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010TreeViewData")]
		public ISingleResult<Outlook2010TreeViewDataResult> Outlook2010TreeViewData([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShowClosedJobs", DbType="Bit")] System.Nullable<bool> showClosedJobs)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, showClosedJobs);
			return ((ISingleResult<Outlook2010TreeViewDataResult>)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Outlook2010DialogTitle")]
		public int Outlook2010DialogTitle([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DialogTitle", DbType="NVarChar(255)")] ref string dialogTitle)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, dialogTitle);
			dialogTitle = ((string)(result.GetParameterValue(1)));
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
