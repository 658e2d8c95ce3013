using ServiceStack;
// using WorkBook.Core.Module.Services; (its only file here, ReminderService.cs, is left out of the build)

namespace WorkBook.Conversation.Module
{
    public class ConversationModule : IPlugin
    {
        /// <summary>
        /// Reminder endpoints are served only after this registration with the app host.
        /// </summary>
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService<Services.ConversationService>();
            // appHost.RegisterService<ReminderService>(); (ReminderService.cs is left out of the build: see the csproj)
        }
    }
}
