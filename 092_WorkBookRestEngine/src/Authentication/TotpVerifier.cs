/*
 * Creates shared secrets and authenticator setup links, and computes or verifies time-based
 * one-time codes with OtpNet. Keys are passed around as Base32 strings, and the current time comes
 * from the injected provider.
 */
using OtpNet;
using WorkBook.Shared.ServiceModel.Providers;

namespace WorkBook.RestEngine.Authentication;

public class TotpVerifier
{
    private readonly IDateTimeProvider _dateTimeProvider;
    public TotpVerifier(IDateTimeProvider dateTimeProvider)
    {
        _dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
    }

    public (bool Verified, long Timestamp) VerifyOneTimeToken(string oneTimeToken, string encodedKey)
    {
        var totp = new Totp(Base32Encoding.ToBytes(encodedKey));

        // The window accepts the current 30-second step plus one step on either side, so a code
        // stays valid for about 90 seconds; the matched step is returned.
        var result = totp.VerifyTotp(_dateTimeProvider.UtcNow,
            oneTimeToken,
            out long timeStepMatched,
            new VerificationWindow(previous: 1, future: 1));

        return (Verified: result, Timestamp: timeStepMatched);
    }

    public (Uri otpAuthenticatorSetupLink, string encodedKey) GenerateSecret(string username, Uri siteUri = null)
    {
        string hostWithPrefix = Uri.EscapeDataString(siteUri?.Host ?? "WorkBook");
        // A 20-byte random key, declared in the URI as SHA-1 with 6 digits and a 30-second period.
        // The issuer is the escaped site host, or the fixed name when no URI is given.
        var secretKey = KeyGeneration.GenerateRandomKey(20);

        var uri = new OtpUri(OtpType.Totp,
            secretKey,
            username,
            hostWithPrefix,
            OtpHashMode.Sha1,
            6,
            30);

        var url = uri.ToUri();

        return (otpAuthenticatorSetupLink: url, encodedKey: Base32Encoding.ToString(secretKey));
    }

    public string GenerateOneTimeToken(string encodedKey)
    {
        var totp = new Totp(Base32Encoding.ToBytes(encodedKey));

        return totp.ComputeTotp(_dateTimeProvider.UtcNow);
    }
}
