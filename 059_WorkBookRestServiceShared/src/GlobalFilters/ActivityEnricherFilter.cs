/*
 * Tags the current System.Diagnostics activity with the request DTO's type name, then passes
 * control to the next request filter.
 */
using System.Threading.Tasks;
using WorkBook.RestService.Shared.GlobalFiltering;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    // Adds tags to the current activity (http request)
    class ActivityEnricherFilter : IGlobalRequestFilter
    {
        private const string RequestDtoTagName = "wb.request_dto";

        public async Task Handle(GlobalRequestFiltersContext context, Middlewares.NextDelegateAsync<GlobalRequestFiltersContext> next)
        {
            Handle(context);
            await next(context);
        }

        private static void Handle(GlobalRequestFiltersContext context)
        {
            var currentActivity = System.Diagnostics.Activity.Current;
            // Without a current activity there is nothing to tag, and the request continues
            // unchanged.
            if (currentActivity != null)
            {
                // The tag is set only when absent, so an existing value on the same activity is
                // never overwritten.
                bool requestTagNameSet = currentActivity.GetTagItem(RequestDtoTagName) != null;
                if (!requestTagNameSet)
                {
                    currentActivity.SetTag(RequestDtoTagName, context.RequestDto.GetType().Name);
                }
            }
        }
    }
}
