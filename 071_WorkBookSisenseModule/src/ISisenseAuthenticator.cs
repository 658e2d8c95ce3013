/*
 * Contract that maps an application user session to a Sisense user.
 */
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Authentication;

namespace WorkBook.Sisense.Module
{
    public interface ISisenseAuthenticator
    {
        Task<ISisenseUser> GetSisenseUser(PelreTiaUserSession session);
    }
}
