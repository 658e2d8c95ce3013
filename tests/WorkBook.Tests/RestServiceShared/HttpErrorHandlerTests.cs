using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.FluentValidation;
using ServiceStack.FluentValidation.Results;
using WorkBook.RestEngine;
using WorkBook.RestService.Shared.ExceptionHandlers;
using WorkBook.RestService.Shared.ExceptionHandling;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;

namespace WorkBook.Tests.RestServiceShared;

/// <summary>
/// The exception handler that turns a service's exception into the response (059 HttpErrorHandler, registered by the
/// composition root): validation failures and user-facing message exceptions answer 400, other exceptions keep the
/// status of the generic conversion, and an exception marked for Sentry to ignore says so in a header.
/// </summary>
public class HttpErrorHandlerTests
{
    private static HttpError Handle(Exception exception)
    {
        var context = new ServiceExceptionHandlerContext { Request = new object(), Exception = exception };
        new HttpErrorHandler().Handle(context).GetAwaiter().GetResult();
        return Assert.IsType<HttpError>(context.Result);
    }

    [Fact]
    public void Validation_and_message_exceptions_answer_400_and_others_keep_their_status()
    {
        var validation = Handle(new ValidationException(new List<ValidationFailure> { new ValidationFailure("Name", "Name must not be empty.") }));
        var message = Handle(new WorkBookMessageException("The value is too long.", MessageEnum.DataTruncated).SentryIgnore());
        var other = Handle(new InvalidOperationException("boom"));

        Assert.Equal(400, validation.Status);
        Assert.Equal("Name", validation.ResponseStatus.Errors[0].FieldName);
        Assert.Equal(400, message.Status);
        Assert.Equal("true", message.Headers["SentryIgnore"]);
        Assert.Equal(500, other.Status);
        Assert.False(other.Headers.ContainsKey("SentryIgnore"));
    }
}
