namespace WorkBook.Shared.ServiceModel.Requests.FollowUp.Visualization
{
    /// <summary>
    /// The Scope of a FollowupMissingTimeRegistrationRequest, with the values its description gives (0 all, 1 day,
    /// 2 week, 3 month); Today, Week and Month are the names 062's missing time registration list uses.
    /// </summary>
    public enum FollowupMissingTimeRegistrationRequestScope
    {
        All = 0,
        Today = 1,
        Week = 2,
        Month = 3
    }
}
