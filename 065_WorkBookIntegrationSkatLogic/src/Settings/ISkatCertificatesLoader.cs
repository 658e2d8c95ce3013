/*
 * Declares how certificates are loaded into the settings. The loader is disposable, so it can
 * release what it loads.
 */
using System;
using System.Threading.Tasks;

using WorkBook.RestEngine.Shared.ServiceTools;

namespace WorkBook.Integration.Skat.Logic.Settings
{
    public interface ISkatCertificatesLoader : IDisposable
    {
        Task LoadSkatCertificates(SkatSettings settings, IMessageProvider messageProvider);
    }
}
