using System.Collections.Generic;

namespace WorkBook.RestEngine.ServiceTools
{
	/// <summary>
	/// IRequestContextProvider interface
	/// </summary>
	public interface IRequestContextProvider
	{
		/// <summary>
		/// Items property
		/// </summary> 
		Dictionary<string, dynamic> Items { get; }
    }
}
