/*
 * Service runner component that runs the rest of the pipeline and, when the result is a retryable
 * failure, waits one second and runs it once more. A failure qualifies when the result is an
 * exception whose own or base exception matches one of the two constants below. The request must
 * also not hold a reused connection, and its verb must be GET or HEAD or its DTO must carry
 * RetryOnDeadlockAttribute.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using ServiceStack;
using WorkBook.RestService.Shared.Middlewares;
using WorkBook.RestService.Shared.RequestHandling;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestService.Shared.RequestHandlers
{
    public class SqlQueryRetryHandler<T> : IServiceRunnerPipelineComponent<T>
    {
        private const int TransactionDeadlocked = 1205;
        private const int SystemIsBusy = 64435;

        public async Task Handle(ServiceRunnerContext<T> context, NextDelegateAsync<ServiceRunnerContext<T>> next)
        {
            await next(context);

            if (ShouldRetry(context))
            {
                // There is only one retry; the second run's result stands and is not checked
                // again.
                await Task.Delay(1000);
                await next(context);
            }
        }

        private bool ShouldRetry(ServiceRunnerContext<T> context)
        {
            if (context.Result is not Exception ex)
            {
                return false;
            }

            // Requests that share a connection under ReUseConnection are never retried.
            if (context.HttpRequest.Items.ContainsKey("ReUseConnection"))
            {
                return false;
            }

            var verb = context.HttpRequest.Verb;
            // The verb comparison is exact and case-sensitive, so "get" in lower case would need
            // the attribute.
            if (!VerbForRetry(verb) && !RetryAttributeSet(context.RequestDto))
            {
                return false;
            }

            var baseException = ex.GetBaseException();

            // The exception itself is checked first, then its innermost exception, so a wrapper
            // around a SqlException numbered 1205 still qualifies.
            if ((ex as SqlException ?? baseException as SqlException)?.Number == TransactionDeadlocked)
            {
                return true;
            }

            if ((ex as WorkBookMessageException ?? baseException as WorkBookMessageException)?.MessageId == SystemIsBusy)
            {
                return true;
            }

            return false;
        }

        private static bool RetryAttributeSet(object requestDto)
        {
            return (null != requestDto.GetType()
                             .GetCustomAttribute(typeof(RetryOnDeadlockAttribute)));
        }

        private static bool VerbForRetry(string verb)
        {
            if (verb == "GET" || verb == "HEAD")
            {
                return true;
            }

            return false;
        }
    }
}
