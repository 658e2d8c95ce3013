/*
 * Creates and checks time-based one-time passwords with OtpNet, using Base32-encoded keys and the
 * injected clock for the current time.
 */
using System;
using WorkBook.Shared.ServiceModel.Providers;
using OtpNet;

namespace WorkBook.RestEngine.Shared.Authentication
{
	public class TotpVerifier
	{
		private readonly IDateTimeProvider _dateTimeProvider;

		public TotpVerifier(IDateTimeProvider dateTimeProvider)
		{
			_dateTimeProvider = dateTimeProvider ?? throw new ArgumentNullException(nameof(dateTimeProvider));
		}

		public (bool match, long timeStepMatched) VerifyOneTimeToken(string oneTimeToken, string encodedKey)
		{
			var totp = new Totp(Base32Encoding.ToBytes(encodedKey));

			// The window accepts the current time step plus one step either side. timeStepMatched
			// reports which step matched.
			bool match = totp.VerifyTotp(_dateTimeProvider.UtcNow, oneTimeToken, out long timeStepMatched, new VerificationWindow(1, 1));

			return (match, timeStepMatched);
		}

		public (Uri OTPAuthUri, string EncodedKey) GenerateSecret(string username, Uri siteUri = null)
		{
			string encodedIssuer = Uri.EscapeDataString(siteUri?.Host ?? "WorkBook");
			// A 20-byte random key. The returned Base32 string and the otpauth URI both carry it,
			// and the issuer falls back to "WorkBook".
			byte[] rawKey = KeyGeneration.GenerateRandomKey(20);

			var otpAuthUri = new OtpUri(OtpType.Totp, rawKey, username, encodedIssuer).ToUri();

			string encodedKey = Base32Encoding.ToString(rawKey);

			return (otpAuthUri, encodedKey);
		}

		public string GenerateOneTimeToken(string encodedKey)
		{
			var totp = new Totp(Base32Encoding.ToBytes(encodedKey));

			string otp = totp.ComputeTotp(_dateTimeProvider.UtcNow);

			return otp;
		}
	}
}
