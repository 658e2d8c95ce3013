/*
 * Applies the field-visibility rules to each response DTO as a global response filter, then passes
 * on. The "ShouldSerializeHandled" response item makes the rules run once per response even if the
 * filter is reached again. The DTO is taken from the response itself, not from the context.
 */
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.RestService.Shared.Extensions;
using WorkBook.RestService.Shared.GlobalFiltering;
using WorkBook.RestService.Shared.Middlewares;

namespace WorkBook.RestService.Shared.GlobalFilters
{
    public class ShouldSerializeFilter : IGlobalResponseFilter
    {
        public async Task Handle(GlobalResponseFiltersContext context, NextDelegateAsync<GlobalResponseFiltersContext> next)
        {
            if (!context.HttpResponse.Items.ContainsKey("ShouldSerializeHandled"))
            {
                context.HttpResponse.Items["ShouldSerializeHandled"] = true;
                await ShouldSerializeExtensions.HandleShouldSerialize(context.HttpResponse.Dto, context.HttpRequest, context.UserSession);
            }

            await next(context);
        }
    }

    public static class ShouldSerializeFilterFilterExtensions
    {
        public static void UseShouldSerializeFilter(this ServiceStackHost host)
        {
            host.AddGlobalResponseFilter(new ShouldSerializeFilter());
        }
    }
}
