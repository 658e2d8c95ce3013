using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;

namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// The data context of the material approval (written from its domain service): the user's material expenses
    /// awaiting approval (the table function dbo.GetJobMatExpForApproval, named and called as the other contexts of
    /// this part call theirs) and the approve and reject procedures (as the other contexts of this part map them).
    /// </summary>
    public class MaterialDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public MaterialDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public MaterialDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public MaterialDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        [Function(Name="dbo.GetJobMatExpForApproval", IsComposable=true)]
        public IQueryable<JobMatExpForApproval> GetJobMatExpForApproval([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID)
        {
            return this.CreateMethodCallQuery<JobMatExpForApproval>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID);
        }

        [Function(Name="dbo.JobMatExpApprove")]
        public int JobMatExpApprove([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="JobMatExpId", DbType="Int")] System.Nullable<int> jobMatExpId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMatExpId);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.JobMatExpReject")]
        public int JobMatExpReject([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="JobMatExpId", DbType="Int")] System.Nullable<int> jobMatExpId, [Parameter(Name="RejectComment", DbType="NVarChar(250)")] string rejectComment)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, jobMatExpId, rejectComment);
            return ((int)(result.ReturnValue));
        }
    }

    /// <summary>A material expense awaiting approval (the columns that the client's approval list shows).</summary>
    public class JobMatExpForApproval
    {
        [Key]
        [Column(IsPrimaryKey=true)]
        public int JobMatExpId { get; set; }
        [Column]
        public string ActivityText { get; set; }
        [Column]
        public decimal? CostTotal { get; set; }
        [Column]
        public string CustName { get; set; }
        [Column]
        public string EmpName { get; set; }
        [Column]
        public string JobText { get; set; }
        [Column]
        public DateTime? MatDate { get; set; }
        [Column]
        public string MaterialText { get; set; }
        [Column]
        public decimal? Qty { get; set; }
        [Column]
        public decimal? SaleTotal { get; set; }
    }
}
