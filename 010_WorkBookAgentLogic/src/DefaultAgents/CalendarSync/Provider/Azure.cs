// Written for the calendar sync: the Microsoft calendar provider that Facade starts for a resource with an active
// OAuth 2.0 grant of the Microsoft provider (import type 3). No file declared it. It does the Graph work of AzureOld
// (which it derives from); only the sign-in differs: the access token comes from the resource's Oauth2UserSetting
// through the OAuth2 client adapter of 006, as the Gmail provider gets its token, instead of the stored
// CalendarSyncSetting of the older Microsoft sign-in. The token is held in a sync setting of this run only.
using System;
using WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Help;

namespace WorkBook.Agent.Logic.DefaultAgents.CalendarSync.Provider
{
    public class Azure : AzureOld
    {
        private readonly Oauth2UserSetting oauth2UserSetting;

        public Azure(Oauth2UserSetting oauth2UserSetting, CalendarLogger calendarLogger)
            : base(calendarLogger)
        {
            this.oauth2UserSetting = oauth2UserSetting ?? throw new ArgumentNullException(nameof(oauth2UserSetting));
            this.MicrosoftCalendarClientId = oauth2UserSetting.Oauth2Setting.ClientId;
            this.MicrosoftCalendarClientSecret = oauth2UserSetting.Oauth2Setting.ClientSecret;
        }

        protected override void Setup()
        {
            var connectionSettings = new DTO.ConnectionSettings(this.oauth2UserSetting);
            var token = new Utility.Oauth2Connection.Impl.OAuth2ClientAdapterBuilder().Build(connectionSettings.Provider).GetNewToken(connectionSettings).GetAwaiter().GetResult();
            if (token.Value == null)
            {
                throw new Exception("Token operation failed: " + string.Join("; ", token.ErrorDetails));
            }

            this.Setting = new CalendarSyncSetting
            {
                ResourceId = this.Ress.RessID,
                MicrosoftAuthenticationAccessToken = token.Value.AccessToken.Value,
                MicrosoftAuthenticationAccessExpiryDate = token.Value.AccessToken.TokenExpirationDate,
                MicrosoftAuthenticationRefreshToken = token.Value.RefreshToken?.Value ?? this.oauth2UserSetting.Oauth2User.RefreshToken
            };

            base.Setup();
        }
    }
}
