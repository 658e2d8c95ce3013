// using WorkBook.RestEngine.Authentication.Providers; (namespace held by no part)
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Settings.BusinessModel.Oauth2;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Documents.Logic
{
    /// <summary>
    /// Turns OAuth state details into a storage settings id, accepting only state whose resource id
    /// equals the logged-in user's id.
    /// </summary>
    public class StorageProviderAuthenticationLogic : IStorageProviderAuthenticationLogic
    {
        private readonly IMessageProvider _messageProvider;
        private readonly IUserSessionProviderAsync _userSessionProvider;

        public StorageProviderAuthenticationLogic(IMessageProvider messageProvider, IUserSessionProviderAsync userSessionProvider)
        {
            _messageProvider = messageProvider;
            _userSessionProvider = userSessionProvider;
        }

        public async Task<int> GetStorageProviderIdFromDetails(StateDetails? details)
        {
            if (details == null)
            {
                // Missing details and a mismatched user raise the same OAuthSettingsIdMissing
                // message, so callers cannot tell the two cases apart.
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.OAuthSettingsIdMissing), MessageEnum.OAuthSettingsIdMissing);
            }

            int loggedInUserId = (await _userSessionProvider.GetUserSessionAsync()).UserId;
            // The session is read only after the null check, so null details never touch the
            // session provider.
            if (details.ResourceId != loggedInUserId)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.OAuthSettingsIdMissing), MessageEnum.OAuthSettingsIdMissing);
            }

            return details.SettingsId;
        }
    }
}
