// Written for the build: the ids of dbo.Oauth2WorkBookScope that the agents pick their users by (the first commit
// lacks this enum). Only the member that InboxAutoImportAgent uses; 063's WorkBookScope holds the other ids (Email 1,
// EmailSend 2, Pagero 3, Calendar 4, and 5 taken), the tree shows no id for the reporter scope.
namespace WorkBook.Agent.Logic.DefaultAgents.Oauth2
{
    public enum EnumOauth2WorkBookScope
    {
        WorkBookReporter = 6,
    }
}
