namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// IMessagePublisher interface
	/// </summary>
	public interface IMessagePublisher
	{
		/// <summary>
		/// PublishMessage method
		/// </summary>
		/// <param name="message">T</param>
		void PublishMessage<T>(T message);
	}
}
