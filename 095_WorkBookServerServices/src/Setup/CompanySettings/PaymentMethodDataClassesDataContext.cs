/*
 * Gives LINQ to SQL access to payment methods, their per-language texts and bank accounts as
 * tables, and wraps four stored procedures as methods. Every instance shares one static attribute
 * mapping source, whichever constructor it uses. Each procedure wrapper hands its own method to
 * ExecuteMethodCall, which reads the Function and Parameter attributes to build the procedure
 * call, and returns the procedure's integer return value. PayModeBbCreateNew also copies its
 * output parameter back through a ref argument.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;
using PayModeDb = WorkBook.Server.Services.Setup.Finance.PayModeDb;

namespace WorkBook.Server.Services.Setup.CompanySettings
{
    /// <summary>
    /// The data context of the payment method setup (written from its domain service): the payment methods
    /// (dbo.PayModeDb), their texts per language (dbo.PayModeDbLang), the company's bank accounts (dbo.Bank) and the
    /// procedures that create and delete a payment method.
    /// </summary>
    public class PaymentMethodDataClassesDataContext : DataContext
    {
        /// <summary>
        /// This source is built once and shared by every instance, so the mapping read from the
        /// entity attributes is reused rather than rebuilt per context.
        /// </summary>
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the connection string named ConnectionString from the application's configuration.
        /// If that entry is absent, the indexer yields null and reading ConnectionString throws a
        /// NullReferenceException.
        /// </summary>
        public PaymentMethodDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public PaymentMethodDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public PaymentMethodDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<PayModeDb> PayModeDbs
        {
            get { return this.GetTable<PayModeDb>(); }
        }

        public Table<PayModeDbLang> PayModeDbLangs
        {
            get { return this.GetTable<PayModeDbLang>(); }
        }

        public Table<BankAccount> BankAccounts
        {
            get { return this.GetTable<BankAccount>(); }
        }

        [Function(Name="dbo.PayModeBbCreateNew")]
        public int PayModeBbCreateNew([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="CompID", DbType="Int")] System.Nullable<int> compID, [Parameter(Name="PayMethod", DbType="Int")] System.Nullable<int> payMethod, [Parameter(Name="PayModeName", DbType="NVarChar(255)")] string payModeName, [Parameter(Name="PayModeId", DbType="Int")] ref System.Nullable<int> payModeId)
        {
            // GetCurrentMethod hands ExecuteMethodCall this very method, whose attributes name the
            // procedure and its parameters. The arguments must follow the declared parameter
            // order, and renaming a Parameter attribute changes the call sent to the database.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compID, payMethod, payModeName, payModeId);
            // Index 4 is the fifth parameter, PayModeId, declared ref, so the value the procedure
            // leaves in it is copied back to the caller.
            payModeId = ((System.Nullable<int>)(result.GetParameterValue(4)));
            // Unboxes the procedure's integer return value; a null return value would make this
            // cast throw.
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.PayModeBbDelete")]
        public int PayModeBbDelete([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="PayModeID", DbType="Int")] System.Nullable<int> payModeID)
        {
            // Uses the same call pattern with only UID and the payment method id, and reads no
            // output parameter back.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, payModeID);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.PayModeDbSet2EpayValues")]
        public int PayModeDbSet2EpayValues([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="PayModeID", DbType="Int")] System.Nullable<int> payModeID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, payModeID);
            return ((int)(result.ReturnValue));
        }

        [Function(Name="dbo.PayModeDbSet2KIDValues")]
        public int PayModeDbSet2KIDValues([Parameter(Name="UID", DbType="Int")] System.Nullable<int> uID, [Parameter(Name="PayModeID", DbType="Int")] System.Nullable<int> payModeID)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, payModeID);
            return ((int)(result.ReturnValue));
        }
    }
}
