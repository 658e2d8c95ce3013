using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Configuration
{
	/// <summary>
	/// IConfigurationInDbSetter interface
	/// </summary>
	public interface IConfigurationInDbSetter
	{
		/// <summary>
		/// SetUserSetting method
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="SettingName">string</param>
		/// <param name="Value">T</param>
		/// <param name="UserId">int</param>
		void SetUserSetting<T>(string SettingName, T Value, int UserId = 0);
		/// <summary>
		/// SetSystemVariable method
		/// </summary>
		/// <param name="id">SystemVariableEnum</param>
		/// <returns></returns>
		Task SetSystemVariable(SystemVariableEnum id);
		/// <summary>
		/// SetSystemVariable method
		/// </summary>
		/// <param name="id">SystemVariableEnum</param>
		/// <param name="value">object</param>
		/// <returns></returns>
		Task SetSystemVariable(SystemVariableEnum id, object value);
	}
}
