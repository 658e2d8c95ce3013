/*
 * Exposes standard description records to authenticated clients in the Employee role through a
 * domain service, and defines the LINQ to SQL contexts behind it. The service reads rows for one
 * text type. It turns client inserts, updates and deletes into pending changes on its
 * StandardDescriptionsDataContext, and those changes reach the database only when the context
 * submits them. A second context maps a wbStdDescription table and two stored procedures that add
 * and delete standard texts. Each procedure method returns the procedure's return code, and the
 * add call also returns an output identifier.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;

namespace WorkBook.Server.Services.Setup.StandardTexts
{
    /// <summary>
    /// Both attributes apply to every operation in the class, so a caller who is not authenticated,
    /// or is outside the Employee role, is rejected before any method body runs.
    /// </summary>
    [EnableClientAccess]
    [RequiresAuthentication, RequiresRole("Employee")]
    public class StandardDescriptionDomainService : WorkBookDomainService<StandardDescriptionsDataContext>
    {

        public IEnumerable<wbStandardDescription> GetwbStandardDescriptions(int textTypeId)
        {
            // The filter is built on the table itself, so it is translated to SQL and only rows
            // whose TxtTypeID equals textTypeId are fetched; no match gives an empty sequence, not
            // null.
            return DataContext.wbStandardDescriptions.Where(sd => sd.TxtTypeID == textTypeId);
        }

        public void InsertwbStandardDescription(wbStandardDescription item)
        {
            // This only queues the row in the context; no INSERT is sent until the context's
            // changes are submitted.
            DataContext.wbStandardDescriptions.InsertOnSubmit(item);
        }

        public void UpdatewbStandardDescription(wbStandardDescription item)
        {
            // Attaching together with the original copy from the change set lets LINQ to SQL
            // compare old and new values, so the UPDATE can include changed columns and use the
            // original values in its concurrency check.
            DataContext.wbStandardDescriptions.Attach(item, ChangeSet.GetOriginal<wbStandardDescription>(item));
        }

        public void DeletewbStandardDescription(wbStandardDescription item)
        {
            // The item comes from the client and is not tracked by this context, and
            // DeleteOnSubmit throws for an untracked entity, so it must be attached first.
            DataContext.wbStandardDescriptions.Attach(item);
            DataContext.wbStandardDescriptions.DeleteOnSubmit(item);
        }
    }

    [Database(Name = "wbMaster")]
    public class StandardDescriptionsDataContext : DataContext
    {
        /// <summary>
        /// The field is static and shared by every instance, so the attribute-based mapping is
        /// built once rather than once per context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// The connection string named ConnectionString is read from configuration; if that entry
        /// is missing the lookup returns null and this constructor throws.
        /// </summary>
        public StandardDescriptionsDataContext() : base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {

        }

        public StandardDescriptionsDataContext(string connection) : base(connection, mappingSource)
        {
        }

        public StandardDescriptionsDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource)
        {
        }

        public StandardDescriptionsDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public StandardDescriptionsDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<wbStandardDescription> wbStandardDescriptions
        {
            get
            {
                return this.GetTable<wbStandardDescription>();
            }
        }
    }

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class StandardPhasesDataClassesDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();

		public StandardPhasesDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public StandardPhasesDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}

		public StandardPhasesDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public StandardPhasesDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public StandardPhasesDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<wbStdDescription> wbStdDescriptions
		{
			get
			{
				return this.GetTable<wbStdDescription>();
			}
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StandardTextAdd")]
		public int StandardTextAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TxtTypeID", DbType="Int")] System.Nullable<int> txtTypeID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NewId", DbType="Int")] ref System.Nullable<int> newId)
		{
			// ExecuteMethodCall reads this method's Function and Parameter attributes to call
			// dbo.StandardTextAdd, and it sends newId as an in/out parameter.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, txtTypeID, newId);
			// Index 2 is newId's zero-based position in the argument list, so this line copies the
			// procedure's output value back to the caller's variable.
			newId = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}

		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.StandardTextDelete")]
		public int StandardTextDelete([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Id", DbType="Int")] System.Nullable<int> id)
		{
			// Nothing is read back here, since neither argument is passed by ref; only the
			// procedure's return code comes back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, id);
			return ((int)(result.ReturnValue));
		}
	}

    
}
