#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
	using System.Configuration;
	using WorkBook.Server;
	using WorkBook.Server.Services;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class CreditorInvoiceEntrySubGridDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
    	
		public CreditorInvoiceEntrySubGridDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public CreditorInvoiceEntrySubGridDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorInvoiceEntrySubGridDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorInvoiceEntrySubGridDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CreditorInvoiceEntrySubGridDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        public System.Data.Linq.Table<EmpListBasic> EmpListBasics
        {
            get
            {
                return this.GetTable<EmpListBasic>();
            }
        }
		
		public System.Data.Linq.Table<VendInvApproverPrimaryList> VendInvApproverPrimaryLists
		{
			get
			{
				return this.GetTable<VendInvApproverPrimaryList>();
			}
		}
		
		public System.Data.Linq.Table<VendInvLog> VendInvLogs
		{
			get
			{
				return this.GetTable<VendInvLog>();
			}
		}
		
		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}
		
		public System.Data.Linq.Table<LogEntitySet> LogEntitySets
		{
			get
			{
				return this.GetTable<LogEntitySet>();
			}
		}
		
		public System.Data.Linq.Table<VendInvApproverMessage> VendInvApproverMessages
		{
			get
			{
				return this.GetTable<VendInvApproverMessage>();
			}
		}
		
		public System.Data.Linq.Table<MessageEntitySet> MessageEntitySets
		{
			get
			{
				return this.GetTable<MessageEntitySet>();
			}
		}
		
		public System.Data.Linq.Table<VendInvApproverAllDetailsList> VendInvApproverAllDetailsLists
		{
			get
			{
				return this.GetTable<VendInvApproverAllDetailsList>();
			}
		}

        public System.Data.Linq.Table<VendInvViewPosting> VendInvViewPostings
        {
            get
            {
                return this.GetTable<VendInvViewPosting>();
            }
        }
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApproverAddManual")]
        public int VendInvApproverAddManual([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(250)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId)
		{
         	IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, resourceId, comment, recordId);
          	recordId = ((System.Nullable<int>)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApproverMove")]
        public int VendInvApproverMove([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FromResourceId", DbType="Int")] System.Nullable<int> fromResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToResourceId", DbType="Int")] System.Nullable<int> toResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Comment", DbType="NVarChar(250)")] string comment, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId)
		{
         	IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, fromResourceId, toResourceId, comment, recordId);
          	recordId = ((System.Nullable<int>)(result.GetParameterValue(6)));
            return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApproverDelete")]
        public int VendInvApproverDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResourceId", DbType="Int")] System.Nullable<int> resourceId)
		{
         	IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, resourceId);
            return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendIndApproverSendMessage")]
        public int VendIndApproverSendMessage([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ToResourceId", DbType="Int")] System.Nullable<int> toResourceId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Message", DbType="NVarChar(MAX)")] string message)
		{
         	IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo, toResourceId, message);
            return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.VendInvApproverUpdate")]
        public int VendInvApproverUpdate([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="VouchNo", DbType="NVarChar(50)")] string vouchNo)
		{
         	IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, vouchNo);
            return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
