using System.Collections.Generic;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// ISuppressedChannelsAccessor interface
	/// </summary>
	public interface ISuppressedChannelsAccessor
	{
		/// <summary>
		/// GetSuppressedChannels method
		/// </summary>
		/// <returns>IEnumerable string</returns>
		IEnumerable<string> GetSuppressedChannels();
	}
}
