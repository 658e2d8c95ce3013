namespace WorkBook.Resources.BusinessModel.Access
{
    /// <summary>
    /// The user whose access the models tell.
    /// </summary>
    public class ContextUser(int userId, bool isAgent)
    {
        public int UserId { get; } = userId;

        public bool IsAgent { get; } = isAgent;
    }
}
