using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.TodoTask
{
    /// <summary>
    /// The data context of the to-do task list (written from its domain service): the procedure dbo.TodoListRes,
    /// whose rows TodoListResResult holds (the caller passes the user, the resource, two list settings and three
    /// flags; the tree shows no parameter names, so they are chosen here).
    /// </summary>
    public class TodoTaskDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public TodoTaskDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public TodoTaskDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public TodoTaskDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        [Function(Name="dbo.TodoListRes")]
        public ISingleResult<TodoListResResult> TodoListRes([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="ResId", DbType="Int")] System.Nullable<int> resId, [Parameter(Name="ListType", DbType="Int")] System.Nullable<int> listType, [Parameter(Name="SortType", DbType="Int")] System.Nullable<int> sortType, [Parameter(Name="InclExpired", DbType="Bit")] System.Nullable<bool> inclExpired, [Parameter(Name="InclOngoing", DbType="Bit")] System.Nullable<bool> inclOngoing, [Parameter(Name="InclFuture", DbType="Bit")] System.Nullable<bool> inclFuture)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, listType, sortType, inclExpired, inclOngoing, inclFuture);
            return ((ISingleResult<TodoListResResult>)(result.ReturnValue));
        }
    }
}
