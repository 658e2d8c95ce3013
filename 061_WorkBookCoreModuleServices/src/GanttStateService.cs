/*
 * Stores and returns named Gantt state text per user, keyed by the session's user id plus a name.
 * Both methods first reject a null request or a blank name. Get decodes the matching row's bytes
 * as UTF-8, or returns an empty string. Post reuses the existing row id for that key, so saving
 * overwrites the row instead of adding a duplicate.
 */
using System;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Requests.Core;

namespace WorkBook.Core.Module.Services
{
    [Authenticate]
    public class GanttStateService : WorkBookService
    {
        public async Task<string> Get(GanttStateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace((request.Name)))
            {
                throw new ArgumentNullException(nameof(request.Name), "Name must be set");
            }

            // The user id filter keeps each user's states separate even when names match.
            var result = await Db.SingleAsync<GanttState>(x => x.UserId == this.UserSession.UserId && x.Name == request.Name);

            if (result is null || result.Data is null || result.Data.Length == 0)
            {
                return string.Empty;
            }

            return Encoding.UTF8.GetString(result.Data);
        }

        public async Task Post(SaveGanttStateRequest request)
        {
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            if (string.IsNullOrWhiteSpace((request.Name)))
            {
                throw new ArgumentNullException(nameof(request.Name), "Name must be set");
            }

            // Only the Id is selected; null means this user has no row with this name yet, so Id 0
            // creates one.
            var existingId = await Db.ScalarAsync<int?>(Db.From<GanttState>().Where(x => x.UserId == this.UserSession.UserId && x.Name == request.Name)
                .Select(x => x.Id));
            await Db.SaveAsync(new GanttState()
            {
                Id = existingId ?? 0,
                UserId = this.UserSession.UserId,
                Name = request.Name,
                Data = Encoding.UTF8.GetBytes(request.Value ?? "")
            });
        }
    }
}
