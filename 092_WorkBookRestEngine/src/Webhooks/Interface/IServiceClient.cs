using System;
using System.Net;
using System.Threading.Tasks;

namespace WorkBook.RestEngine.Webhooks.Interface
{
	/// <summary>
	/// IServiceClient interface
	/// </summary>
	public interface IServiceClient
	{
		/// <summary>
		/// Timeout property
		/// </summary>
		TimeSpan? Timeout { get; set; }
		/// <summary>
		/// RequestFilter property
		/// </summary>
		Action<HttpWebRequest> RequestFilter { get; set; }
		/// <summary>
		/// OnSerializeRequest property
		/// </summary>
		Action<HttpWebRequest, byte[], object> OnSerializeRequest { get; set; }
		/// <summary>
		/// OnAuthenticationRequired property
		/// </summary>
		Action OnAuthenticationRequired { get; set; }
		/// <summary>
		/// CookieContainer property
		/// </summary>
		CookieContainer CookieContainer { get; set; }
		/// <summary>
		/// BearerToken property
		/// </summary>
		string BearerToken { get; set; }
		/// <summary>
		/// PostAsync method
		/// </summary>
		/// <typeparam name="TRequest"></typeparam>
		/// <param name="url">string</param>
		/// <param name="request">TRequest</param>
		/// <returns>Task HttpWebResponse</returns>
		Task<HttpWebResponse> PostAsync<TRequest>(string url, TRequest request);
	}
}
