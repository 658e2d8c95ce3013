/*
 * Names three provider kinds as an internal enum with fixed numeric values.
 */
namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync
{
    enum ProviderType
    {
        /// <summary>
        /// Numbering starts at 1, so default(ProviderType) matches no member.
        /// </summary>
        GmailProvider = 1,
        ExhangeProvider = 2,
        AzureProvider = 3
    }
}
