/*
 * Gives LINQ to SQL access to the wbMaster database for the ActiveCampaign agent. Each table
 * property returns a queryable Table over one entity type, and GetMsgTxt calls a scalar SQL
 * function. Mapping comes from attributes on the entity classes, read through one static mapping
 * source that every instance shares unless a constructor is given its own. Callers choose the
 * connection through the constructor, and the parameterless one falls back to the application's
 * settings connection string.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq.Expressions;
	using System;
	using WorkBook.Agent.Logic.DefaultAgents.ActiveCampaignEntities;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class ActiveCampaignAgentDataClassesDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Static so the attribute metadata is built once per process and reused by every
		/// constructor that doesn't take its own mapping source.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    	/// <summary>
    	/// Uses the wbMasterConnectionString setting, so changing that setting redirects every
    	/// context built without an explicit connection.
    	/// </summary>
    	public ActiveCampaignAgentDataClassesDataContext() : 
    			base(global::WorkBook.Agent.Logic.Properties.Settings.Default.wbMasterConnectionString, mappingSource)
        {
        }
		
		public ActiveCampaignAgentDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ActiveCampaignAgentDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public ActiveCampaignAgentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public ActiveCampaignAgentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
    	public System.Data.Linq.Table<ActiveCampaignAgentView> ActiveCampaignAgentViews
    	{
			get
			{
				// Queries built on the returned table are turned into SQL and run only when they
				// are enumerated.
				return this.GetTable<ActiveCampaignAgentView>();
			}
		}

		public System.Data.Linq.Table<Ress> Resses
		{
			get
			{
				return this.GetTable<Ress>();
			}
		}

		public System.Data.Linq.Table<ResourceInterest> ResourceInterests
		{
			get
			{
				return this.GetTable<ResourceInterest>();
			}
		}

		public System.Data.Linq.Table<Interest> Interests
		{
			get
			{
				return this.GetTable<Interest>();
			}
		}

		public System.Data.Linq.Table<InterestGroup> InterestGroups
		{
			get
			{
				return this.GetTable<InterestGroup>();
			}
		}

		public System.Data.Linq.Table<ResourceActivity> ResourceActivities
		{
			get
			{
				return this.GetTable<ResourceActivity>();
			}
		}

		public System.Data.Linq.Table<ResourceActivityType> ResourceActivityTypes
		{
			get
			{
				return this.GetTable<ResourceActivityType>();
			}
		}

		public System.Data.Linq.Table<ActiveCampaignResourceAllocation> ActiveCampaignResourceAllocations
		{
			get
			{
				return this.GetTable<ActiveCampaignResourceAllocation>();
			}
		}

		/// <summary>
		/// IsComposable lets this function appear inside LINQ queries, where it is translated into
		/// a call to dbo.GetMsgTxt in the generated SQL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
		public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
		{
			// ExecuteMethodCall reads the Function and Parameter attributes of this method through
			// reflection, so the arguments must be passed in declaration order. The nullable ints
			// map to nullable SQL Int parameters.
			return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID).ReturnValue));
		}
	}
}
