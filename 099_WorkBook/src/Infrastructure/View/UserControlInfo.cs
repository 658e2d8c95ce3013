namespace Infrastructure.View
{
    /// <summary>
    /// Describes a user control view (a tab or part of a page) reached through its URI mapping.
    /// </summary>
    public class UserControlInfo : BaseViewInfo
    {
        public UserControlInfo() : base()
        {
        }
    }
}
