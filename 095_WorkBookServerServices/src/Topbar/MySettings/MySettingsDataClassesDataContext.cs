/*
 * Maps the user's settings tables, procedures and a scalar function for LINQ to SQL over one
 * shared attribute mapping. The three constructors differ only in where the connection comes from:
 * the "ConnectionString" entry of the configuration file, a given connection string, or a
 * connection object. Table properties hand out the context's Table<T>, whose queries reach the
 * database when enumerated. The function methods call the database through their attributes and
 * copy output parameters back into ref arguments after the call.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;

namespace WorkBook.Server.Services.Topbar.MySettings
{
    /// <summary>
    /// The data context of the user's own settings (written from its domain service) on the entities of this
    /// namespace: the user's resource and employee rows, customers and customer access, languages, countries,
    /// currencies, the employee's cars; the system value function dbo.GetSysVal as the other contexts of this part
    /// map it; the resource procedures (ResAccessUserUpdate with the parameters the REST service's customer service
    /// passes it: UID, ResId, CustId, Action).
    /// </summary>
    public class MySettingsDataClassesDataContext : DataContext
    {
        /// <summary>
        /// A single static AttributeMappingSource is reused by every instance, so the model read
        /// from the attributes is built once instead of for each context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// If the configuration has no "ConnectionString" entry, the indexer yields null and
        /// reading its ConnectionString throws.
        /// </summary>
        public MySettingsDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public MySettingsDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public MySettingsDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<Country> Countries
        {
            get { return this.GetTable<Country>(); }
        }

        public Table<Currency> Currencies
        {
            get { return this.GetTable<Currency>(); }
        }

        public Table<Cust> Custs
        {
            get { return this.GetTable<Cust>(); }
        }

        public Table<Emp> Emps
        {
            get { return this.GetTable<Emp>(); }
        }

        public Table<Lang> Langs
        {
            get { return this.GetTable<Lang>(); }
        }

        public Table<MileageEmployeeCar> MileageEmployeeCars
        {
            get { return this.GetTable<MileageEmployeeCar>(); }
        }

        public Table<ResAccess> ResAccesses
        {
            get { return this.GetTable<ResAccess>(); }
        }

        public Table<RessSelPermanetKunde> RessSelPermanetKundes
        {
            get { return this.GetTable<RessSelPermanetKunde>(); }
        }

        public Table<Ress> Resses
        {
            get { return this.GetTable<Ress>(); }
        }

        /// <summary>
        /// IsComposable lets dbo.GetSysVal appear inside a query; called directly like this, it
        /// runs on its own and returns the scalar string.
        /// </summary>
        [Function(Name="dbo.GetSysVal", IsComposable=true)]
        public string GetSysVal([Parameter(Name="NameOrNumber", DbType="VarChar(255)")] string nameOrNumber)
        {
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), nameOrNumber).ReturnValue));
        }

        [Function(Name="dbo.ResUserLoginCheckUniq")]
        public int ResUserLoginCheckUniq([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="UserLogin", DbType="NVarChar(255)")] string userLogin, [Parameter(Name="IsUniq", DbType="Bit")] ref System.Nullable<bool> isUniq)
        {
            // isUniq is passed in and then read back with GetParameterValue(2), the third
            // parameter IsUniq. After the call the caller's variable holds the procedure's output.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, userLogin, isUniq);
            isUniq = ((System.Nullable<bool>)(result.GetParameterValue(2)));
            // The procedure's integer return value comes back separately from the IsUniq output.
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.ResAccessUserUpdate")]
        public int ResAccessUserUpdate([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="ResId", DbType="Int")] System.Nullable<int> resId, [Parameter(Name="CustId", DbType="Int")] System.Nullable<int> custId, [Parameter(Name="Action", DbType="Int")] System.Nullable<int> action)
        {
            // Arguments map in declaration order to UID, ResId, CustId and Action; only the return
            // value comes back.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, custId, action);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.ResAutoSignCreate")]
        public int ResAutoSignCreate([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="ResId", DbType="Int")] System.Nullable<int> resId, [Parameter(Name="AutoSign", DbType="NText")] ref string autoSign)
        {
            // autoSign goes in, and the procedure's value of AutoSign, read from index 2, replaces
            // it.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, resId, autoSign);
            autoSign = ((string)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }
    }
}
