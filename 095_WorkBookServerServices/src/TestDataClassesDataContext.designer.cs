namespace WorkBook.Server.Services
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;

    [Database(Name = "wbMaster")]
    public class TestDataClassesDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public TestDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public TestDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public TestDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public TestDataClassesDataContext(string connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public TestDataClassesDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.TimeRegDayViewDeleteRecord")]
        public int TimeRegDayViewDeleteRecord([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Empid", DbType = "Int")] System.Nullable<int> empid, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RecId", DbType = "Int")] System.Nullable<int> recId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empid, recId);
            return ((int)(result.ReturnValue));
        }
    }
}
