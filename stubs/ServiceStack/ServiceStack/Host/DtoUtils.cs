// Stand-in for ServiceStack's DtoUtils / error response helpers (no registry serves ServiceStack).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Security.Authentication;
using ServiceStack.Host;

namespace ServiceStack
{
    /// <summary>Builds the error answers of the host.</summary>
    public static class DtoUtils
    {
        /// <summary>The ResponseStatus that tells of the exception.</summary>
        public static ResponseStatus CreateResponseStatus(Exception ex) => CreateResponseStatus(ex, null);

        public static ResponseStatus CreateResponseStatus(Exception ex, object request)
        {
            if (ex is HttpError httpError && httpError.ResponseStatus != null)
                return httpError.ResponseStatus;

            var errorCode = ex is HttpError error ? error.ErrorCode : ex.GetType().Name;
            var status = new ResponseStatus(errorCode, ex.Message)
            {
                Errors = new List<ResponseError>(),
            };

            // A failed validation lists each failed rule.
            if (ex is global::FluentValidation.ValidationException validationException && validationException.Errors != null)
            {
                foreach (var failure in validationException.Errors)
                    status.Errors.Add(new ResponseError { ErrorCode = failure.ErrorCode, FieldName = failure.PropertyName, Message = failure.ErrorMessage });
                if (status.Errors.Count > 0 && !(ex is HttpError))
                    status.ErrorCode = status.Errors[0].ErrorCode ?? status.ErrorCode;
            }

            if (HostContext.Config?.DebugMode == true)
                status.StackTrace = ex.ToString();

            return status;
        }

        public static ResponseStatus CreateResponseStatus(string errorCode, string errorMessage) =>
            new ResponseStatus(errorCode, errorMessage) { Errors = new List<ResponseError>() };

        /// <summary>
        /// The error answer of the request: an instance of its response type carrying the status
        /// when that type has a ResponseStatus property, otherwise an <see cref="ErrorResponse"/>.
        /// </summary>
        public static object CreateErrorResponse(object request, Exception ex)
        {
            var responseStatus = CreateResponseStatus(ex, request);
            object errorDto = null;

            var responseType = request != null ? HostContext.Metadata?.GetResponseTypeByRequest(request.GetType()) : null;
            var statusProperty = responseType?.GetProperty(nameof(IHasResponseStatus.ResponseStatus));
            if (statusProperty != null && statusProperty.PropertyType == typeof(ResponseStatus) && statusProperty.CanWrite
                && !responseType.IsAbstract && responseType.GetConstructor(Type.EmptyTypes) != null)
            {
                errorDto = Activator.CreateInstance(responseType);
                statusProperty.SetValue(errorDto, responseStatus);
            }

            errorDto ??= new ErrorResponse { ResponseStatus = responseStatus };

            return new HttpError(errorDto, (HttpStatusCode)ToStatusCode(ex), responseStatus.ErrorCode, responseStatus.Message);
        }

        public static object CreateErrorResponse(string errorCode, string errorMessage, IEnumerable<ResponseError> validationErrors)
        {
            var status = CreateResponseStatus(errorCode, errorMessage);
            if (validationErrors != null)
                status.Errors.AddRange(validationErrors);
            return new HttpError(new ErrorResponse { ResponseStatus = status }, HttpStatusCode.BadRequest, errorCode, errorMessage);
        }

        /// <summary>The HTTP status code an exception is answered with.</summary>
        public static int ToStatusCode(Exception ex)
        {
            if (ex is IHasStatusCode hasStatusCode)
                return hasStatusCode.StatusCode;

            var map = HostContext.Config?.MapExceptionToStatusCode;
            if (map != null)
            {
                for (var type = ex.GetType(); type != null && type != typeof(object); type = type.BaseType)
                {
                    if (map.TryGetValue(type, out var mapped))
                        return mapped;
                }
            }

            switch (ex)
            {
                case global::FluentValidation.ValidationException _:
                case ArgumentException _:
                case SerializationException _:
                case FormatException _:
                    return (int)HttpStatusCode.BadRequest;
                case AuthenticationException _:
                    return (int)HttpStatusCode.Unauthorized;
                case UnauthorizedAccessException _:
                    return (int)HttpStatusCode.Forbidden;
                case NotImplementedException _:
                case NotSupportedException _:
                    return (int)HttpStatusCode.MethodNotAllowed;
                case FileNotFoundException _:
                    return (int)HttpStatusCode.NotFound;
                // This stub has no Conflict case, so unless MapExceptionToStatusCode maps it, an
                // OptimisticConcurrencyException is answered with 500 here, whereas ServiceStack
                // answers it with 409.
                default:
                    return (int)HttpStatusCode.InternalServerError;
            }
        }
    }
}
