/*
 * Registers the conversation service and the reminder service with the host when this plugin is
 * added.
 */
using ServiceStack;
using WorkBook.Core.Module.Services;

namespace WorkBook.Conversation.Module
{
    public class ConversationModule : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            appHost.RegisterService<Services.ConversationService>();
            appHost.RegisterService<ReminderService>();
        }
    }
}
