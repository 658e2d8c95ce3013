/*
 * Carries one failed request through the exception handlers, which may read and replace its
 * exception and set the result returned to the host.
 */
using System;
using ServiceStack.Web;
using WorkBook.RestEngine;

namespace WorkBook.RestService.Shared.ExceptionHandling
{
    public class ServiceExceptionHandlerContext
    {
        private Exception _exception;
        public IRequest HttpRequest { get; set; }
        public object Request { get; set; }

        public Exception Exception
        {
            get => _exception;
            // Once an exception is marked to be ignored by Sentry, the mark sticks: replacing it
            // with an unmarked exception copies the mark onto the new one.
            set
            {
                var shouldRestore = _exception?.ShouldSentryIgnore() == true;
                _exception = value;
                if (shouldRestore && _exception.ShouldSentryIgnore() == false)
                {
                    // Some handler set the new exception with the SentryIgnore flag false
                    _exception.SentryIgnore();
                }
            }
        }

        public object Result { get; set; }

        public WorkBookUserSession UserSession { get; set; }
    }
}
