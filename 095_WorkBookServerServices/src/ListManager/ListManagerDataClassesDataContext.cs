using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ListManager
{
    /// <summary>
    /// The data context of the list manager (written from its domain service): the list values, the companies, the
    /// basic settings and the employees (whose Settings hold the user settings).
    /// </summary>
    public class ListManagerDataClassesDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public ListManagerDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ListManagerDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public ListManagerDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<EnumValue> EnumValues
        {
            get { return this.GetTable<EnumValue>(); }
        }

        public Table<Company> Companies
        {
            get { return this.GetTable<Company>(); }
        }

        public Table<SystemSetting> SystemSettings
        {
            get { return this.GetTable<SystemSetting>(); }
        }

        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }

        /// <summary>The message texts (dbo.wbMsg).</summary>
        public Table<WorkBook.Server.Services.Authentication.WorkBookMsg> Msgs
        {
            get { return this.GetTable<WorkBook.Server.Services.Authentication.WorkBookMsg>(); }
        }

        /// <summary>A message's text in the language (dbo.GetMsgTxt).</summary>
        [Function(Name = "dbo.GetMsgTxt", IsComposable = true)]
        [return: Parameter(DbType = "NVarChar(2048)")]
        public string GetMsgTxt([Parameter(Name = "MsgId", DbType = "Int")] System.Nullable<int> msgId, [Parameter(Name = "LCID", DbType = "Int")] System.Nullable<int> lCID)
        {
            return ((string)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), msgId, lCID).ReturnValue));
        }
    }
}
