namespace WorkBook.Server.Services.JobBook.Scheduling.DataCopy
{
	/// <summary>
	/// A row of dbo.JobPlanCopyDataGetPlanList: one plan the user may copy from, with its job and customer (the columns
	/// GetTreeViewData groups and names the tree nodes by).
	/// </summary>
	public class JobPlanCopyDataGetPlanListResult
	{
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int CustId { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(250)")]
		public string CustName { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int JobID { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string JobName { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="Int NOT NULL")]
		public int PlanId { get; set; }

		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="NVarChar(255)")]
		public string PlanTitle { get; set; }
	}
}
