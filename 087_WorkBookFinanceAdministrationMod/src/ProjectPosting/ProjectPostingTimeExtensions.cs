using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Module.Services.ProjectPosting
{
    /// <summary>
    /// Class containing extensions for ProjectPostingTimeService
    /// </summary>
    public static class ProjectPostingTimeExtensions
    {
        /// <summary>
        /// Proper getter of a specific account from the posting configurations
        /// </summary>
        /// <param name="postSpecs">Posting configurations dictionary</param>
        /// <param name="postSpecId">Posting configuration id</param>
        /// <param name="jobAccountNumber">System account</param>
        /// <returns>Account if any...</returns>
        public static int? GetAccount(this Dictionary<int, Dictionary<PostingConfigurationAccount, int?>> postSpecs, int postSpecId, PostingConfigurationAccount jobAccountNumber)
        {
            //Insure structure validity, throw if not
            if (!postSpecs.ContainsKey(postSpecId)) { throw new WorkBookServerException("Could not find posting configuration with id {0}".Fmt(postSpecId)); }
            // Both the configuration and the requested account must be present, otherwise this
            // throws. A present key can still return null.
            if (!postSpecs[postSpecId].ContainsKey(jobAccountNumber)) { throw new WorkBookServerException("Could not find system account {0} for posting configuration with id {1}".Fmt(jobAccountNumber, postSpecId)); }

            //Return specified configuration
            return postSpecs[postSpecId][jobAccountNumber];
        }
    }
}
