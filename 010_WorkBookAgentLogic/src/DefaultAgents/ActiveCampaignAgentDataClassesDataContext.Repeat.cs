/*
 * A LINQ to SQL data context for the wbMaster database that exposes typed tables for campaign,
 * resource, interest and activity entities, plus the composable SQL function dbo.GetMsgTxt. Each
 * constructor passes a connection and a mapping source to DataContext. Unless the caller supplies
 * its own mapping source, they use the shared attribute-based one. The parameterless constructor
 * reads its connection string from the application's settings. Each table property calls GetTable
 * for its entity type whenever it is read.
 */
namespace WorkBook.Agent.Logic.DefaultAgents
{
    using DefaultAgents.ActiveCampaignEntities;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Reflection;
    using System;

    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
    public class ActiveCampaignAgentDataClassesDataContext : System.Data.Linq.DataContext
    {
		
		/// <summary>
		/// Static, so every context created without an explicit mapping source reuses the same
		/// attribute mapping instead of building its own.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new System.Data.Linq.Mapping.AttributeMappingSource();
		
    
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
        
    	/// <summary>
    	/// Here the mappingSource parameter hides the static field, so the caller's mapping
    	/// replaces the attribute-based one.
    	/// </summary>
    	public ActiveCampaignAgentDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        		base(connection, mappingSource)
        {
        }
        
		public ActiveCampaignAgentDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
        		base(connection, mappingSource)
        {
        }

        public System.Data.Linq.Table<ActiveCampaignAgentView> ActiveCampaignAgentViews => this.GetTable<ActiveCampaignAgentView>();

        public System.Data.Linq.Table<Ress> Resses => this.GetTable<Ress>();

        public System.Data.Linq.Table<ResourceInterest> ResourceInterests => this.GetTable<ResourceInterest>();

        public System.Data.Linq.Table<Interest> Interests => this.GetTable<Interest>();

        public System.Data.Linq.Table<InterestGroup> InterestGroups => this.GetTable<InterestGroup>();

        public System.Data.Linq.Table<ResourceActivity> ResourceActivities => this.GetTable<ResourceActivity>();

        public System.Data.Linq.Table<ResourceActivityType> ResourceActivityTypes => this.GetTable<ResourceActivityType>();
        
            public System.Data.Linq.Table<ActiveCampaignResourceAllocation> ActiveCampaignResourceAllocations => this.GetTable<ActiveCampaignResourceAllocation>();

        /// <summary>
        /// IsComposable lets the method be used inside LINQ queries, where it is translated to a
        /// call to dbo.GetMsgTxt; calling it directly runs the function once.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetMsgTxt", IsComposable=true)]
        public string GetMsgTxt([global::System.Data.Linq.Mapping.ParameterAttribute(Name="MessageID", DbType="Int")] System.Nullable<int> messageID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LCID", DbType="Int")] System.Nullable<int> lCID)
        {
            // ExecuteMethodCall reads the attributes on the current method to build the SQL call,
            // binding messageID and lCID to the MessageID and LCID parameters by position.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), messageID, lCID);
            return ((string)(result.ReturnValue));
        }
    }
}
