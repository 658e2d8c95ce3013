using ServiceStack;

namespace WorkBook.RestEngine.Authentication.Requests
{
	/// <summary>
	/// Requests the current license information
	/// </summary>
	[Route("/authentication/licence/current", "GET", Summary = "Get the current licence data")]
	public class LicenseCurrentRequest : IReturn<List<LicenseValue>>
	{
	}

	/// <summary>
	/// This can only be called in-process and is hidden from everything except localhost, so it is
	/// not part of the public API.
	/// </summary>
	[Restrict(
		VisibilityTo = RequestAttributes.Localhost,
		AccessTo = RequestAttributes.InProcess)]
	public class LicenseUpdateKeyOnLoginAttemptRequest : IReturn<bool>
	{
		/// <summary>
		/// This is nullable because the login attempt may not supply a user name.
		/// </summary>
		public string? UserName { get; set; }
	}

	/// <summary>
	/// Given a license key which may be invalid, this rerquest sees if it is still valid or not.
	/// If it is not valid, it requests a new license key behind the scenes and silently saves this on behalf of the user.
	/// </summary>
	[Restrict(
		VisibilityTo = RequestAttributes.None)]
	public class LicenseUpdateKeyIfInvalidRequest : IReturn<bool>
	{
	}

	/// <summary>
	/// Requests whether the current license is valid
	/// </summary>
	[Route("/authentication/licence/valid", "GET", Summary = "Returns true if the current license is valid. Will not try to update it.")]
	public class LicenseKeyValidRequest : IReturn<bool>
	{
	}

	/// <summary>
	/// Requests the subscription key is updated, and a new license key is obtained for this.
	/// </summary>
	[Route("/authentication/licence/subscription/update", "POST", Summary = "Updates the license bad on a new subscription key. If subscription key is the same as the one already in system, it will just be renewed.")]
	public class LicenseUpdateSubscriptionKeyRequest : IReturn<bool>
	{
		/// <summary>
		/// It is declared as a query parameter even though the route is POST.
		/// </summary>
		[ApiMember(
			Name = "SubscriptionKey",
			DataType = "string",
			IsRequired = true,
			ParameterType = "query",
			Description = "The new subscription key to use for licensing")]
		public string? SubscriptionKey { get; set; }
	}

	/// <summary>
	/// Requests a license key in non-server-to-server communication.
	/// </summary>
	[Route("/authentication/licence/manual/request", "POST", Summary = "Requests a new license key")]
	public class LicenseCreateNewLicenseManualRequest : IReturn<string>
	{
		[ApiMember(
			Name = "SubscriptionKey",
			DataType = "string",
			IsRequired = true,
			ParameterType = "query",
			Description = "The current subscription key for the system")]
		public string? SubscriptionKey { get; set; }
	}

	/// <summary>
	/// Requests updating the current license key based on the result from a new background call
	/// </summary>
	[Route("/authentication/licence/manual/result", "POST", Summary = "Updates the license key based on the manual request result")]
	public class LicenseHandleLicenseManualResultRequest : IReturn<string>
	{
		/// <summary>
		/// This takes the code that came back from the manual request flow started by
		/// LicenseCreateNewLicenseManualRequest.
		/// </summary>
		[ApiMember(
			Name = "ResponseCode",
			DataType = "string",
			IsRequired = true,
			ParameterType = "query",
			Description = "The response code from the manual update request")]
		public string? ResponseCode { get; set; }
	}

	/// <summary>
	/// Request to see if the current system is a production system
	/// </summary>
	[Route("/authentication/licence/production", "GET", Summary = "Returns if the current system is a production system.")]
	public class LicenseIsSystemProductionRequest : IReturn<bool>
	{
	}

	/// <summary>
	/// The route exists but is only visible on localhost and to internal callers.
	/// </summary>
	[Route("/authentication/licence/renewnow", "POST", Summary = "Renew the existing license key on demand.")]
	[Restrict(
		VisibilityTo = RequestAttributes.Localhost,
		VisibleInternalOnly = true)]
	public class LicenseRenewNow : IReturnVoid
	{
	}

	/// <summary>
	/// Marks the current system as a production system
	/// </summary>
	[Route("/authentication/licence/production/mark", "POST", Summary = "Sets the current system to be a production system.")]
	public class LicenseMarkSystemAsProductionRequest : IReturn<bool>
	{
	}

	/// <summary>
	/// Requests updating the license key with a new one.
	/// </summary>
	[Restrict(
		AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue,
		VisibleLocalhostOnly = true)]
	public class LicenseHandleUpdateLicenseInternalRequest : IReturnVoid
	{
		/// <summary>
		/// When true, the update also rewrites the values stored in the database, not only the key.
		/// </summary>
		public bool ForceUpdateDatabaseValues { get; set; }
	}

	/// <summary>
	/// This has the same channel restriction as the update request above. The key arrives from an
	/// internal sender, not from a user.
	/// </summary>
	[Restrict(
		AccessTo = RequestAttributes.LocalSubnet | RequestAttributes.MessageQueue,
		VisibleLocalhostOnly = true)]
	public class LicenseHandleNewKeyReceivedInternalRequest : IReturnVoid
	{
		public string? LicenseKey { get; set; }
	}
}
