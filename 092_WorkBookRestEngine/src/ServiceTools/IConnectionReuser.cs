namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// IConnectionReuser interface
	/// </summary>
	public interface IConnectionReuser
	{
		/// <summary>
		/// ReuseConnection method
		/// </summary>
		void ReuseConnection();
	}
}
