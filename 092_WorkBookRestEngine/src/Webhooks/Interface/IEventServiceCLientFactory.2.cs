namespace WorkBook.RestEngine.Webhooks.Interface
{
	/// <summary>
	/// IEventServiceClientFactory interface
	/// </summary>
	public interface IEventServiceClientFactory
	{
		/// <summary>
		/// Create method
		/// </summary>
		/// <param name="url">string</param>
		/// <returns>IServiceClient</returns>
		IServiceClient Create(string url);
	}
}
