using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.Menu
{
    /// <summary>
    /// The data context of the menu (written from its domain service): the menu tree of the procedure
    /// dbo.AppMenuTreeList (mapped as the other contexts of this part map it), the resources and the employees.
    /// </summary>
    public class MenuDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public MenuDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public MenuDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public MenuDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<Resource> Resources
        {
            get { return this.GetTable<Resource>(); }
        }

        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }

        [Function(Name="dbo.AppMenuTreeList")]
        public ISingleResult<MenuItem> AppMenuTreeList([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="MenuId", DbType="Int")] System.Nullable<int> menuId, [Parameter(Name="CompId", DbType="Int")] System.Nullable<int> compId, [Parameter(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, menuId, compId, lCID);
            return ((ISingleResult<MenuItem>)(result.ReturnValue));
        }
    }
}
