// Stand-in for ServiceStack's service gateway (IServiceGateway, InProcessServiceGateway,
// Service.Gateway): a service calls another service in-process, on the same request (no registry
// serves ServiceStack).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ServiceStack.Web;

namespace ServiceStack
{
    public interface IServiceGateway
    {
        TResponse Send<TResponse>(object requestDto);

        List<TResponse> SendAll<TResponse>(IEnumerable<object> requestDtos);

        void Publish(object requestDto);

        void PublishAll(IEnumerable<object> requestDtos);
    }

    public interface IServiceGatewayAsync
    {
        Task<TResponse> SendAsync<TResponse>(object requestDto, CancellationToken token = default);

        Task<List<TResponse>> SendAllAsync<TResponse>(IEnumerable<object> requestDtos, CancellationToken token = default);

        Task PublishAsync(object requestDto, CancellationToken token = default);

        Task PublishAllAsync(IEnumerable<object> requestDtos, CancellationToken token = default);
    }

    /// <summary>
    /// Runs the request DTO through its service on the caller's request (marked in-process, with the
    /// DTO and verb swapped for the call); an error answer is thrown as the exception it holds.
    /// </summary>
    public class InProcessServiceGateway : IServiceGateway, IServiceGatewayAsync
    {
        public InProcessServiceGateway(IRequest req)
        {
            Request = req;
        }

        public IRequest Request { get; }

        /// <summary>The verb the call uses: the DTO's IVerb marker, else POST, else a verb its service has.</summary>
        public static string GetVerb(object requestDto)
        {
            string verb = requestDto switch
            {
                IGet _ => "GET",
                IPost _ => "POST",
                IPut _ => "PUT",
                IDelete _ => "DELETE",
                IPatch _ => "PATCH",
                _ => null,
            };
            if (verb != null)
                return verb;
            var controller = HostContext.AppHost?.ServiceController;
            var type = requestDto.GetType();
            if (controller == null || controller.GetAction(type, "POST") != null)
                return "POST";
            return Host.ServiceController.ActionVerbs.FirstOrDefault(v => v != "ANY" && controller.GetAction(type, v) != null) ?? "POST";
        }

        public async Task<TResponse> SendAsync<TResponse>(object requestDto, CancellationToken token = default)
        {
            var appHost = HostContext.AssertAppHost();
            var req = Request ?? new Host.BasicRequest(requestDto, RequestAttributes.InProcess);
            var holdDto = req.Dto;
            var holdAttributes = req.RequestAttributes;
            var holdVerb = req.GetItem(Keywords.InvokeVerb);
            var holdOperation = req.OperationName;
            req.SetInProcessRequest();
            req.Dto = requestDto;
            req.OperationName = requestDto.GetType().Name;
            req.Items[Keywords.InvokeVerb] = GetVerb(requestDto);
            try
            {
                var response = await appHost.ServiceController.ExecuteAsync(requestDto, req).ConfigureAwait(false);
                return ConvertResponse<TResponse>(response);
            }
            finally
            {
                req.Dto = holdDto;
                req.RequestAttributes = holdAttributes;
                req.OperationName = holdOperation;
                req.SetItem(Keywords.InvokeVerb, holdVerb);
            }
        }

        private static TResponse ConvertResponse<TResponse>(object response)
        {
            switch (response)
            {
                case null:
                    return default;
                case Exception ex:
                    throw ex;
                case TResponse typed:
                    return typed;
                case IHttpResult httpResult when httpResult.Response is TResponse inner:
                    return inner;
                case IHttpResult httpResult:
                    return httpResult.Response == null ? default : httpResult.Response.ConvertTo<TResponse>();
                default:
                    return response.ConvertTo<TResponse>();
            }
        }

        public TResponse Send<TResponse>(object requestDto) => SendAsync<TResponse>(requestDto).GetAwaiter().GetResult();

        /// <summary>
        /// Each DTO runs as its own in-process call here, one after another, and SendAllAsync and
        /// PublishAll do the same, whereas ServiceStack's in-process gateway sends the DTOs
        /// together as one typed-array request, so the service's batch handling sees a single call.
        /// </summary>
        public List<TResponse> SendAll<TResponse>(IEnumerable<object> requestDtos) => requestDtos.Select(Send<TResponse>).ToList();

        public async Task<List<TResponse>> SendAllAsync<TResponse>(IEnumerable<object> requestDtos, CancellationToken token = default)
        {
            var responses = new List<TResponse>();
            foreach (var requestDto in requestDtos)
                responses.Add(await SendAsync<TResponse>(requestDto, token).ConfigureAwait(false));
            return responses;
        }

        public void Publish(object requestDto) => PublishAsync(requestDto).GetAwaiter().GetResult();

        public void PublishAll(IEnumerable<object> requestDtos)
        {
            foreach (var requestDto in requestDtos)
                Publish(requestDto);
        }

        public Task PublishAsync(object requestDto, CancellationToken token = default) => SendAsync<object>(requestDto, token);

        public async Task PublishAllAsync(IEnumerable<object> requestDtos, CancellationToken token = default)
        {
            foreach (var requestDto in requestDtos)
                await PublishAsync(requestDto, token).ConfigureAwait(false);
        }
    }

    public static class ServiceGatewayExtensions
    {
        public static TResponse Send<TResponse>(this IServiceGateway client, IReturn<TResponse> request) => client.Send<TResponse>(request);

        public static void Send(this IServiceGateway client, IReturnVoid request) => client.Send<object>(request);

        public static Task<TResponse> SendAsync<TResponse>(this IServiceGateway client, IReturn<TResponse> requestDto, CancellationToken token = default) =>
            client is IServiceGatewayAsync asyncClient
                ? asyncClient.SendAsync<TResponse>(requestDto, token)
                : Task.FromResult(client.Send<TResponse>(requestDto));

        public static Task<TResponse> SendAsync<TResponse>(this IServiceGateway client, object requestDto, CancellationToken token = default) =>
            client is IServiceGatewayAsync asyncClient
                ? asyncClient.SendAsync<TResponse>(requestDto, token)
                : Task.FromResult(client.Send<TResponse>(requestDto));

        public static Task SendAsync(this IServiceGateway client, IReturnVoid requestDto, CancellationToken token = default) =>
            client.SendAsync<object>(requestDto, token);
    }

    public abstract partial class Service
    {
        private IServiceGateway gateway;

        /// <summary>Calls other services in-process, on this request.</summary>
        public virtual IServiceGateway Gateway => gateway ??= TryResolve<IServiceGateway>() ?? new InProcessServiceGateway(Request);
    }
}
