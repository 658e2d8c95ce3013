using System.Threading.Tasks;
using WorkBook.Settings.BusinessModel.Oauth2;

namespace WorkBook.Documents.Logic
{
    /// <summary>
    /// Resolves which storage provider an external sign-in belongs to, using only the details
    /// carried in its state, so the match cannot come from the current session.
    /// </summary>
    public interface IStorageProviderAuthenticationLogic
    {
        /// <summary>
        /// Method to get the Storage provider Id based on the details received in state
        /// </summary>
        /// <param name="details">The details collected from the state</param>
        /// <returns>Storage provider Id</returns>
        Task<int> GetStorageProviderIdFromDetails(StateDetails details);
    }
}
