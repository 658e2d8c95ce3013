namespace WorkBook.Server.Services.PipelineManagement
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using ResourceActivityList = WorkBook.Server.Services.Setup.ResourceActivityList;

    /// <summary>
    /// LINQ to SQL context of ActivityFollowUpDomainService (the client's ActivityFollowUpDomainContext), written from the
    /// service: the activity list, the resource activities and their attributes, and the saved searches by title.
    /// ResourceActivityList is Setup's (dbo.ResourceActivityList with every member the service copies).
    /// </summary>
    [Database(Name = "wbmaster")]
    public class ActivityFollowUpDataClassesDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public ActivityFollowUpDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public ActivityFollowUpDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public ActivityFollowUpDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public Table<ActivityList> ActivityLists
        {
            get { return this.GetTable<ActivityList>(); }
        }

        public Table<ResourceActivityList> ResourceActivityLists
        {
            get { return this.GetTable<ResourceActivityList>(); }
        }

        public Table<ResourceActivity> ResourceActivities
        {
            get { return this.GetTable<ResourceActivity>(); }
        }

        public Table<ResourceActivityAttribute> ResourceActivityAttributes
        {
            get { return this.GetTable<ResourceActivityAttribute>(); }
        }

        public Table<ResourceDisplay> ResourceDisplays
        {
            get { return this.GetTable<ResourceDisplay>(); }
        }
    }
}
