/*
 * Declares the asynchronous loading of the service settings, including URIs and certificates.
 */
using System.Threading.Tasks;

namespace WorkBook.Integration.Skat.Logic.Settings
{
    public interface ISkatSettingsLogic
    {
        Task<SkatSettings> GetSkatSettings();
    }
}
