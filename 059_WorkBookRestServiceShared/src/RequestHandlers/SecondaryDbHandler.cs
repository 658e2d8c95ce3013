/*
 * Service runner component that sets UseSecondaryDb = true in the request items when the DTO type
 * has the UseSecondaryDb attribute or the request has a SecondaryDatabase header with any value.
 */
using System;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public class SecondaryDbHandler<T> : IServiceRunnerPipelineComponent<T>
    {
        public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
        {
            var requestType = GetRequestType(context.RequestDto);

            if (requestType.HasAttribute<UseSecondaryDb>() ||
                context.HttpRequest.Headers["SecondaryDatabase"] != null)
            {
                // The guard keeps Items.Add from failing on a duplicate key when the flag was
                // already set earlier in the request.
                if (!context.HttpRequest.Items.ContainsKey("UseSecondaryDb"))
                {
                    context.HttpRequest.Items.Add("UseSecondaryDb", true);    
                }
            }

            await next(context);
        }

        private static Type GetRequestType(Object requestDto)
        {
            Type requestType = requestDto.GetType();
            // For batched requests the DTO is an array, so the element type is checked for the
            // attribute, for example Foo for Foo[].
            if (requestType.IsArray)
            {
                return requestType.GetElementType();
            }

            return requestType;
        }
    }
}
