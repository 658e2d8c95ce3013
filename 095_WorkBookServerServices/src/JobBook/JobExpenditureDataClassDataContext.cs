/*
 * Opens LINQ to SQL access to the wbMaster database for job expenditure data. It exposes queryable
 * tables of mapped row types and two database functions. A caller creates a context, reads a table
 * property or calls a function to build a query, and the SQL runs only when the result is
 * enumerated. Every constructor passes the shared attribute-based mapping unless the caller
 * supplies its own.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using Microsoft.ServiceModel.DomainServices.LinqToSql;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel;
using System.Configuration;
using WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup;
using WorkBook.Server.Services.JobBook.JobExpenditure;

namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class JobExpenditureDataClassDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so the attribute metadata is read once and reused by every context instance.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Reads the connection string from configuration; if the "wbMasterConnectionString" entry
		/// is missing, the indexer returns null and reading ConnectionString throws
		/// NullReferenceException.
		/// </summary>
		public JobExpenditureDataClassDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["wbMasterConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public JobExpenditureDataClassDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public JobExpenditureDataClassDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Lets a caller replace the attribute mapping with another MappingSource, such as an XML
		/// mapping.
		/// </summary>
		public JobExpenditureDataClassDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public JobExpenditureDataClassDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// Each table property returns a Table&lt;T&gt; bound to this context: queries on it are
		/// deferred until enumerated, and changes to objects it returns are tracked by this
		/// instance only.
		/// </summary>
		public System.Data.Linq.Table<JobExpTotalSum> JobExpTotalSums
		{
			get
			{
				return this.GetTable<JobExpTotalSum>();
			}
		}
		
		public System.Data.Linq.Table<JobExpTotal> JobExpTotals
		{
			get
			{
				return this.GetTable<JobExpTotal>();
			}
		}
		
		public System.Data.Linq.Table<RessSelExp> RessSelExps
		{
			get
			{
				return this.GetTable<RessSelExp>();
			}
		}
		
		public System.Data.Linq.Table<ArpAccount> ArpAccounts
		{
			get
			{
				return this.GetTable<ArpAccount>();
			}
		}
		
		public System.Data.Linq.Table<ExpEnumValue> ExpEnumValues
		{
			get
			{
				return this.GetTable<ExpEnumValue>();
			}
		}
		
		public System.Data.Linq.Table<VendInvDtl> VendInvDtls
		{
			get
			{
				return this.GetTable<VendInvDtl>();
			}
		}
		
		public System.Data.Linq.Table<VendInv> VendInvs
		{
			get
			{
				return this.GetTable<VendInv>();
			}
		}
		
		public System.Data.Linq.Table<JobExpExtAll> JobExpExtAlls
		{
			get
			{
				return this.GetTable<JobExpExtAll>();
			}
		}
		
		public System.Data.Linq.Table<JobExpExtAllEnumTable> JobExpExtAllEnumTables
		{
			get
			{
				return this.GetTable<JobExpExtAllEnumTable>();
			}
		}
		
		public System.Data.Linq.Table<SumBySupplierValue> SumBySupplierValues
		{
			get
			{
				return this.GetTable<SumBySupplierValue>();
			}
		}
		
		public System.Data.Linq.Table<ActLang> ActLangs
		{
			get
			{
				return this.GetTable<ActLang>();
			}
		}
		
		public System.Data.Linq.Table<SumByCategoryValue> SumByCategoryValues
		{
			get
			{
				return this.GetTable<SumByCategoryValue>();
			}
		}
		
		public System.Data.Linq.Table<PriceSumValue> PriceSumValues
		{
			get
			{
				return this.GetTable<PriceSumValue>();
			}
		}
		
		public System.Data.Linq.Table<VendInvDtlAIDView> VendInvDtlAIDViews
		{
			get
			{
				return this.GetTable<VendInvDtlAIDView>();
			}
		}
		
		public System.Data.Linq.Table<ShortJobExpTotal> ShortJobExpTotals
		{
			get
			{
				return this.GetTable<ShortJobExpTotal>();
			}
		}
		
		/// <summary>
		/// Composable, so when used inside a LINQ query it is translated into a call to
		/// dbo.UserLCID in the generated SQL; when called directly it runs at once. A null resId is
		/// sent as SQL NULL, and a NULL result comes back as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UserLCID", IsComposable=true)]
		public System.Nullable<int> UserLCID([global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResId", DbType="Int")] System.Nullable<int> resId)
		{
			// GetCurrentMethod lets the provider read this method's FunctionAttribute and
			// ParameterAttribute, so the attributes must match the method's parameters.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), resId).ReturnValue));
		}
		
		/// <summary>
		/// Calls the table-valued function dbo.EnumTable and materialises its rows as ExpEnumValue.
		/// The returned IQueryable is deferred, so any Where or Select added by the caller is
		/// folded into the same SQL statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public IQueryable<ExpEnumValue> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<ExpEnumValue>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), enumHdrId);
		}
	}
}
