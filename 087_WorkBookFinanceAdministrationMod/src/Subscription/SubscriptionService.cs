/*
 * Serves subscriptions as SubscriptionDTO rows, either all of them unfiltered or a single one
 * looked up by its numeric Id.
 */
namespace WorkBook.FinanceAdministration.Module.Services.Subscription 
{
	using System.Linq;

	using WorkBook.RestEngine;
	using WorkBook.FinanceAdministration.ServiceModel.Requests.Subscription;
	using WorkBook.FinanceAdministration.ServiceModel.DTO.Subscription;

	using ServiceStack;
	using ServiceStack.OrmLite;

	public class SubscriptionService : WorkBookService
	{
		#region SubscriptionGet
		/// <summary>
		/// Returns the first row whose Id matches the request, or a 404 error when no row matches.
		/// </summary>
		public object Get(SubscriptionByIdRequest request)
		{
			var value = this.Db.Select<SubscriptionDTO>(x => x.Id == request.Id).FirstOrDefault();
			if (value != null) return value;
		    return HttpError.NotFound("Subscription not found");
		}

		public object Get(ListSubscriptionsRequest request)
		{
			return this.Db.Select<SubscriptionDTO>();
		}
		#endregion

	}
}
