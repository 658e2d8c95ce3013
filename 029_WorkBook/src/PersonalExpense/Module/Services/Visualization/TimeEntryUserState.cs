namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using WorkBook.RestEngine;
    using WorkBook.Shared.Constants;

    /// <summary>
    /// Written for the time entry sheets of TimeEntryVisualizationService (no part declares it): the state of the user that
    /// the sheets read from the session.
    /// </summary>
    public class TimeEntryUserState
    {
        public TimeEntryUserState(WorkBookUserSession session)
        {
            PortalUser = session?.PortalUser == true;
        }

        /// <summary>
        /// Whether the user is a portal (customer) user.
        /// </summary>
        public bool PortalUser { get; }

        /// <summary>
        /// The least access the sheet functions show rows for: a portal user sees only restricted rows, an employee all
        /// rows he may read.
        /// </summary>
        public AccessLevel AccessLevel => PortalUser ? AccessLevel.Restricted : AccessLevel.ReadOnly;
    }
}
