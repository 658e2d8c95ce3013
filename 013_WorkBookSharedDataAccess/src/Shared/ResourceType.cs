namespace WorkBook.Shared.DataAccess.Shared
{
    /// <summary>
    /// Resource type ids (Resource.TypeId / session ResourceTypeId) that the job access code of this namespace
    /// switches on as ints (JobsAccessQueryProvider, JobAccessDto). Values from the tree: employees are type 2
    /// (WorkBookUserSession, UserSessionPopulator, UserRepository) and portal users type 10
    /// (CurrentSessionBaseDto.PortalUser, WorkBookUserSession.PortalUser).
    /// Written from its callers; the enum WorkBook.Shared.Constants.ResourceType (part 008) cannot be switched on as int.
    /// </summary>
    internal static class ResourceType
    {
        public const int Employee = 2;
        public const int ResourceUser = 10;
        // The related type of an agent's resource relations (DbAccess): the value of 008's ResourceType.Resource.
        public const int Resource = (int)WorkBook.Shared.Constants.ResourceType.Resource;
    }
}
