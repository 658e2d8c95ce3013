/*
 * Exposes the wbMaster database to LINQ to SQL for customer and job default settings. Each table
 * property returns a Table<T> for one mapped entity type, and GetDimensionDefaultJobValueList maps
 * a table-valued database function. Every constructor shares one static attribute-based mapping
 * source unless the caller passes its own, and each calls the partial OnCreated hook once the base
 * DataContext is built. Queries built from these members stay deferred, so no SQL runs until they
 * are enumerated.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using System.Linq;
using System.Linq.Expressions;
using System.Configuration;
// Entities this context maps that stand in other namespaces of the part: the siblings' MileageRateGrp (JobProperty's,
// as wbMatGrp's and SubsistenceAllowanceGrp's Currency), JobProperty's PricelistCustomerAccess, JobBook.Status's Ref and
// the dimension setup's DimensionStructure.
using MileageRateGrp = WorkBook.Server.Services.Topbar.JobProperty.MileageRateGrp;
using PricelistCustomerAccess = WorkBook.Server.Services.Topbar.JobProperty.PricelistCustomerAccess;
using Ref = WorkBook.Server.Services.JobBook.Status.Ref;
using DimensionStructure = WorkBook.Server.Services.Setup.DimensionSettings.DimensionStructure;

namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public partial class JobDefaultSettingDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static so that every instance reuses one mapping model read from the entity classes'
		/// mapping attributes, instead of building a new one for each context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Partial hook that each constructor calls last. If no part of the class implements it, the
    /// language drops those calls.
    /// </summary>
    partial void OnCreated();
    #endregion
		
		/// <summary>
		/// Reads the "ConnectionString" entry from the application's configuration. If that entry
		/// is missing, the indexer yields null and reading its ConnectionString throws before the
		/// base constructor runs.
		/// </summary>
		public JobDefaultSettingDataClassesDataContext() : 
				base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Takes a connection string or a database file name, as the base DataContext accepts both.
		/// </summary>
		public JobDefaultSettingDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Uses a connection the caller has already built, for example one shared with other data
		/// access code.
		/// </summary>
		public JobDefaultSettingDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		/// <summary>
		/// Replaces the shared attribute mapping with the caller's mapping source, such as one read
		/// from an XML mapping file.
		/// </summary>
		public JobDefaultSettingDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public JobDefaultSettingDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}

		/// <summary>
		/// Every table property asks GetTable for the same entity type. Queries on the result run
		/// only when enumerated, and inserts or deletes queued on it reach the database on
		/// SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<SysTeam> SysTeams
		{
			get
			{
				return this.GetTable<SysTeam>();
			}
		}
		
		public System.Data.Linq.Table<RessProjekter> RessProjekters
		{
			get
			{
				return this.GetTable<RessProjekter>();
			}
		}
		
		public System.Data.Linq.Table<RessSelAfd> RessSelAfds
		{
			get
			{
				return this.GetTable<RessSelAfd>();
			}
		}
		
		public System.Data.Linq.Table<Lang> Langs
		{
			get
			{
				return this.GetTable<Lang>();
			}
		}
		
		public System.Data.Linq.Table<wbMat> wbMats
		{
			get
			{
				return this.GetTable<wbMat>();
			}
		}
		
		public System.Data.Linq.Table<SysJobtype> SysJobtypes
		{
			get
			{
				return this.GetTable<SysJobtype>();
			}
		}
		
		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<RessSel> RessSels
		{
			get
			{
				return this.GetTable<RessSel>();
			}
		}
		
		public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
		{
			get
			{
				return this.GetTable<LanguageActivated>();
			}
		}
		
		public System.Data.Linq.Table<CustGrp> CustGrps
		{
			get
			{
				return this.GetTable<CustGrp>();
			}
		}
		
		public System.Data.Linq.Table<CustSegment> CustSegments
		{
			get
			{
				return this.GetTable<CustSegment>();
			}
		}
		
		public System.Data.Linq.Table<Currency> Currencies
		{
			get
			{
				return this.GetTable<Currency>();
			}
		}
		
		public System.Data.Linq.Table<PriceList> PriceLists
		{
			get
			{
				return this.GetTable<PriceList>();
			}
		}
		
		/// <summary>
		/// The entity type comes from another namespace through the alias above, so its columns are
		/// mapped by that type's own attributes.
		/// </summary>
		public System.Data.Linq.Table<PricelistCustomerAccess> PricelistCustomerAccesses
		{
			get
			{
				return this.GetTable<PricelistCustomerAccess>();
			}
		}
		
		public System.Data.Linq.Table<Customer> Customers
		{
			get
			{
				return this.GetTable<Customer>();
			}
		}
		
		public System.Data.Linq.Table<Dimension> Dimensions
		{
			get
			{
				return this.GetTable<Dimension>();
			}
		}
		
		public System.Data.Linq.Table<DimensionJobDefault> DimensionJobDefaults
		{
			get
			{
				return this.GetTable<DimensionJobDefault>();
			}
		}
		
		public System.Data.Linq.Table<DimensionTemp> DimensionTemps
		{
			get
			{
				return this.GetTable<DimensionTemp>();
			}
		}
		
		public System.Data.Linq.Table<DimensionStructure> DimensionStructures
		{
			get
			{
				return this.GetTable<DimensionStructure>();
			}
		}
		
		public System.Data.Linq.Table<Ref> Refs
		{
			get
			{
				return this.GetTable<Ref>();
			}
		}
		
		public System.Data.Linq.Table<RefList> RefLists
		{
			get
			{
				return this.GetTable<RefList>();
			}
		}
		
		public System.Data.Linq.Table<wbMatGrp> wbMatGrps
		{
			get
			{
				return this.GetTable<wbMatGrp>();
			}
		}
		
		public System.Data.Linq.Table<SubsistenceAllowanceGrp> SubsistenceAllowanceGrps
		{
			get
			{
				return this.GetTable<SubsistenceAllowanceGrp>();
			}
		}
		
		public System.Data.Linq.Table<MileageRateGrp> MileageRateGrps
		{
			get
			{
				return this.GetTable<MileageRateGrp>();
			}
		}
		
		/// <summary>
		/// IsComposable marks a table-valued function, so its call is placed inside the SQL of the
		/// query that uses it. A null argument is sent as a SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetDimensionDefaultJobValueList", IsComposable=true)]
		public IQueryable<GetDimensionDefaultJobValueListResult> GetDimensionDefaultJobValueList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CustId", DbType="Int")] System.Nullable<int> custId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SubsId", DbType="Int")] System.Nullable<int> subsId)
		{
			// GetCurrentMethod hands this method's MethodInfo to the query builder, which reads
			// the function and parameter attributes from it. The arguments must follow the
			// declared parameter order.
			return this.CreateMethodCallQuery<GetDimensionDefaultJobValueListResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), compId, custId, subsId);
		}
	}

}
#pragma warning restore 1591
