/*
 * Re-saves a price quote's activity lines and their resources in one transaction, after checking
 * the id and edit permission.
 */
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Job;

namespace WorkBook.Jobs.Module.Services.Price {
    [Authenticate]
    public partial class JobPriceService : WorkBookService {
        private async Task Get(int id) {
            ReuseConnection();
            // Zero is rejected before any permission or database work.
            if (id == 0) {
                throw new WorkBookServerException("Invalid price quote id");
            }

            // Runs before any rows are read.
            await ResolveAsync(new CanEditJobPriceRequest {
                Id = id
            }, "GET");

            var validatedId = id;
            var lines = await Db.SelectAsync(Db.From<JobPriceActivity>().Where(jpa=> jpa.PriceId== validatedId));

            // Keeps resources whose joined activity belongs to this price.
            var resources = await Db.SelectAsync(Db.From<JobPriceActivityResources>().LeftJoin<JobPriceActivityResources,JobPriceActivity>((jpar, jpa)=> jpar.ActivityId == jpa.Id).Where<JobPriceActivity>(jpa=>jpa.PriceId == validatedId));

            // The rows read above are passed unchanged to the save.
            await CreateTransactionAsync(() => SavePriceActivitiesAsync(id, lines, resources));
        }
    }
}
