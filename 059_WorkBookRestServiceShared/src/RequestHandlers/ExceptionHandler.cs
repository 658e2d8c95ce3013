/*
 * Post-processes the result after the rest of the pipeline has run. An exception result is first
 * offered to each ExceptionHandlingAttribute on the service class, and any of them may replace it.
 * An exception that remains and is not an HttpError becomes a standard error response. When the
 * exception, or its innermost cause, is a WorkBookMessageException and the result is an HttpError,
 * the status becomes 400 and the message and id are copied into headers.
 */
using ServiceStack;
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine.Error_Handeling;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.RequestHandlers;

public class ExceptionHandler<T> : IServiceRunnerPipelineComponent<T>, IMiddlewareAsync<ServiceRunnerContext<T>>
{
    /// <summary>
    /// Longest message, in characters before escaping, that is copied into the ErrorMessage header.
    /// </summary>
    private const int maxMessageLength = 32_766;

    public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
    {
        await next.Invoke(context);

        if ((context.Result is Exception) && (context.ServiceInstance is Service))
        {
            foreach (var attr in context.ServiceInstance.GetType().AllAttributes<ExceptionHandlingAttribute>())
            {
                // Rechecked on each pass because an earlier attribute may already have replaced
                // the exception with a response, after which later attributes are skipped.
                if (context.Result is Exception)
                {
                    object newResult = attr.ProcessException(context.HttpRequest, (Service)context.ServiceInstance, context.RequestDto, (Exception)context.Result);

                    if (newResult != null)
                        context.Result = newResult;
                }
            }
        }

        var ex = context.Result as Exception;
        // ex holds the exception as it stood before any replacement, so the header step below can
        // still read it after Result has become an error response.
        if (ex != null)
        {
            if (!(context.Result is HttpError))
            {
                context.Result = DtoUtils.CreateErrorResponse(context.RequestDto, ex);
            }

            // GetBaseException follows InnerException to the innermost one, so a
            // WorkBookMessageException wrapped by other exceptions still sets the headers.
            var bex = ex.GetBaseException();
            if (bex is WorkBookMessageException)
                ex = bex;
        }

        var wmex = ex as WorkBookMessageException;
        if (wmex != null)
        {
            var err = context.Result as HttpError;
            if (err != null)
            {
                err.Status = (int)System.Net.HttpStatusCode.BadRequest;
                err.Headers["ErrorMessage"] = EscapeMessage(wmex.Message);
                err.Headers["ErrorId"] = wmex.MessageId.ToString();
            }
        }
    }

    private static string EscapeMessage(string message)
    {
        if (string.IsNullOrEmpty(message))
        {
            return message;
        }

        if (message.Length > maxMessageLength)
        {
            message = message.Substring(0, maxMessageLength);
        }

        // Percent-encoding keeps the header ASCII, e.g. a b becomes a%20b. Since truncation comes
        // first, the encoded value can exceed the limit.
        return Uri.EscapeDataString(message);
    }
}
