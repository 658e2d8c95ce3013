namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval {
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbmaster")]
	public class CreditorInvoiceApprovalDataClassesDataContext : global::System.Data.Linq.DataContext {
		
		private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();
		
		public CreditorInvoiceApprovalDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource) {
		}
		
		public CreditorInvoiceApprovalDataClassesDataContext(string connection) : 
				base(connection, mappingSource) {
		}
		
		public CreditorInvoiceApprovalDataClassesDataContext(global::System.Data.IDbConnection connection) : 
				base(connection, mappingSource) {
		}

		public CreditorInvoiceApprovalDataClassesDataContext(string connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public CreditorInvoiceApprovalDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource) {
		}
		
		public global::System.Data.Linq.Table<CreditorInvoiceRole> CreditorInvoiceRoles {
			get {
				return this.GetTable<CreditorInvoiceRole>();
			}
		}
		
		public global::System.Data.Linq.Table<ArpAccountApprover> ArpAccountApprovers {
			get {
				return this.GetTable<ArpAccountApprover>();
			}
		}
		
		public global::System.Data.Linq.Table<ArpAccount> ArpAccounts {
			get {
				return this.GetTable<ArpAccount>();
			}
		}
		
		public global::System.Data.Linq.Table<FinAccountApprover> FinAccountApprovers {
			get {
				return this.GetTable<FinAccountApprover>();
			}
		}
		
		public global::System.Data.Linq.Table<FinAccount> FinAccounts {
			get {
				return this.GetTable<FinAccount>();
			}
		}
		
		public global::System.Data.Linq.Table<CreditorInvoiceAuthorityApprovalSetup> CreditorInvoiceAuthorityApprovalSetups {
			get {
				return this.GetTable<CreditorInvoiceAuthorityApprovalSetup>();
			}
		}
		
		public global::System.Data.Linq.Table<RoleApproval> RoleApprovals {
			get {
				return this.GetTable<RoleApproval>();
			}
		}
		
		public global::System.Data.Linq.Table<CreditorApproval> CreditorApprovals {
			get {
				return this.GetTable<CreditorApproval>();
			}
		}
		
		public global::System.Data.Linq.Table<Emp> Emps {
			get {
				return this.GetTable<Emp>();
			}
		}
		
		public global::System.Data.Linq.Table<FinanceAccountApproval> FinanceAccountApprovals {
			get {
				return this.GetTable<FinanceAccountApproval>();
			}
		}
		
		public global::System.Data.Linq.Table<Employee> Employees {
			get {
				return this.GetTable<Employee>();
			}
		}
		
		public global::System.Data.Linq.Table<EmpComp> EmpComps {
			get {
				return this.GetTable<EmpComp>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditorInvoiceApprovelAddRole")]
		public int CreditorInvoiceApprovelAddRole([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RoleId", DbType="Int")] System.Nullable<int> roleId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecordID", DbType="Int")] ref System.Nullable<int> newRecordID) {
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, roleId, newRecordID);
			newRecordID = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditorInvoiceApprovelAddCreditor")]
		public int CreditorInvoiceApprovelAddCreditor([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CreditorId", DbType="Int")] System.Nullable<int> creditorId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecordID", DbType="Int")] ref System.Nullable<int> newRecordID) {
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, creditorId, employeeId, newRecordID);
			newRecordID = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditorInvoiceApprovelAddFinAccount")]
		public int CreditorInvoiceApprovelAddFinAccount([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AccId", DbType="Int")] System.Nullable<int> accId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmployeeId", DbType="Int")] System.Nullable<int> employeeId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewRecordID", DbType="Int")] ref System.Nullable<int> newRecordID) {
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, compId, accId, employeeId, newRecordID);
			newRecordID = ((System.Nullable<int>)(result.GetParameterValue(4)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public global::System.Linq.IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId) {
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EmployeeListAllActiveUsers")]
		public global::System.Data.Linq.ISingleResult<Employee> EmployeeListAllActiveUsers([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId) {
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), compId);
			return ((global::System.Data.Linq.ISingleResult<Employee>)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CreditorInvoiceApprovelDeleteRole")]
		public int CreditorInvoiceApprovelDeleteRole([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordID", DbType="Int")] System.Nullable<int> recordID) {
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, recordID);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.ApprovelRoleUpdateAllEntries")]
		public int ApprovelRoleUpdateAllEntries([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ApprovalTypeId", DbType="Int")] System.Nullable<int> approvalTypeId) {
			global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodInfo.GetCurrentMethod())), uID, approvalTypeId);
			return ((int)(result.ReturnValue));
		}
	}
}
#pragma warning restore 1591
