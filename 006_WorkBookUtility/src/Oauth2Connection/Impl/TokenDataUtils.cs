/*
 * Turns a token endpoint's JSON reply into TokenData. It returns error Results instead of throwing
 * when access_token or expires_in is missing, or when expires_in is not an integer. The
 * refresh-token expiry is supplied by the caller.
 */
using WorkBook.Utility.Abstractions.OAuth;

namespace WorkBook.Utility.Oauth2Connection.Impl
{
    // Inside the namespace, so that Result is the Abstractions one that the adapters return.
    using WorkBook.Utility.Abstractions;

    public static class TokenDataUtils
    {
        public static Result<TokenData> TryCreate(ServiceStack.Text.JsonObject jsonObject, System.DateTimeOffset refreshTokenExpiration)
        {
            if (jsonObject["access_token"] == null || jsonObject["expires_in"] == null)
                return Result.Error<TokenData>("Request for authorization resulted in no returned tokens. Response was: " + jsonObject.ToString());

            string accessToken = jsonObject["access_token"].ToString();
            string refreshToken = null;
            // refresh_token is optional and stays null when the reply has none.
            if (jsonObject["refresh_token"] != null)
            {
                refreshToken = jsonObject["refresh_token"].ToString();
            }
            string expiresIn = jsonObject["expires_in"].ToString();

            if (!int.TryParse(expiresIn, out var expires_in))
                return Result.Error<TokenData>("Request for authorization could not return expiration. Expiration was '" + expiresIn + "'.");

            // For example, expires_in "3600" gives an access-token expiry one hour after the
            // current UTC time.
            return Result.Success(TokenData.Create(accessToken, refreshToken, System.DateTime.UtcNow.AddSeconds(expires_in), refreshTokenExpiration));
        }
    }
}
